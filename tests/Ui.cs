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
			for (Type t = o.GetType(); ; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
				if (f != null)
					return (T)f.GetValue(o);
			}
		}

		public static object Call(object o, string name, params object[] args)
		{
			for (Type t = o.GetType(); ; t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(name, All | BindingFlags.DeclaredOnly);
				if (m == null)
					continue;
				try { return m.Invoke(o, args); }
				catch (TargetInvocationException e) { throw e.InnerException; }
			}
		}

		// Answers the next message box with the button of that text; the list gets "caption|text".
		public static System.Collections.Generic.List<string> AnswerMessage(string button)
		{
			System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
			Answer("MessageBoxForm", f =>
			{
				seen.Add(f.Text + "|" + Get<string>(f, "msgbox_text"));
				foreach (Button b in Get<Button[]>(f, "buttons"))
					if (b != null && b.Text.Replace("&", "") == button)
					{
						b.PerformClick();
						return;
					}
			});
			return seen;
		}

		// Answers the next file dialog with that file name and file type (1-based; 0 keeps it).
		public static void AnswerFile(string path, int filterIndex)
		{
			Answer("DialogForm", f =>
			{
				object dialog = Get<object>(f, "owner");
				if (filterIndex > 0)
					Get<ComboBox>(dialog, "fileTypeComboBox").SelectedIndex = filterIndex - 1;
				Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
				Get<Button>(dialog, "openSaveButton").PerformClick();
			});
		}

		public static void Click(object form, string menuItem)
		{
			Get<MenuItem>(form, menuItem).PerformClick();
		}
	}
}
