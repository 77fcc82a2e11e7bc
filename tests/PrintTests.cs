/*
 * Checks printing through the main window's print commands. A real print goes to a queue that
 * writes PDF files into the home PDF folder. The test waits for that file and reads its text with
 * pdftotext to find the chart's title and last trade. Preview and page setup are checked through
 * the main window's PrintDocument. Each preview must render one page and leave printing working,
 * and a landscape choice in Print Setup must reach the printed page settings.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _3DReal_TimeStockExchangeQuoteStreamTicker;
using Xunit;

namespace Tests
{
	public class PrintTests
	{
		/// <summary>
		/// Folder the print queue writes its PDFs into, under the user's home.
		/// </summary>
		static readonly string Pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

		static string PdfText(string file)
		{
			// With '-' as output, pdftotext writes to standard output, which is read to the end
			// before waiting for exit.
			Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
			string text = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return text;
		}

		[Fact]
		public void PrintWritesThePageOfTheChart()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 1);
				PrintsThePage(main, view);
				view.classDoc.m_boolDirty = false;
			});
		}

		// Clicks Print and checks the PDF that the CUPS queue writes holds the chart's page.
		static void PrintsThePage(ClassMain main, ClassView view)
		{
			// Empties the folder so the first PDF found belongs to this print.
			foreach (string f in Directory.Exists(Pdfs) ? Directory.GetFiles(Pdfs) : new string[0])
				File.Delete(f);
			Ui.Click(main, "menuItemPrint");
			string pdf = null;
			// Polls up to 300 times at 100 ms, about 30 seconds, for the PDF to appear.
			for (int i = 0; i < 300 && pdf == null; i++)
			{
				Ui.Pump(100);
				pdf = Directory.Exists(Pdfs) ? Directory.GetFiles(Pdfs, "*.pdf").FirstOrDefault() : null;
			}
			Assert.NotNull(pdf);
			// A further second lets the file finish before it is read.
			Ui.Pump(1000);
			string text = PdfText(pdf);
			Assert.Contains(view.Text, text);
			Assert.Contains(view.classDoc.m_strLastTrade, text);
		}

		// Print and a second preview still render after a preview (Mono's preview keeps its own
		// PrintController on the document unless the program puts the old one back).
		[Fact]
		public void PrintPreviewRendersThePageAndLeavesPrintAndPreviewWorking()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 2);
				int pages = 0;
				// Counts pages rendered by any caller: one preview, then the print, then a second
				// preview give 3.
				Ui.Get<PrintDocument>(main, "printDocument").PrintPage += (s, e) => pages++;
				Action preview = () =>
				{
					bool shown = false;
					// The preview dialog is closed after it has been shown for a moment.
					Ui.Answer("PrintPreviewDialog", f => { shown = true; Ui.Pump(1500); f.Close(); });
					Ui.Click(main, "menuItemPrintPreview");
					Assert.True(shown);
				};
				preview();
				Assert.Equal(1, pages);
				PrintsThePage(main, view);
				preview();
				Assert.Equal(3, pages);
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void PrintUsesThePageSettingsOfPrintSetup()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 3);
				Ui.Answer("DialogForm", f =>
				{
					// Buttons are matched by text with the mnemonic '&' removed; Landscape is
					// chosen, then OK.
					RadioButton landscape = All(f).OfType<RadioButton>().First(r => r.Text.Replace("&", "").StartsWith("Landscape"));
					landscape.PerformClick();
					All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick();
				});
				Ui.Click(main, "menuItemPrintSetup");
				bool? printedLandscape = null;
				PrintDocument document = Ui.Get<PrintDocument>(main, "printDocument");
				// A preview controller renders pages in memory, so Print runs the page handler
				// without a printer.
				document.PrintController = new PreviewPrintController();
				document.PrintPage += (s, e) => printedLandscape = e.PageSettings.Landscape;
				Ui.Click(main, "menuItemPrint");
				Assert.True(printedLandscape);
				view.classDoc.m_boolDirty = false;
			});
		}

		/// <summary>
		/// Every control under c, depth first, each listed before its children.
		/// </summary>
		static Control[] All(Control c)
		{
			return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))).ToArray();
		}
	}
}
