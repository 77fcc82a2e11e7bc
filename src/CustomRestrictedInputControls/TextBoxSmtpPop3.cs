/*
 * A required text box that blocks typed spaces and reports empty text with an error icon. Every
 * text change and every switch to enabled runs the non-empty check, which sets the public flag and
 * throws on failure so callers can show the message. Disabling the control clears the error.
 */
using System;
using System.Windows.Forms;

namespace CustomRestrictedInputControls
{
	public class TextBoxSmtpPop3 : TextBox
	{
		private ErrorProvider errorProvider;
		/// <summary>
		/// Reflects the last check: true once Text is non-empty, and false before any check runs.
		/// </summary>
		public bool m_boolIsCorrectSyntaxOfControl;
		
		public TextBoxSmtpPop3()
		{
			m_boolIsCorrectSyntaxOfControl = false;

			base.AcceptsReturn = false;

			errorProvider = new ErrorProvider();
		}

		protected override void OnKeyPress( KeyPressEventArgs e )
		{
			char KeyCharacter = e.KeyChar;

			if ( !char.IsControl(KeyCharacter) )
			{
				// Only the printable space is blocked; control keys such as Backspace go to the
				// base handler.
				if ( KeyCharacter == Convert.ToChar( Keys.Space ) )
				{
					e.Handled = true;
				}
				else
					base.OnKeyPress( e );
			}
			else
				base.OnKeyPress( e );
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
