using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
	// Runs every test body on one UI thread, as the program runs on one, and reaches the
	// program's private members the way its own event handlers do.
	public static class Ui
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

		static Ui()
		{
			Directory = AppDomain.CurrentDomain.BaseDirectory;
			Thread thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
		}

		public static readonly string Directory;

		public static void Run(Action body)
		{
			Exception error = null;
			ManualResetEvent done = new ManualResetEvent(false);
			queue.Add(() =>
			{
				System.IO.Directory.SetCurrentDirectory(Directory);
				try { body(); }
				catch (Exception e) { error = e; }
				finally
				{
					foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) { try { f.Dispose(); } catch { } }
					done.Set();
				}
			});
			if (!done.WaitOne(180000))
				throw new TimeoutException("the UI thread did not finish the test in time");
			if (error != null)
				throw new Exception(error.Message, error);
		}

		public static void Pump(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < end);
		}

		// Answers the next modal dialog whose type name holds typeName: the handler gets it once.
		public static void Answer(string typeName, Action<Form> handler)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms)
					if (f.GetType().Name.IndexOf(typeName) >= 0 && f.Visible)
					{
						timer.Stop();
						timer.Dispose();
						handler(f);
						return;
					}
			};
			timer.Start();
		}

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, All).GetValue(o);
		}

		public static object Call(object o, string name, params object[] args)
		{
			try { return o.GetType().GetMethod(name, All).Invoke(o, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		public static void Click(object form, string menuItem)
		{
			Get<MenuItem>(form, menuItem).PerformClick();
		}
	}
}
