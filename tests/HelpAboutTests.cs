/*
 * Checks the Help menu. Help Topics must start the viewer named by MONO_HELP_VIEWER with the
 * program's help file, which is found by scanning running processes. About must show its dialog
 * with a 130 by 130 picture and close on OK. Both tests also check that the help or sound file
 * sits beside the program's assembly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _3DReal_TimeStockExchangeQuoteStreamTicker;
using Xunit;

namespace Tests
{
	public class HelpAboutTests
	{
		const string HelpFile = "3D Real-Time Stock Exchange Quote Stream Ticker.hlp";

		// The help-viewer processes now running, with the file each was handed.
		static string[][] Viewers()
		{
			// Reads each /proc entry's cmdline, whose arguments are NUL-separated. Entries that
			// vanish or cannot be read yield an empty array and are skipped, and only programs
			// whose name ends with xmessage are kept.
			return Directory.GetDirectories("/proc").Select(d => { try { return File.ReadAllText(Path.Combine(d, "cmdline")).Split('\0'); } catch { return new string[0]; } })
				.Where(a => a.Length > 0 && a[0].EndsWith("xmessage")).ToArray();
		}

		[Fact]
		public void HelpTopicsHandsTheHelpFileToTheViewer()
		{
			Ui.Run(() =>
			{
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Path.Combine(StandIns.Stubs, "help_viewer.sh"));
				ClassMain main = QuoteChartTests.Main();
				Ui.Click(main, "menuItemHelpTopics");
				string[] viewer = null;
				// Polls up to 100 times with 100 ms pumps, about ten seconds, because the viewer
				// starts as a separate process.
				for (int i = 0; i < 100 && viewer == null; i++)
				{
					Ui.Pump(100);
					viewer = Viewers().FirstOrDefault(a => a.Any(x => x.EndsWith(HelpFile)));
				}
				Assert.NotNull(viewer);
				// Kills the viewer so it does not outlive the test.
				System.Diagnostics.Process.Start("pkill", "-f \"" + HelpFile + "\"").WaitForExit();
				string file = viewer.First(x => x.EndsWith(HelpFile));
				Assert.True(File.Exists(file));
				Assert.Contains("Explain Work With Program", File.ReadAllText(file));
				Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(ClassMain).Assembly.Location), HelpFile)));
			});
		}

		[Fact]
		public void AboutShowsItsPictureAndClosesOnOk()
		{
			Ui.Run(() =>
			{
				ClassMain main = QuoteChartTests.Main();
				Form about = null;
				Image picture = null;
				// The picture is captured while the dialog is open; after OK, the form must be
				// disposed.
				Ui.Answer("ClassAbout", f => { about = f; picture = Ui.Get<PictureBox>(f, "pictureBox").Image; Ui.Pump(300); Ui.Get<Button>(f, "buttonOK").PerformClick(); });
				Ui.Click(main, "menuItemAbout");
				Assert.NotNull(about);
				Assert.Equal(new Size(130, 130), picture.Size);
				Assert.True(about.IsDisposed);
				Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(ClassMain).Assembly.Location), "ClassAbout.wav")));
			});
		}
	}
}
