/*
 * These tests check that each way of reaching a chart's settings opens the same options dialog on
 * the matching tab, and that O.K. applies the edited settings to the chart. Every body runs on the
 * single UI thread through Ui.Run and opens a main window and an MSFT chart with the
 * QuoteChartTests helpers. Private controls, fields and handlers are reached by name through
 * Ui.Get and Ui.Call. Each body clears m_boolDirty before it ends, so no unsaved change is pending
 * when Ui.Run disposes the open forms.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _3DReal_TimeStockExchangeQuoteStreamTicker;
using Xunit;

namespace Tests
{
	public class PropertiesTests
	{
		/// <summary>
		/// Each row lists a menu item field, a toolbar button field, the context menu text with its
		/// "&amp;" access key kept, and the tab page that command must select.
		/// </summary>
		static readonly string[][] Commands =
		{
			new[] { "menuItemTickerSymbol", "toolBarButtonTickerSymbol", "&1.Ticker Symbol", "tabPageTickerSymbol" },
			new[] { "menuItemRefreshTimeInterval", "toolBarButtonRefreshTimeInterval", "&2.Refresh Time Interval", "tabPageRefreshTimeInterval" },
			new[] { "menuItemContentProviders", "toolBarButtonContentProviders", "&3.Content Providers", "tabPageContentProviders" },
			new[] { "menuItemEmail", "toolBarButtonEmail", "&4.Email", "tabPageEmail" },
			new[] { "menuItemColor", "toolBarButtonColor", "&5.Color", "tabPageColor" },
			new[] { "menuItemFont", "toolBarButtonFont", "&6.Font", "tabPageFont" },
		};

		static TabPage Selected(ClassOptions options)
		{
			return Ui.Get<TabControl>(options, "tabControl").SelectedTab;
		}

		static void Ok(ClassOptions options)
		{
			Ui.Get<Button>(options, "buttonOk").PerformClick();
			Ui.Pump(100);
		}

		[Fact]
		public void EachCommandOpensTheChartsOptionsOnItsTab()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 1);
				ClassOptions options = null;
				foreach (string[] command in Commands)
				{
					view.Activate();
					Ui.Click(main, command[0]);
					// The first command captures the options form, and later commands must return
					// that same instance, so a document keeps one options dialog.
					options = options ?? view.classDoc.classOptions;
					Assert.Same(options, view.classDoc.classOptions);
					// The title encodes the chart's settings: symbol MSFT, refresh interval 1,
					// provider 1 and no email.
					Assert.Equal("Setup For:TS-MSFT_RTI-1_CP-1_Email-No", options.Text);
					Assert.Equal(command[3], Selected(options).Name);
				}
				// Walking the rows in reverse means each toolbar click moves from a different tab
				// than the menu pass did.
				foreach (string[] command in Commands.Reverse())
				{
					view.Activate();
					Ui.Call(main, "ToolBarOnMainClassButton_Click", main, new ToolBarButtonClickEventArgs(Ui.Get<ToolBarButton>(main, command[1])));
					Assert.Same(options, view.classDoc.classOptions);
					Assert.Equal(command[3], Selected(options).Name);
				}
				options.Activate();
				ContextMenu context = Ui.Get<ContextMenu>(main, "contextMenuClassMain");
				// The Popup handler is raised by hand before the items are searched, as showing
				// the menu would.
				Ui.Call(main, "contextMenuClassMain_Popup", context, EventArgs.Empty);
				foreach (string[] command in Commands)
				{
					context.MenuItems.Cast<MenuItem>().Single(m => m.Text == command[2]).PerformClick();
					Assert.Equal(command[3], Selected(options).Name);
				}
				// All three routes must have shared one options child.
				Assert.Single(main.MdiChildren.OfType<ClassOptions>());
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void OkAppliesTheNewSettingsToTheChart()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 1);
				view.classDoc.m_boolDirty = false;
				Ui.Click(main, "menuItemRefreshTimeInterval");
				ClassOptions options = view.classDoc.classOptions;
				// The interval is in minutes: 5 becomes a timer interval of 5 * 60 * 1000 = 300000
				// ms, and the title shows RTI-5.
				Ui.Get<NumericUpDown>(options, "numericUpDownRefreshTimeInterval").Value = 5;
				// The web services button is provider 3, hence CP-3 in the title.
				Ui.Get<RadioButton>(options, "radioButtonWebServicesContentProvider").Checked = true;
				options.panelChangeTopFaceColor_x0y0.BackColor = Color.Navy;
				Font font = new Font("Arial", 14, FontStyle.Bold, GraphicsUnit.Pixel);
				options.tempChangeFontLastTrade = font;
				Ok(options);
				Assert.True(options.IsDisposed || !options.Visible);
				Assert.True(Ui.Get<MenuItem>(main, "menuItemSave").Visible);
				Assert.Equal("TS-MSFT_RTI-5_CP-3_Email-No", view.Text);
				Assert.Equal(5 * 60 * 1000, view.classViewRefreshDownloadTimer.Interval);
				Assert.True(view.classDoc.m_boolDirty);
				// O.K. adds a second bar, so last is 1, and the new colour and font go to that bar
				// while bar 0 keeps Color.Red.
				int last = view.classDoc.m_hashTableAllRecordsOnGraphBars.Count - 1;
				Assert.Equal(1, last);
				Assert.Equal(Color.Navy, ((Color[][])view.classDoc.m_hashTableAllColorsOnGraphBars[last])[0][0]);
				Assert.Same(font, ((Font[])view.classDoc.m_hashTableAllFontsOnGraphBars[last])[0]);
				Assert.Equal(Color.Red, ((Color[][])view.classDoc.m_hashTableAllColorsOnGraphBars[0])[0][0]);
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void ANewSymbolAsksToSaveTheOldOneFirst()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 1);
				Ui.Click(main, "menuItemTickerSymbol");
				ClassOptions options = view.classDoc.classOptions;
				options.comboBoxTickerSymbol.Text = "INTC";
				// The handler is registered before Ok because the message box is modal and blocks
				// the click until it is answered.
				var asked = Ui.AnswerMessage("No");
				Ok(options);
				// The caption is the old chart's title, and answering No still switches the chart
				// to INTC with a single bar.
				Assert.Equal(new[] { "TS-MSFT_RTI-1_CP-1_Email-No|Do you want to save changes ?" }, asked);
				Assert.Equal("TS-INTC_RTI-1_CP-1_Email-No", view.Text);
				Assert.Equal("INTC", Ui.Get<Label>(view, "labelTickerSymbol").Text);
				Assert.Single(view.classDoc.m_hashTableAllRecordsOnGraphBars);
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void SwatchesAndFontButtonsOpenTheirDialogs()
		{
			Ui.Run(() =>
			{
				ClassOptions options = QuoteChartTests.NewQuery(QuoteChartTests.Main());
				// The answer is armed before the click, because the colour dialog is modal.
				Ui.Answer("DialogForm", f =>
				{
					ColorDialog dialog = Ui.Get<ColorDialog>(f, "owner");
					dialog.Color = Color.Teal;
					Ui.Get<Button>(dialog, "okButton").PerformClick();
				});
				Ui.Call(options, "panelChangeFrontFaceColor_x2y2_Click", options.panelChangeFrontFaceColor_x2y2, EventArgs.Empty);
				// Colours are compared by ARGB, since Color equality also compares names and the
				// dialog's colour may not be the named Teal.
				Assert.Equal(Color.Teal.ToArgb(), options.panelChangeFrontFaceColor_x2y2.BackColor.ToArgb());
				Font chosen = new Font("DejaVu Sans", 20, FontStyle.Italic);
				Ui.Answer("DialogForm", f =>
				{
					FontDialog dialog = Ui.Get<FontDialog>(f, "owner");
					dialog.Font = chosen;
					Ui.Get<Button>(dialog, "okButton").PerformClick();
				});
				Ui.Call(options, "buttonChangeFontDateTime_Click", null, EventArgs.Empty);
				// Size and style are compared, not the instance, since the dialog can hand back a
				// different Font object.
				Assert.Equal(chosen.Size, options.tempChangeFontDateTime.Size);
				Assert.Equal(FontStyle.Italic, options.tempChangeFontDateTime.Style);
			});
		}
	}
}
