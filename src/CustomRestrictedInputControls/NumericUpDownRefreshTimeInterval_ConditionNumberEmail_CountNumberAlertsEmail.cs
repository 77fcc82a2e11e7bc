/*
 * A numeric up-down that accepts only typed digits and Backspace and requires a non-zero value. It
 * reports the result in a public flag and through an error icon. Validation runs when the control
 * becomes visible or enabled, and on a text change only while it has focus; disabling it clears
 * the error instead. The check stores false in the flag before throwing, and callers turn the
 * exception into the ErrorProvider message.
 */
using System;
using System.Windows.Forms;

namespace CustomRestrictedInputControls
{
	public class NumericUpDownRefreshTimeInterval_ConditionNumberEmail_CountNumberAlertsEmail : NumericUpDown
	{
		private ErrorProvider errorProvider;
		/// <summary>
		/// Stays false until a validation pass sees a non-zero Value.
		/// </summary>
		public bool m_boolIsCorrectSyntaxOfControl;

		public NumericUpDownRefreshTimeInterval_ConditionNumberEmail_CountNumberAlertsEmail()
		{
			m_boolIsCorrectSyntaxOfControl = false;

			errorProvider = new ErrorProvider();
		}
		
		protected override void OnKeyPress( KeyPressEventArgs e )
		{
			// Character 8 is Backspace; minus signs and decimal separators are suppressed, so only
			// whole non-negative numbers can be typed.
			if ( (e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 )
			{
				e.Handled = true;
			}
			else
				base.OnKeyPress( e );
		}

		protected override void OnVisibleChanged( EventArgs e )
		{
			if ( base.Enabled == true )
			{
				try
				{
					ValidatingCodeOfInputNumericUpDown();
				}
				catch( Exception er )
				{
					errorProvider.SetError( this, er.Message );
				}
			}
			else
				errorProvider.SetError( this, "" );

			base.OnVisibleChanged( e );
		}

		protected override void OnEnabledChanged( EventArgs e )
		{
			if ( base.Enabled == true )
			{
				try
				{
					ValidatingCodeOfInputNumericUpDown();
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
			if ( this.Focused == true )
			{
				try
				{
					ValidatingCodeOfInputNumericUpDown();
				}
				catch( Exception er )
				{
					errorProvider.SetError( this, er.Message );
				}
			}
			base.OnTextChanged(e);
		}

		private void ValidatingCodeOfInputNumericUpDown()
		{
			if ( base.Value == 0 )
			{
				m_boolIsCorrectSyntaxOfControl = false;
				throw new Exception( "You Must Insert Different from Zero Number" );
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
