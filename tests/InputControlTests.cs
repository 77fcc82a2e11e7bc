/*
 * Checks the custom input controls of the options dialog: which keys each field refuses, the error
 * text each shows for empty or bad input, and the ticker combo's add and remove keys. A key counts
 * as refused when the control's key-press handling marks the event handled. Options turns
 * notification on first, so the e-mail fields are in their enabled state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _3DReal_TimeStockExchangeQuoteStreamTicker;
using CustomRestrictedInputControls;
using Xunit;

namespace Tests
{
	public class InputControlTests
	{
		/// <summary>
		/// True when the control's OnKeyPress marks the key handled, so the key is swallowed.
		/// </summary>
		static bool Refused(Control box, char key)
		{
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			Ui.Call(box, "OnKeyPress", e);
			return e.Handled;
		}

		/// <summary>
		/// Reads the error text from the control's own error provider; an empty string means the
		/// text is valid.
		/// </summary>
		static string Error(Control box)
		{
			return Ui.Get<ErrorProvider>(box, "errorProvider").GetError(box);
		}

		static ClassOptions Options()
		{
			ClassOptions options = QuoteChartTests.NewQuery(QuoteChartTests.Main());
			EmailAlertTests.EnableNotification(options);
			return options;
		}

		[Fact]
		public void EachFieldFiltersItsKeys()
		{
			Ui.Run(() =>
			{
				ClassOptions options = Options();
				// Each case is a control, the keys it must accept, and the keys it must refuse;
				// backspace is accepted everywhere.
				var cases = new[]
				{
					Tuple.Create((Control)options.comboBoxTickerSymbol, "Az5.-_~!@#$%^&*()\b", "/+, "),
					Tuple.Create(Ui.Get<Control>(options, "textBoxSenderEmail"), "aZ9@.-_\b", " !+"),
					Tuple.Create(Ui.Get<Control>(options, "textBoxSubjectEmail"), "aZ9-.:_ \b", "@!/"),
					Tuple.Create(Ui.Get<Control>(options, "textBoxSmtpEmail"), "a.9-@!\b", " "),
					Tuple.Create(Ui.Get<Control>(options, "textBoxPasswordEmail"), "a!@#\b", " "),
					Tuple.Create(Ui.Get<Control>(options, "numericUpDownRefreshTimeInterval"), "09\b", "-.,a "),
				};
				foreach (var c in cases)
				{
					foreach (char key in c.Item2)
						Assert.False(Refused(c.Item1, key), c.Item1.Name + " refused " + key);
					foreach (char key in c.Item3)
						Assert.True(Refused(c.Item1, key), c.Item1.Name + " let through " + key);
				}
			});
		}

		[Fact]
		public void EachFieldValidatesItsText()
		{
			Ui.Run(() =>
			{
				ClassOptions options = Options();
				TextBoxSenderReceiverEmail email = Ui.Get<TextBoxSenderReceiverEmail>(options, "textBoxReceiverEmail");
				// Cases run from empty, through two malformed forms, to a plain address and a
				// bracketed IP literal. Each sets both the error text and the validity flag.
				foreach (var c in new[]
				{
					Tuple.Create("", "Email address is a required field."),
					Tuple.Create("someone@", "Email address must be valid e-mail address format.\nFor example: 'someone@example.com'"),
					Tuple.Create("some.one@example", "Email Address is Not in Correct Format"),
					Tuple.Create("someone@example.com", ""),
					Tuple.Create("someone@[10.0.0.1]", ""),
				})
				{
					email.Text = c.Item1;
					Assert.Equal(c.Item2, Error(email));
					Assert.Equal(c.Item2 == "", email.m_boolIsCorrectSyntaxOfControl);
				}
				foreach (string name in new[] { "textBoxSubjectEmail", "textBoxSmtpEmail", "textBoxUserNameEmail" })
				{
					TextBox box = Ui.Get<TextBox>(options, name);
					box.Text = "";
					Assert.Equal("This is a required field.", Error(box));
					box.Text = "x";
					Assert.Equal("", Error(box));
					Assert.True(Ui.Get<bool>(box, "m_boolIsCorrectSyntaxOfControl"));
					// Text changed while the box is disabled is still validated, but going from
					// enabled to disabled clears the error.
					box.Enabled = false;
					box.Text = "";
					Assert.Equal("This is a required field.", Error(box));
					box.Enabled = true;
					box.Enabled = false;
					Assert.Equal("", Error(box));
				}
				NumericUpDownRefreshTimeInterval_ConditionNumberEmail_CountNumberAlertsEmail number = Ui.Get<NumericUpDownRefreshTimeInterval_ConditionNumberEmail_CountNumberAlertsEmail>(options, "numericUpDownConditionNumberEmail");
				// The value is set while disabled; enabling validates again, so zero now shows the
				// error.
				number.Enabled = false;
				number.Value = 0;
				number.Enabled = true;
				Assert.Equal("You Must Insert Different from Zero Number", Error(number));
				Assert.False(number.m_boolIsCorrectSyntaxOfControl);
				// 12.5 is accepted; toggling Enabled validates it again and clears the error.
				number.Value = 12.5m;
				number.Enabled = false;
				number.Enabled = true;
				Assert.Equal("", Error(number));
				Assert.True(number.m_boolIsCorrectSyntaxOfControl);
				options.comboBoxTickerSymbol.Text = "";
				Assert.Equal("You Must Input Some Ticker Symbol", Error(options.comboBoxTickerSymbol));
				options.comboBoxTickerSymbol.Text = "IBM";
				Assert.Equal("", Error(options.comboBoxTickerSymbol));
			});
		}

		[Fact]
		public void AboutPictureBoxPaintsWithoutAnImage()
		{
			Ui.Run(() =>
			{
				using (PictureBoxClassAbout box = new PictureBoxClassAbout())
				using (Bitmap bitmap = new Bitmap(50, 50))
				using (Graphics graphics = Graphics.FromImage(bitmap))
					Ui.Call(box, "OnPaint", new PaintEventArgs(graphics, new Rectangle(0, 0, 50, 50)));
			});
		}

		[Fact]
		public void TickerComboAddsOnEnterAndRemovesOnSpace()
		{
			Ui.Run(() =>
			{
				ComboBoxTickerSymbol combo = QuoteChartTests.NewQuery(QuoteChartTests.Main()).comboBoxTickerSymbol;
				combo.Text = "IBM";
				// The whole text is selected before the key is sent.
				combo.SelectAll();
				// Enter adds the text as an item and is not swallowed.
				Assert.False(Refused(combo, '\r'));
				Assert.Contains("IBM", combo.Items.Cast<string>());
				combo.Text = "MSFT";
				combo.SelectAll();
				// Space with the text selected removes the matching item and is swallowed.
				Assert.True(Refused(combo, ' '));
				Assert.DoesNotContain("MSFT", combo.Items.Cast<string>());
			});
		}
	}
}
