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
	}
}
