/*
 * Checks the main window's frame: the status-bar clocks and elapsed timer, and menu items that
 * only show while a chart is open. It also covers the view toggles, the MDI layout commands,
 * hiding to the tray through window messages, and exit. Charts opened here have their changed flag
 * cleared unless the test wants the save prompt.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using _3DReal_TimeStockExchangeQuoteStreamTicker;
using Xunit;

namespace Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void StartShowsTheClocksAndHidesTheChartCommands()
		{
			Ui.Run(() =>
			{
				ClassMain main = new ClassMain();
				main.Show();
				// Pumps for over a second so the clock timer has ticked and filled every panel,
				// while elapsed time is still under ten seconds.
				Ui.Pump(1300);
				Assert.StartsWith("Sofia= ", Ui.Get<StatusBarPanel>(main, "statusBarPanelSofiaTimeZone").Text);
				Assert.StartsWith("London= ", Ui.Get<StatusBarPanel>(main, "statusBarPanelLondonTimeZone").Text);
				Assert.StartsWith("New York= ", Ui.Get<StatusBarPanel>(main, "statusBarPanelNewYorkTimeZone").Text);
				Assert.StartsWith("UTC= ", Ui.Get<StatusBarPanel>(main, "statusBarPanelGMTTimeZone").Text);
				Assert.StartsWith("LSE= ", Ui.Get<StatusBarPanel>(main, "statusBarPanelTimeToStartOrTimeToEndOfLondonExchange").Text);
				Assert.StartsWith("NYSE= ", Ui.Get<StatusBarPanel>(main, "statusBarPanelTimeToStartOrTimeToEndOfNewYorkExchange").Text);
				Assert.Matches(@"^Elapsed Time= 00:00:0\d$", Ui.Get<StatusBarPanel>(main, "statusBarPanelTimeElapse").Text);
				foreach (string item in new string[] { "menuItemClose", "menuItemSave", "menuItemProperties", "menuItemWindows" })
					Assert.False(Ui.Get<MenuItem>(main, item).Visible, item);
				Assert.False(Ui.Get<ToolBarButton>(main, "toolBarButtonSave").Enabled);
			});
		}

		[Fact]
		public void ViewTogglesTheBarsAndWindowsLaysOutTheCharts()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				// Each bar is toggled off and back on, with the menu check following its
				// visibility.
				foreach (string bar in new[] { "toolBar", "statusBar" })
				{
					MenuItem item = Ui.Get<MenuItem>(main, bar == "toolBar" ? "menuItemToolBar" : "menuItemStatusBar");
					item.PerformClick();
					Assert.False(Ui.Get<Control>(main, bar).Visible);
					Assert.False(item.Checked);
					item.PerformClick();
					Assert.True(Ui.Get<Control>(main, bar).Visible);
					Assert.True(item.Checked);
				}
				ClassView one = QuoteChartTests.OpenChart(main, "MSFT", 1);
				ClassView two = QuoteChartTests.OpenChart(main, "INTC", 1);
				Assert.True(Ui.Get<MenuItem>(main, "menuItemWindows").Visible);
				// Tiling vertically puts the two charts side by side, horizontally one above the
				// other; cascade offsets both.
				Ui.Click(main, "menuItemTileVertical");
				Assert.Equal(one.Top, two.Top);
				Assert.NotEqual(one.Left, two.Left);
				Ui.Click(main, "menuItemTileHorizontal");
				Assert.Equal(one.Left, two.Left);
				Assert.NotEqual(one.Top, two.Top);
				Ui.Click(main, "menuItemCascade");
				Assert.NotEqual(one.Left, two.Left);
				Assert.NotEqual(one.Top, two.Top);
				one.WindowState = FormWindowState.Minimized;
				// Arranging icons keeps a minimized chart minimized.
				Ui.Click(main, "menuItemArrangeIcons");
				Assert.Equal(FormWindowState.Minimized, one.WindowState);
				one.classDoc.m_boolDirty = two.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void TrayHidesTheWindowAndTheNotifyIconShowsItAgain()
		{
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				NotifyIcon icon = Ui.Get<NotifyIcon>(main, "notifyIcon");
				Assert.False(icon.Visible);
				// A caption press hides the window only when the cursor was last seen over the
				// drawn tray icon, which it is not here.
				Ui.Call(main, "WndProc", new object[] { Message.Create(main.Handle, 0xA0, new IntPtr(2), IntPtr.Zero) });
				Ui.Call(main, "WndProc", new object[] { Message.Create(main.Handle, 0xA1, new IntPtr(2), IntPtr.Zero) });
				Assert.True(main.Visible);
				// A system command (0x112) with this value hides the window and shows the tray
				// icon; clicking the icon reverses both.
				object[] message = { Message.Create(main.Handle, 0x112, new IntPtr(666777), IntPtr.Zero) };
				Ui.Call(main, "WndProc", message);
				Assert.False(main.Visible);
				Assert.True(icon.Visible);
				Ui.Call(icon, "OnClick", EventArgs.Empty);
				Assert.True(main.Visible);
				Assert.False(icon.Visible);
			});
		}

		[Fact]
		public void ExitClosesEveryChartAskingToSaveAChangedOne()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				ClassView changed = QuoteChartTests.OpenChart(main, "MSFT", 1);
				ClassView saved = QuoteChartTests.OpenChart(main, "INTC", 1);
				// Only the unsaved chart should prompt on exit.
				saved.classDoc.m_boolDirty = false;
				var asked = Ui.AnswerMessage("No");
				Ui.Click(main, "menuItemExit");
				Ui.Pump(100);
				// One prompt only, for the changed chart; No lets it close.
				Assert.Equal(new[] { "TS-MSFT_RTI-1_CP-1_Email-No|Do you want to save changes ?" }, asked);
				Assert.Empty(main.MdiChildren);
				Assert.True(main.IsDisposed);
				// The disposed main window ends with its opacity near zero.
				Assert.True(main.Opacity < 0.01);
			});
		}
	}
}
