/*
 * These tests drive the File > New query dialog and the chart windows it opens, and supply the
 * Main, NewQuery and OpenChart helpers that PropertiesTests also use. OpenChart fills in the
 * symbol and provider, clicks O.K., pumps messages for 200 ms and returns the last visible chart
 * or null. The tests compare the chart's labels and bar records with the quote server's CSV, and
 * cover an unknown symbol, an empty ticker, the saved ticker list, a failed download and a refresh
 * tick.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _3DReal_TimeStockExchangeQuoteStreamTicker;
using Xunit;

namespace Tests
{
	public class QuoteChartTests
	{
		public static ClassOptions NewQuery(ClassMain main)
		{
			Ui.Click(main, "menuItemNew");
			return main.MdiChildren.OfType<ClassOptions>().Last();
		}

		/// <summary>
		/// Provider numbers 1 to 3 map to these buttons through provider - 1, so any other number
		/// throws.
		/// </summary>
		public static readonly string[] Providers = { "radioButtonQuoteYahooContentProvider", "radioButtonFinanceYahooContentProvider", "radioButtonWebServicesContentProvider" };

		// File > New, the symbol and provider typed in, O.K.: the chart it opens, or null.
		public static ClassView OpenChart(ClassMain main, string symbol, int provider)
		{
			ClassOptions options = NewQuery(main);
			options.comboBoxTickerSymbol.Text = symbol;
			Ui.Get<RadioButton>(options, Providers[provider - 1]).Checked = true;
			Ui.Get<Button>(options, "buttonOk").PerformClick();
			Ui.Pump(200);
			// Only visible charts count, so an unknown symbol yields null.
			return main.MdiChildren.OfType<ClassView>().LastOrDefault(v => v.Visible);
		}

		public static ClassMain Main()
		{
			ClassMain main = new ClassMain();
			main.Show();
			return main;
		}

		static string Label(ClassView view, string name) { return Ui.Get<Label>(view, name).Text; }

		[Fact]
		public void NewQueryChartsTheQuoteOfEachProvider()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = Main();
				for (int provider = 1; provider <= 3; provider++)
				{
					// Field 1 is compared with the last trade and field 10 with the previous
					// close.
					string[] expected = StandIns.Csv("MSFT").Split(',');
					ClassView view = OpenChart(main, "MSFT", provider);
					Assert.NotNull(view);
					Assert.Equal("TS-MSFT_RTI-1_CP-" + provider + "_Email-No", view.Text);
					Assert.Equal("MSFT", Label(view, "labelTickerSymbol"));
					Assert.Equal("Microsoft Corporation", Label(view, "labelCompanyName"));
					Assert.Equal(expected[10], Label(view, "labelPreviousClose"));
					Assert.Matches(@"^\d+\.\d\d - \d+\.\d\d$", Label(view, "labelAnnualRange"));
					double last = double.Parse(Label(view, "labelLastTrade"), CultureInfo.InvariantCulture);
					// The last trade must fall within 0.05 either way of the CSV value, e.g. 27.40
					// to 27.50 for 27.45.
					Assert.InRange(last, double.Parse(expected[1], CultureInfo.InvariantCulture) - 0.05, double.Parse(expected[1], CultureInfo.InvariantCulture) + 0.05);
					Hashtable bars = view.classDoc.m_hashTableAllRecordsOnGraphBars;
					Assert.Single(bars);
					Assert.Equal("MSFT", ((string[])bars[0])[1]);
					// The bar record stores the last trade with a comma decimal, so "27.45" on the
					// label is "27,45" in field 2.
					Assert.Equal(Label(view, "labelLastTrade").Replace('.', ','), ((string[])bars[0])[2]);
					Assert.DoesNotContain("[Network Error]", ((string[])bars[0])[0]);
					view.classDoc.m_boolDirty = false;
					view.Close();
				}
			});
		}

		[Fact]
		public void UnknownSymbolRenamesTheDialogAndOpensNoChart()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = Main();
				// An unknown symbol opens no chart; the dialog is renamed, its combo cleared and
				// the ticker tab selected again.
				Assert.Null(OpenChart(main, "ZZZQ", 1));
				ClassOptions options = main.MdiChildren.OfType<ClassOptions>().Single();
				Assert.Equal("New Query: ZZZQ -Wrong Ticker Symbol", options.Text);
				Assert.Equal("", options.comboBoxTickerSymbol.Text);
				Assert.Same(Ui.Get<TabPage>(options, "tabPageTickerSymbol"), Ui.Get<TabControl>(options, "tabControl").SelectedTab);
			});
		}

		[Fact]
		public void OkWithAnEmptyTickerStaysOnTheTickerTab()
		{
			Ui.Run(() =>
			{
				ClassMain main = Main();
				ClassOptions options = NewQuery(main);
				Assert.Equal("New Query: Default Settings", options.Text);
				// The colour tab is chosen first so the jump back to the ticker tab can be seen.
				Ui.Get<TabControl>(options, "tabControl").SelectedTab = Ui.Get<TabPage>(options, "tabPageColor");
				options.comboBoxTickerSymbol.Text = "";
				Ui.Get<Button>(options, "buttonOk").PerformClick();
				Assert.False(options.IsDisposed);
				Assert.Same(Ui.Get<TabPage>(options, "tabPageTickerSymbol"), Ui.Get<TabControl>(options, "tabControl").SelectedTab);
				Assert.Empty(main.MdiChildren.OfType<ClassView>());
			});
		}

		[Fact]
		public void TickerComboIsFilledFromTheSavedListElseTheDefaults()
		{
			Ui.Run(() =>
			{
				ClassMain main = Main();
				// The list file sits in the current directory, which Ui.Run sets to the test
				// directory.
				File.Delete("Ticker Symbols List.txt");
				Assert.Contains("MSFT", NewQuery(main).comboBoxTickerSymbol.Items.Cast<string>());
				File.WriteAllText("Ticker Symbols List.txt", "ibm\r\nIBM\r\nbad symbol\r\nTOOLONGSYMBOL\r\nBRK.B\r\n");
				// The entry with a space and the over-long one are dropped, the two IBM lines give
				// one entry, and the combo is sorted while the rewritten file keeps the kept
				// order.
				Assert.Equal(new[] { "BRK.B", "IBM" }, NewQuery(main).comboBoxTickerSymbol.Items.Cast<string>().ToArray());
				Assert.Equal("IBM\r\nBRK.B\r\n", File.ReadAllText("Ticker Symbols List.txt"));
				File.Delete("Ticker Symbols List.txt");
			});
		}

		[Fact]
		public void NoAnswerGivesANetworkErrorBar()
		{
			// Downloads go to a free port nobody listens on, so the first bar gets the value 0,01
			// and a Network Error suffix.
			StandIns.QuotesDown();
			Ui.Run(() =>
			{
				ClassView view = OpenChart(Main(), "MSFT", 1);
				string[] bar = (string[])view.classDoc.m_hashTableAllRecordsOnGraphBars[0];
				Assert.Equal("0,01", bar[2]);
				Assert.EndsWith(" [Network Error]", bar[0]);
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void RefreshTickAddsABar()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassView view = OpenChart(Main(), "INTC", 3);
				// An interval of 1 minute is 60000 ms; the handler is then called directly rather
				// than waiting for the timer.
				Assert.Equal(60000, view.classViewRefreshDownloadTimer.Interval);
				Ui.Call(view, "eventHandlerRefreshValues", view.classViewRefreshDownloadTimer, EventArgs.Empty);
				Assert.Equal(2, view.classDoc.m_hashTableAllRecordsOnGraphBars.Count);
				Assert.Equal("INTC", ((string[])view.classDoc.m_hashTableAllRecordsOnGraphBars[1])[1]);
				view.classDoc.m_boolDirty = false;
			});
		}
	}
}
