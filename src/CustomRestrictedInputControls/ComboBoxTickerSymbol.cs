/*
 * Restricts a combo box to ticker-style input and shows an error icon at its top right while its
 * text is empty. Enter adds the selected text to Items, Space removes it, and other printable keys
 * pass only if they are ASCII letters, digits or one of the listed symbols. Text and visibility
 * changes run one check that throws on empty text. Each caller catches it and shows the message
 * through the ErrorProvider.
 */
using System;
using System.Windows.Forms;

namespace CustomRestrictedInputControls
{
	public class ComboBoxTickerSymbol : ComboBox
	{
		private ErrorProvider errorProvider;
		
		public ComboBoxTickerSymbol()
		{
			errorProvider = new ErrorProvider();
			errorProvider.SetIconAlignment( this, ErrorIconAlignment.TopRight );
		}

		protected override void OnKeyPress( KeyPressEventArgs e )
		{
			char KeyCharacter = e.KeyChar;
			// Keys.Enter converts to the carriage return '\r' that the Enter key delivers.
			if ( KeyCharacter == Convert.ToChar( Keys.Enter ) )
			{
				if ( !base.SelectedText.Equals( "" ) )
					base.Items.Add( base.SelectedText );
			}
			else if ( KeyCharacter == Convert.ToChar( Keys.Space ) )
			{
				// The space never reaches the text; the selection is only dropped from Items, if
				// it is there.
				base.Items.Remove( base.SelectedText );
				e.Handled = true;
			}
			else if (!char.IsControl(KeyCharacter))
			{
				if ( ((KeyCharacter < '0') || (KeyCharacter > '9')) &
					((KeyCharacter < 'A') || (KeyCharacter > 'Z')) &
					((KeyCharacter < 'a') || (KeyCharacter > 'z')) &
					((KeyCharacter != '~') & (KeyCharacter != '!') & (KeyCharacter != '@') & (KeyCharacter != '#') & (KeyCharacter != '$') &
					(KeyCharacter != '%') & (KeyCharacter != '^') & (KeyCharacter != '&') & (KeyCharacter != '*') & (KeyCharacter != '(') &
					(KeyCharacter != ')') & (KeyCharacter != '-') & (KeyCharacter != '_') & (KeyCharacter != '.')) )
				{
					e.Handled = true;
				}
				else
					base.OnKeyPress( e );
			}
		}

		protected override void OnVisibleChanged( EventArgs e )
		{
			try
			{
				ValidatingCodeOfInputComboBox();
			}
			catch( Exception er )
			{
				errorProvider.SetError( this, er.Message );
			}				
			base.OnVisibleChanged( e );
		}
		
		protected override void OnTextChanged( EventArgs e )
		{
			try
			{
				ValidatingCodeOfInputComboBox();
			}
			catch( Exception er )
			{
				errorProvider.SetError( this, er.Message );
			}
			
			base.OnTextChanged(e);
		}

		private void ValidatingCodeOfInputComboBox()
		{
			// Throwing lets each caller set the error text from the message; a non-empty Text
			// clears the error instead.
			if ( this.Text.Length == 0 )	
				throw new Exception( "You Must Input Some Ticker Symbol" );

			errorProvider.SetError( this, "" );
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
