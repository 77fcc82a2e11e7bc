/*
 * Exercises saving, opening and the recent-files list of chart documents through the main window's
 * menus. A save writes to a file name built from the document's fields, as in Saved. Each
 * successful document save adds the full path to the recent-files menu and to a text file in the
 * working directory, one path per line; image exports do not. Opening checks a file before
 * building objects from it and reports unreadable or foreign files with a message. Most tests
 * first remove earlier documents, images and the list file, so the list starts empty.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using _3DReal_TimeStockExchangeQuoteStreamTicker;
using Xunit;

namespace Tests
{
	public class DocumentTests
	{
		/// <summary>
		/// The auto name a new chart gets for this ticker, with both numbers 1 and notification
		/// off.
		/// </summary>
		const string Saved = "TS-MSFT_RTI-1_CP-1_Email-No.lsq";

		// An object of another type in a document file: it records whether it was ever built.
		[Serializable]
		public class Probe
		{
			public static bool Built;
			/// <summary>
			/// Runs only if the formatter actually builds a Probe, so Built staying false shows the
			/// open refused the type before building it.
			/// </summary>
			[OnDeserialized] void Done(StreamingContext context) { Built = true; }
		}

		/// <summary>
		/// Reads the recent-files submenu in menu order; the first file saved comes first, as the
		/// restart test shows.
		/// </summary>
		static string[] Recent(ClassMain main)
		{
			return Ui.Get<MenuItem>(main, "menuItemRecentFiles").MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray();
		}

		/// <summary>
		/// Deletes saved documents, exported chart images and the recent-files list file, so
		/// assertions on the list and on file existence start from nothing.
		/// </summary>
		static void Clean()
		{
			foreach (string f in Directory.GetFiles(Ui.Directory, "*.lsq").Concat(Directory.GetFiles(Ui.Directory, "chart.*")))
				File.Delete(f);
			File.Delete("Most Recently Used Menus.txt");
		}

		[Fact]
		public void SaveWritesTheAutoNamedFileAndAddsItToRecentFiles()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				Clean();
				ClassMain main = QuoteChartTests.Main();
				// With no list file, the recent-files menu starts disabled.
				Assert.False(Ui.Get<MenuItem>(main, "menuItemRecentFiles").Enabled);
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 1);
				// A newly opened chart counts as changed until it is saved.
				Assert.True(view.classDoc.m_boolDirty);
				view.classDoc.m_strPasswordEmail = "s3cret";
				Ui.Click(main, "menuItemSave");
				string path = Path.Combine(Ui.Directory, Saved);
				Assert.True(File.Exists(path));
				Assert.False(view.classDoc.m_boolDirty);
				// Latin-1 maps every byte to one character, so this searches the raw bytes for the
				// password as plain text; OpenDocument below still reads it back.
				Assert.DoesNotContain("s3cret", File.ReadAllText(path, Encoding.GetEncoding(28591)));
				ClassDoc saved = new ClassDoc();
				saved.OpenDocument(path);
				Assert.Equal("s3cret", saved.m_strPasswordEmail);
				Assert.Equal(new[] { path }, Recent(main));
				Assert.True(Ui.Get<MenuItem>(main, "menuItemRecentFiles").Enabled);
				// The list file holds each path followed by CRLF.
				Assert.Equal(path + "\r\n", File.ReadAllText("Most Recently Used Menus.txt"));
				// Saving to the same path again adds no duplicate entry.
				Ui.Click(main, "menuItemSave");
				Assert.Single(Recent(main));
				view.classDoc.m_strSenderEmail = "me@example.com";
				view.classDoc.m_boolEnableOrNotEmailNotification = true;
				// With notification on, the sender's address replaces No in the file name.
				Ui.Click(main, "menuItemSave");
				Assert.True(File.Exists("TS-MSFT_RTI-1_CP-1_Email-me@example.com.lsq"));
				// Cleared so that closing the chart later raises no save prompt.
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void SaveAsWritesTheDocumentOrAnImage()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				Clean();
				ClassMain main = QuoteChartTests.Main();
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 1);
				// Filter index 1 selects the document type for chart.lsq.
				Ui.AnswerFile(Path.Combine(Ui.Directory, "chart.lsq"), 1);
				Ui.Click(main, "menuItemSaveAs");
				ClassDoc doc = new ClassDoc();
				doc.OpenDocument("chart.lsq");
				Assert.Equal("MSFT", doc.m_strTickerSymbol);
				// Save As of a document also records it, once.
				Assert.Single(Recent(main));
				// Filter index 8 with a .png name writes a PNG, checked by the image's raw format.
				Ui.AnswerFile(Path.Combine(Ui.Directory, "chart.png"), 8);
				Ui.Click(main, "menuItemSaveAs");
				using (Image png = Image.FromFile("chart.png"))
					Assert.Equal(ImageFormat.Png.Guid, png.RawFormat.Guid);
				// The other formats go straight through SaveIn9GraphicsFormat, each file named
				// from the format's string form.
				foreach (ImageFormat format in new[] { ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Tiff })
				{
					main.SaveIn9GraphicsFormat("chart." + format, format);
					using (Image image = Image.FromFile("chart." + format))
						Assert.Equal(format.Guid, image.RawFormat.Guid);
				}
				// Image exports leave the list at its single entry.
				Assert.Single(Recent(main));
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void ASaveThatFailsLeavesTheChartChanged()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				Clean();
				ClassMain main = QuoteChartTests.Main();
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 1);
				// A full disk: the file's writes fail once the formatter's output leaves the buffer.
				System.Diagnostics.Process.Start("ln", "-s /dev/full " + Saved).WaitForExit();
				// Closing the file fails too and is told in a second message.
				string told = null;
				System.Collections.Generic.List<string> closing = null;
				// told takes the first box's text; closing collects what follows while that box is
				// up, and exactly one further message is expected.
				Ui.Answer("MessageBoxForm", f => { told = Ui.Get<string>(f, "msgbox_text"); closing = Ui.AnswerMessage("OK"); Ui.Get<Button[]>(f, "buttons")[0].PerformClick(); });
				Ui.Click(main, "menuItemSave");
				// Removes the link so later writes to this name work.
				File.Delete(Saved);
				Assert.StartsWith("Failed to Serialize.", told);
				Assert.Single(closing);
				// A failed save keeps the changed flag set, so the chart is not treated as saved.
				Assert.True(view.classDoc.m_boolDirty);
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void ClosingAChangedChartAsksAndCancelKeepsItOpen()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 1);
				// Cancel on the save prompt must keep the window open.
				var asked = Ui.AnswerMessage("Cancel");
				Ui.Click(main, "menuItemClose");
				Ui.Pump(100);
				// The prompt carries the chart's title, which is its file name without the
				// extension, and appears once.
				Assert.Equal(new[] { "TS-MSFT_RTI-1_CP-1_Email-No|Do you want to save changes ?" }, asked);
				Assert.Contains(view, main.MdiChildren);
				// No closes the chart without saving and without a second prompt.
				asked = Ui.AnswerMessage("No");
				view.Close();
				Ui.Pump(100);
				Assert.Single(asked);
				Assert.DoesNotContain(view, main.MdiChildren);
				// With no chart left, Save is hidden again.
				Assert.False(Ui.Get<MenuItem>(main, "menuItemSave").Visible);
			});
		}

		[Fact]
		public void OpenReadsASavedChartBackAndRefusesCopiesAndOtherFiles()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				Clean();
				ClassMain main = QuoteChartTests.Main();
				// After one refresh, the saved document holds three bar records, as checked after
				// reopening.
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 2);
				Ui.Call(view, "eventHandlerRefreshValues", null, EventArgs.Empty);
				Ui.Click(main, "menuItemSave");
				string saved = "TS-MSFT_RTI-1_CP-2_Email-No.lsq";
				// Bar 1's record is kept to compare field by field after the round trip.
				string[] record = (string[])view.classDoc.m_hashTableAllRecordsOnGraphBars[1];
				view.Close();
				Ui.Pump(100);
				Ui.AnswerFile(Path.Combine(Ui.Directory, saved), 1);
				Ui.Click(main, "menuItemOpen");
				ClassView opened = main.MdiChildren.OfType<ClassView>().Single();
				// The window title is the file name without .lsq.
				Assert.Equal("TS-MSFT_RTI-1_CP-2_Email-No", opened.Text);
				Assert.Equal(3, opened.classDoc.m_hashTableAllRecordsOnGraphBars.Count);
				Assert.Equal(record, (string[])opened.classDoc.m_hashTableAllRecordsOnGraphBars[1]);
				Assert.Equal("Microsoft Corporation", Ui.Get<Label>(opened, "labelCompanyName").Text);
				// Opening a file that is already open adds no second window.
				Ui.AnswerFile(Path.Combine(Ui.Directory, saved), 1);
				Ui.Click(main, "menuItemOpen");
				Assert.Single(main.MdiChildren.OfType<ClassView>());
				// Plain text opened under filter index 2 is refused with an error and no window.
				File.WriteAllText("chart.txt", "not a chart");
				var told = Ui.AnswerMessage("OK");
				Ui.AnswerFile(Path.Combine(Ui.Directory, "chart.txt"), 2);
				Ui.Click(main, "menuItemOpen");
				Assert.Equal(new[] { "Live Stock Quotes|Unexpected file format" }, told);
				Assert.Single(main.MdiChildren.OfType<ClassView>());
				// A file holding only a serialized Probe: readable by the formatter, but not a
				// chart document.
				using (FileStream other = File.Create("chart.lsq"))
					new BinaryFormatter().Serialize(other, new Probe());
				told = Ui.AnswerMessage("OK");
				new ClassDoc().OpenDocument("chart.lsq");
				// The error has an empty caption, and Probe's deserialization callback never ran.
				Assert.StartsWith("|Failed to Deserialize.", told.Single());
				Assert.False(Probe.Built);
				opened.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void AChartWhoseSymbolGetsNoQuoteStillDrawsAndExports()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				Clean();
				// A document saved with only its ticker symbol set.
				ClassDoc doc = new ClassDoc();
				doc.m_strTickerSymbol = "ZZZQ";
				doc.SaveDocument("chart.lsq");
				ClassMain main = QuoteChartTests.Main();
				Ui.AnswerFile(Path.Combine(Ui.Directory, "chart.lsq"), 1);
				Ui.Click(main, "menuItemOpen");
				ClassView view = main.MdiChildren.OfType<ClassView>().Single();
				// The symbol gets no quote, so the chart has no bars at all.
				Assert.Empty(view.classDoc.m_hashTableAllRecordsOnGraphBars);
				// Painting and exporting a chart with no bars must not throw.
				using (Bitmap panel = new Bitmap(100, 100))
					Ui.Call(view, "panelGraph_Paint", view.panelGraph, new PaintEventArgs(Graphics.FromImage(panel), new Rectangle(0, 0, 100, 100)));
				main.SaveIn9GraphicsFormat("chart.png", ImageFormat.Png);
				Assert.True(File.Exists("chart.png"));
				view.classDoc.m_boolDirty = false;
			});
		}

		[Fact]
		public void RecentFilesSurviveARestartAndDropVanishedFiles()
		{
			StandIns.QuotesUp();
			Ui.Run(() =>
			{
				Clean();
				ClassMain main = QuoteChartTests.Main();
				ClassView view = QuoteChartTests.OpenChart(main, "MSFT", 1);
				Ui.Click(main, "menuItemSave");
				// Changing the symbol changes the auto name, so the second save makes a second
				// file and list entry.
				view.classDoc.m_strTickerSymbol = "INTC";
				Ui.Click(main, "menuItemSave");
				// Disposing and rebuilding the main window reloads the list from its file.
				main.Dispose();
				string msft = Path.Combine(Ui.Directory, Saved), intc = Path.Combine(Ui.Directory, "TS-INTC_RTI-1_CP-1_Email-No.lsq");
				main = QuoteChartTests.Main();
				Assert.Equal(new[] { msft, intc }, Recent(main));
				// Clicking an entry opens that document.
				Ui.Get<MenuItem>(main, "menuItemRecentFiles").MenuItems[0].PerformClick();
				Assert.Equal("TS-MSFT_RTI-1_CP-1_Email-No", main.MdiChildren.OfType<ClassView>().Single().Text);
				main.MdiChildren.OfType<ClassView>().Single().classDoc.m_boolDirty = false;
				main.Dispose();
				// A missing file is dropped when the list loads, and the list file is rewritten
				// without it.
				File.Delete(intc);
				main = QuoteChartTests.Main();
				Assert.Equal(new[] { msft }, Recent(main));
				Assert.Equal(msft + "\r\n", File.ReadAllText("Most Recently Used Menus.txt"));
				File.Delete(msft);
				main.Dispose();
				main = QuoteChartTests.Main();
				Assert.Empty(Recent(main));
				Assert.False(Ui.Get<MenuItem>(main, "menuItemRecentFiles").Enabled);
				// Once every entry is gone, the list file itself is removed.
				Assert.False(File.Exists("Most Recently Used Menus.txt"));
			});
		}

		[Fact]
		public void RecentFilesHoldMoreThan255Paths()
		{
			Ui.Run(() =>
			{
				Clean();
				string folder = Path.Combine(Ui.Directory, "recent");
				Directory.CreateDirectory(folder);
				string[] paths = Enumerable.Range(0, 300).Select(i => Path.Combine(folder, i + ".lsq")).ToArray();
				ClassMain main = QuoteChartTests.Main();
				foreach (string path in paths)
				{
					// Each file must exist, or loading would drop its entry.
					File.WriteAllText(path, "");
					main.menuItemMRU_Make(path);
				}
				Assert.Equal(paths, Recent(main));
				main.Dispose();
				main = QuoteChartTests.Main();
				Assert.Equal(paths, Recent(main));
				Assert.Equal(paths, File.ReadAllLines("Most Recently Used Menus.txt"));
				Directory.Delete(folder, true);
				Clean();
			});
		}
	}
}
