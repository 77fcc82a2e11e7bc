/*
 * A required text box that blocks typed spaces and flags empty text with an error icon. Text
 * changes and becoming enabled both run the non-empty check, which stores false in the public flag
 * and throws on failure. The catch turns the message into the ErrorProvider error, while success
 * clears it and stores true. Disabling the control clears the error without checking.
 */
using System;
using System.Windows.Forms;

namespace CustomRestrictedInputControls
{
	public class TextBoxUserNamePassword : TextBox
	{
		private ErrorProvider errorProvider;
		public bool m_boolIsCorrectSyntaxOfControl;
		
		public TextBoxUserNamePassword()
		{
			m_boolIsCorrectSyntaxOfControl = false;

			base.AcceptsReturn = false;

			errorProvider = new ErrorProvider();
		}

		protected override void OnKeyPress( KeyPressEventArgs e )
		{
			char key = e.KeyChar;
			if ( !char.IsControl( key ) )
			{
				if ( key == Convert.ToChar( Keys.Space ) )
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

		/// <summary>
		/// Disposes the ErrorProvider created in the constructor before the base control releases
		/// its own resources.
		/// </summary>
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
