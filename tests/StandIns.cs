using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Tests
{
	// Starts the stand-ins of stubs/ that the jobs reach over the network, once for the run.
	public static class StandIns
	{
		public static readonly string Stubs = Path.GetFullPath(Path.Combine(Ui.Directory, "..", "..", "..", "..", "stubs"));
		static int quotePort;

		public static int FreePort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		public static Process Start(string script, string args, int port)
		{
			try { new TcpClient("127.0.0.1", port).Close(); throw new Exception("port " + port + " is taken: stop what listens there"); }
			catch (SocketException) { }
			Process p = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, script) + "\" " + args) { UseShellExecute = false });
			// test.sh stops what the run started, since the test host may end without cleaning up.
			File.AppendAllText(Path.Combine(Ui.Directory, "standins.pid"), p.Id + "\n");
			for (int i = 0; i < 100; i++)
			{
				try { new TcpClient("127.0.0.1", port).Close(); return p; }
				catch (SocketException) { System.Threading.Thread.Sleep(100); }
			}
			throw new Exception(script + " did not start");
		}

		// Points the program's downloads at the quote stand-in, as http_proxy does for the start command.
		public static void QuotesUp()
		{
			if (quotePort == 0)
			{
				quotePort = FreePort();
				Start("quotes/quote_server.py", quotePort.ToString(), quotePort);
			}
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + quotePort);
		}

		public static void QuotesDown()
		{
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + FreePort());
		}

		public static string Csv(string symbol)
		{
			QuotesUp();
			return new WebClient { Proxy = WebRequest.DefaultWebProxy }.DownloadString("http://quote.yahoo.com/d/quotes.csv?s=" + symbol + "&f=sl1d1t1c1ohgvj1pp2owern&e=.csv");
		}
	}
}
