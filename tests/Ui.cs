using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinPing.Tests
{
	/// <summary>
	/// Drives WinPing's windows from a test: starts Form1 as Main does, pumps messages while the
	/// ping thread runs, and answers modal dialogs from a timer on the test thread.
	/// </summary>
	static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		/// <summary>Form1 with the options it starts with, shown so the ping thread can Invoke.</summary>
		public static Form1 Start()
		{
			Form1.infiniteLoop = false;
			Form1.noStop = true;
			Form1.nbInfiniteLoops = 1000;
			Form1.tooFast = true;
			Form1.multiPing = false;
			Form1.multi_list = null;
			Form1.retries = 4;
			Form1.showDate = true;
			Form1.showAverage = true;
			Form1.showCountry = false;
			Form1.duration_Inf_10 = false;
			Form1.only_duration = false;
			Form1.max_hostname = 20;
			Form1.hostnameList = new List<string>();
			Form1.strFileName = "PingTest.txt";
			Form1.tab_index = 0;
			Control.CheckForIllegalCrossThreadCalls = true;
			Form1 f = new Form1();
			f.Show();
			Application.DoEvents();
			return f;
		}

		public static T Get<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		public static string Out(Form1 f)
		{
			return Get<TextBox>(f, "textBox_Out").Text;
		}

		/// <summary>Sets the host and presses Ping, then pumps until the run has ended.</summary>
		public static string Ping(Form1 f, string host)
		{
			Get<ComboBox>(f, "comboBox_HostName").Text = host;
			Get<Button>(f, "button_Ping").PerformClick();
			Until(() => Get<Button>(f, "button_Ping").Text == "Ping" && Form1._button_Ping == "Ping");
			return Out(f);
		}

		public static void Until(Func<bool> done, int seconds = 60)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done())
			{
				if (DateTime.Now > end)
					throw new TimeoutException("the window did not get there in time");
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		/// <summary>Runs act on the next visible form of type T, from a timer that ticks while a
		/// modal dialog blocks the test.</summary>
		public static Action OnDialog<T>(Action<T> act) where T : Form
		{
			return OnDialog(typeof(T).Name, f => act((T)f));
		}

		/// <summary>A failed check inside act closes the dialog, and the call handed back throws
		/// it once the test has its thread again.</summary>
		public static Action OnDialog(string typeName, Action<Form> act)
		{
			Exception failed = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.GetType().Name == typeName && f.Visible)
					{
						timer.Stop();
						timer.Dispose();
						try
						{
							act(f);
						}
						catch (Exception e)
						{
							failed = e;
							f.Close();
						}
						return;
					}
				}
			};
			timer.Start();
			return () => { if (failed != null) throw new Exception("in the " + typeName + " window", failed); };
		}

		public static Button FindButton(Control parent, string text)
		{
			foreach (Control c in parent.Controls)
			{
				if (c is Button && c.Text == text)
					return (Button)c;
				Button inside = FindButton(c, text);
				if (inside != null)
					return inside;
			}
			return null;
		}

		/// <summary>Answers the next message box with the button that reads answer, and hands
		/// back its text.</summary>
		public static Func<string> AnswerMessageBox(string answer)
		{
			string text = null;
			OnDialog("MessageBoxForm", box =>
			{
				text = (string)Field(box, "msgbox_text");
				FindButton(box, answer).PerformClick();
			});
			return () => text;
		}

		/// <summary>Answers the next file dialog with path, as a person types it and presses
		/// Open or Save.</summary>
		public static void AnswerFileDialog(FileDialog dialog, string path)
		{
			OnDialog("DialogForm", form =>
			{
				((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
				((Button)Field(dialog, "openSaveButton")).PerformClick();
			});
		}

		public static object Field(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(name, Any);
				if (fi != null)
					return fi.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		/// <summary>Raises a control event through its protected On... method, as the user's
		/// action would.</summary>
		public static void Raise(Control c, string onEvent, EventArgs e)
		{
			c.GetType().GetMethod(onEvent, Any, null, new Type[] { e.GetType() }, null).Invoke(c, new object[] { e });
		}

		/// <summary>Types text into a box and leaves it, which runs its Validated handler.</summary>
		public static void TypeInto(TextBox box, string text)
		{
			box.Text = text;
			Raise(box, "OnValidated", EventArgs.Empty);
		}
	}
}
