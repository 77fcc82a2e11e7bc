/*
 * A required single-line text box that allows only ASCII letters, digits, space and the symbols
 * '-', '.', ':' and '_' to be typed. Each text change and each switch to enabled checks that Text
 * is non-empty. The check records the result in the public flag and shows the thrown message on
 * the ErrorProvider. Disabling the control clears the error.
 */
using System;
using System.Windows.Forms;

namespace CustomRestrictedInputControls
{
	public class TextBoxSubjectMessage : TextBox
	{
		private ErrorProvider errorProvider;
		public bool m_boolIsCorrectSyntaxOfControl;
		
		public TextBoxSubjectMessage()
		{
			m_boolIsCorrectSyntaxOfControl = false;

			// With AcceptsReturn off, Enter in a multiline box activates the form's default button
			// rather than inserting a line break.
			base.AcceptsReturn = false;

			errorProvider = new ErrorProvider();
		}

		protected override void OnKeyPress( KeyPressEventArgs e )
		{
			char key = e.KeyChar;
			// Non-printable keys skip the character test, so Backspace still works.
			if ( !char.IsControl( key ) ) 
			{
				if ( ((key < 'A') || (key > 'Z')) & ((key < 'a') || (key > 'z')) & ((key < '0') || (key > '9')) &
					((key != '-') & (key != '.') & (key != ':') & (key != '_') & (key != ' ')) )
				{
					e.Handled = true;
				}
				else
					base.OnKeyPress(e);
			}
			else
				base.OnKeyPress(e);
		}

		protected override void OnEnabledChanged( EventArgs e )
		{
			if ( base.Enabled == true )
			{
				try
				{
					ValidatingCodeOfInputTextBox();
				}
				catch( Exception er )
				{
					errorProvider.SetError( this, er.Message );
				}
			}
			else
				errorProvider.SetError( this, "" );

			base.OnEnabledChanged( e );
		}

		protected override void OnTextChanged( EventArgs e )
		{
			try
			{
				ValidatingCodeOfInputTextBox();
			}
			catch( Exception er )
			{
				errorProvider.SetError( this, er.Message );
			}
			
			base.OnTextChanged(e);
		}

		private void ValidatingCodeOfInputTextBox()
		{
			if ( this.Text.Length == 0 )
			{
				m_boolIsCorrectSyntaxOfControl = false;
				throw new Exception( "This is a required field." );
			}

			errorProvider.SetError( this, "" );
			m_boolIsCorrectSyntaxOfControl = true;
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( errorProvider != null )
					errorProvider.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
