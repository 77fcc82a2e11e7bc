/*
 * Checks e-mail alerts end to end. A query is filled in through the options dialog as a user
 * would, and the chart opens on OK. A local mail server writes each message it receives as a file
 * in a temporary mailbox folder, which the tests count and read. The alert condition compares the
 * last trade with a number. With alerts turned on, a counter in the document falls by one per mail
 * and is restored when the chart's day changes. MailUp runs at the start of each test so the
 * server is up and the mailbox empty.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using _3DReal_TimeStockExchangeQuoteStreamTicker;
using Xunit;

namespace Tests
{
	public class EmailAlertTests
	{
		/// <summary>
		/// A fresh folder per run, so messages from another run are never counted.
		/// </summary>
		static readonly string Mailbox = Path.Combine(Path.GetTempPath(), "lsq-mailbox-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// The server starts once per process; later MailUp calls only empty the mailbox.
		/// </summary>
		static bool mailUp;

		static void MailUp()
		{
			StandIns.QuotesUp();
			if (!mailUp)
				StandIns.Start("mail/mail_server.py", "--mailbox \"" + Mailbox + "\" --user trader --password s3cret", 110);
			mailUp = true;
			foreach (string f in Directory.GetFiles(Mailbox))
				File.Delete(f);
		}

		static void Type(ClassOptions options, string box, string text)
		{
			Ui.Get<TextBox>(options, box).Text = text;
		}

		// Clicks "Enable Notification", as a user does, and checks that it took.
		public static void EnableNotification(ClassOptions options)
		{
			CheckBox enable = Ui.Get<CheckBox>(options, "checkBoxEnableNotificationEmail");
			Ui.Call(enable, "OnClick", EventArgs.Empty);
			Assert.True(enable.Checked);
		}

		// The options of a new query with notification on, the condition and the alert mode chosen.
		static ClassOptions AlertQuery(ClassMain main, string condition, decimal number, bool alertsOn, decimal count)
		{
			ClassOptions options = QuoteChartTests.NewQuery(main);
			options.comboBoxTickerSymbol.Text = "MSFT";
			EnableNotification(options);
			Type(options, "textBoxSenderEmail", "alerts@example.com");
			Type(options, "textBoxReceiverEmail", "trader@example.com");
			Type(options, "textBoxSubjectEmail", "MSFT alert");
			Type(options, "textBoxMessageEmail", "Time to look at MSFT");
			Type(options, "textBoxSmtpEmail", "127.0.0.1");
			Type(options, "textBoxPop3Email", "localhost");
			Type(options, "textBoxUserNameEmail", "trader");
			Type(options, "textBoxPasswordEmail", "s3cret");
			Ui.Get<RadioButton>(options, condition).Checked = true;
			Ui.Get<NumericUpDown>(options, "numericUpDownConditionNumberEmail").Value = number;
			Ui.Get<RadioButton>(options, alertsOn ? "radioButtonTurnOnAlerts" : "radioButtonTurnOffAlerts").Checked = true;
			Ui.Get<NumericUpDown>(options, "numericUpDownCountNumberAlertsEmail").Value = count;
			return options;
		}

		/// <summary>
		/// OK must open the query as the only chart window.
		/// </summary>
		static ClassView Ok(ClassMain main, ClassOptions options)
		{
			Ui.Get<Button>(options, "buttonOk").PerformClick();
			return main.MdiChildren.OfType<ClassView>().Single();
		}

		[Fact]
		public void AQuoteThatMeetsTheConditionIsMailed()
		{
			MailUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				// More than 1 holds for the quoted price, so a mail is sent as the chart opens,
				// before any refresh.
				ClassView view = Ok(main, AlertQuery(main, "radioButtonMoreLastTrade", 1m, false, 0m));
				Assert.True(view.classDoc.m_boolEnableOrNotEmailNotification);
				string mail = File.ReadAllText(Directory.GetFiles(Mailbox).Single());
				Assert.Contains("Subject: MSFT alert", mail);
				// The body carries the symbol and the last trade between equals signs.
				Assert.Contains("Your Quote is=MSFT=" + view.classDoc.m_strLastTrade + "=", mail);
				Assert.Contains("Time to look at MSFT", mail);
				Assert.Contains("X-Rcpt-To: trader@example.com", mail);
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void AQuoteThatMissesTheConditionIsNotMailed()
		{
			MailUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				// Less than 1 fails for the price, so no mail is sent even after a second record.
				ClassView view = Ok(main, AlertQuery(main, "radioButtonLessLastTradeEmail", 1m, false, 0m));
				Ui.Call(view, "eventHandlerRefreshValues", null, EventArgs.Empty);
				Assert.Equal(2, view.classDoc.m_hashTableAllRecordsOnGraphBars.Count);
				Assert.Empty(Directory.GetFiles(Mailbox));
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void TurnedOnAlertsCountDownOnePerAlert()
		{
			MailUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				// A count of 3 becomes 2 after the mail sent on opening. Each further mail takes
				// one, reaching 0 after the third mail. The fourth refresh sends nothing, so three
				// files remain.
				ClassView view = Ok(main, AlertQuery(main, "radioButtonMoreLastTrade", 1m, true, 3m));
				Assert.Equal(2, view.classDoc.m_uint16CountNumberAlertsEmail);
				Ui.Call(view, "eventHandlerRefreshValues", null, EventArgs.Empty);
				Assert.Equal(1, view.classDoc.m_uint16CountNumberAlertsEmail);
				Ui.Call(view, "eventHandlerRefreshValues", null, EventArgs.Empty);
				Ui.Call(view, "eventHandlerRefreshValues", null, EventArgs.Empty);
				Assert.Equal(0, view.classDoc.m_uint16CountNumberAlertsEmail);
				Assert.Equal(3, Directory.GetFiles(Mailbox).Length);
				// A new day of the chart's clock restores the daily count.
				view.classDoc.m_intDay = 1;
				Ui.Call(view, "eventHandlerRefreshValues", null, EventArgs.Empty);
				// The restored count less the alert just mailed leaves 1439.
				Assert.Equal(1439, view.classDoc.m_uint16CountNumberAlertsEmail);
				Assert.Equal(4, Directory.GetFiles(Mailbox).Length);
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void QuotesAreReadAlikeUnderAPointDecimalCulture()
		{
			MailUp();
			Ui.Run(() =>
			{
				CultureInfo culture = Thread.CurrentThread.CurrentCulture;
				// Under en-US, the point is the decimal separator; the price must still parse and
				// fire the less-than-1000 alert.
				Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
				try
				{
					ClassMain main = QuoteChartTests.Main();
					ClassView view = Ok(main, AlertQuery(main, "radioButtonLessLastTradeEmail", 1000m, false, 0m));
					Assert.Single(Directory.GetFiles(Mailbox));
					// The vertical scroll range tops out 25 above the integer part of the price;
					// for example, 27.56 gives 52.
					Assert.Equal((int)double.Parse(view.classDoc.m_strLastTrade, CultureInfo.InvariantCulture) + 25, Ui.Get<VScrollBar>(view, "vScrollBar").Maximum);
					view.classDoc.m_boolDirty = false;
				}
				finally
				{
					// Restores the thread culture so later tests are unaffected.
					Thread.CurrentThread.CurrentCulture = culture;
				}
			});
		}

		[Fact]
		public void OkWithoutAReceiverStaysOnTheEmailTabAtThatBox()
		{
			MailUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				ClassOptions options = AlertQuery(main, "radioButtonMoreLastTrade", 1m, false, 0m);
				// An empty receiver fails validation, so OK must neither close the dialog nor open
				// a chart.
				Type(options, "textBoxReceiverEmail", "");
				Ui.Get<Button>(options, "buttonOk").PerformClick();
				Assert.False(options.IsDisposed);
				Assert.Empty(main.MdiChildren.OfType<ClassView>());
				// The dialog takes the user to the failing box: the e-mail tab is selected and the
				// receiver box focused.
				Assert.Same(Ui.Get<TabPage>(options, "tabPageEmail"), Ui.Get<TabControl>(options, "tabControl").SelectedTab);
				Assert.Same(Ui.Get<TextBox>(options, "textBoxReceiverEmail"), options.ActiveControl);
			});
		}
	}
}
