/*
 * An e-mail address text box that limits typed characters and validates the whole text on every
 * change and whenever the control becomes enabled. Validation runs three checks in order: empty
 * text, a missing '.' or '@', then a regular expression. The first failure sets the public flag
 * false and throws, and callers show that message through the ErrorProvider. Disabling the control
 * clears the error without validating.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CustomRestrictedInputControls
{
	public class TextBoxSenderReceiverEmail : TextBox
	{
		private ErrorProvider errorProvider;
		/// <summary>
		/// True only after the text passes all three checks; any failure resets it.
		/// </summary>
		public bool m_boolIsCorrectSyntaxOfControl;
		
		public TextBoxSenderReceiverEmail()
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
				// Allows letters, digits, '@', '-', '.' and '_', plus control keys such as Backspace.
				if ( ((key < 'A') || (key > 'Z')) & ((key < 'a') || (key > 'z')) & ((key < '0') || (key > '9')) &
					(key != '@') & (key != '-') & (key != '.') & (key != '_') )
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
				throw new Exception( "Email address is a required field." );
			}

			if ( this.Text.IndexOf( "." ) == -1 || this.Text.IndexOf( "@" ) == -1 )
			{
				m_boolIsCorrectSyntaxOfControl = false;
				throw new Exception( "Email address must be valid e-mail" +
					" address format.\nFor example: 'someone@example.com'" );
			}
			
			if ( Regex.IsMatch( this.Text, "^([\\w-\\.]+)@((\\[[0-9]{1,3}" +
				"\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))" +
				"([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$" ) == false )
			{
				m_boolIsCorrectSyntaxOfControl = false;
				throw new Exception( "Email Address is Not in Correct Format" );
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
