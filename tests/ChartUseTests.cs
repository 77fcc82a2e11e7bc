/*
 * Drives a chart window by mouse and keyboard events on its graph panel and checks how the view
 * responds. The first test plants a known record and colour in the first bar's data, then hovers
 * and presses over that bar's drawn front face. It expects the labels and the options colour panel
 * to show those values. The second test drags the empty background to scroll both bars, then
 * presses Escape twice to close the window. Each test clears the document's changed flag before it
 * ends, so closing the chart raises no save prompt.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _3DReal_TimeStockExchangeQuoteStreamTicker;
using Xunit;

namespace Tests
{
	public class ChartUseTests
	{
		/// <summary>
		/// Builds a left-button, one-click mouse event at (x, y) with the graph panel as sender,
		/// for the view handler whose name is passed in.
		/// </summary>
		static void Mouse(ClassView view, string handler, int x, int y)
		{
			Ui.Call(view, handler, view.panelGraph, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
		}

		/// <summary>
		/// Finds a point inside a drawn bar: entry 1 of the bar's point arrays is taken as its
		/// front face. The midpoint of corners 0 and 2, taken as opposite corners, lies inside it;
		/// for example, (10,40) and (30,20) give (20,30).
		/// </summary>
		static Point Middle(ClassView view, int bar)
		{
			PointF[] front = ((PointF[][])view.classDoc.m_hashTableAllPointsOnGraphBars[bar])[1];
			return new Point((int)((front[0].X + front[2].X) / 2), (int)((front[0].Y + front[2].Y) / 2));
		}

		[Fact]
		public void ClickingABarShowsItsRecordAndColours()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassView view = QuoteChartTests.OpenChart(QuoteChartTests.Main(), "MSFT", 1);
				Ui.Call(view, "eventHandlerRefreshValues", null, EventArgs.Empty);
				string[] first = (string[])view.classDoc.m_hashTableAllRecordsOnGraphBars[0];
				// These assignments change the stored arrays in place, so the later press reads
				// the planted values rather than quoted ones.
				first[2] = "11,11";
				first[16] = "First bar";
				((Color[][])view.classDoc.m_hashTableAllColorsOnGraphBars[0])[0][0] = Color.Blue;
				// Repaints before bar points are read from the geometry table.
				view.panelGraph.Refresh();
				Point bar = Middle(view, 0);
				// The move comes before the press, as with a real pointer.
				Mouse(view, "panelGraph_MouseMove", bar.X, bar.Y);
				Mouse(view, "panelGraph_MouseDown", bar.X, bar.Y);
				Assert.Equal("11,11", Ui.Get<Label>(view, "labelLastTrade").Text);
				Assert.Equal("First bar", Ui.Get<Label>(view, "labelCompanyName").Text);
				Assert.Equal(Color.Blue, view.classDoc.classOptions.panelChangeTopFaceColor_x0y0.BackColor);
				// The press also records bar 0 as the pressed bar.
				Assert.Equal(0, view.m_intRememberWhichGraphicBarIsPressedForbackground);
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void DraggingTheBackgroundScrollsAndEscapeCloses()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 1);
				view.panelGraph.Refresh();
				HScrollBar h = Ui.Get<HScrollBar>(view, "hScrollBar");
				VScrollBar v = Ui.Get<VScrollBar>(view, "vScrollBar");
				// A point near the top-right corner, taken as background away from the bars.
				int x = view.panelGraph.Width - 20, y = 20;
				Mouse(view, "panelGraph_MouseMove", x, y);
				Mouse(view, "panelGraph_MouseDown", x, y);
				// Dragging right and up moves both bars. 10 pixels from the press gives 2, and
				// going back to 5 pixels gives 1, so the value follows distance from the press
				// point rather than counting events.
				Mouse(view, "panelGraph_MouseMove", x + 5, y - 5);
				Mouse(view, "panelGraph_MouseMove", x + 10, y - 10);
				Assert.Equal(2, h.Value);
				Assert.Equal(2, v.Value);
				Mouse(view, "panelGraph_MouseMove", x + 5, y - 5);
				Assert.Equal(1, h.Value);
				Mouse(view, "panelGraph_MouseUp", x + 5, y - 5);
				// After the release, a further move no longer scrolls.
				Mouse(view, "panelGraph_MouseMove", x + 30, y);
				Assert.Equal(1, h.Value);
				view.classDoc.m_boolDirty = false;
				// Escape on a focused scroll bar only moves the focus away; the next one closes.
				Assert.True(h.Focused);
				Ui.Call(view, "OnKeyPress", new KeyPressEventArgs((char)27));
				Assert.False(h.Focused);
				Assert.Contains(view, main.MdiChildren);
				Ui.Call(view, "OnKeyPress", new KeyPressEventArgs((char)27));
				// The close only completes after pending window messages are handled.
				Ui.Pump(200);
				Assert.DoesNotContain(view, main.MdiChildren);
			});
		}
	}
}
