/*
 * xUnit tests of the ping loop run from the Ping button: stopping it, the 200-ping run with its
 * Too Fast dialog, Auto save, the Save button and MultiPing started from Options. Loop settings
 * are set on Form1's statics before pinging, and Idle tells when a run has fully ended by checking
 * the button and Form1._button_Ping together.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace WinPing.Tests
{
	public class LoopTests
	{
		static bool Idle(Form1 f)
		{
			Button ping = Ui.Get<Button>(f, "button_Ping");
			// Both the button's text and the static _button_Ping must read Ping, and the button
			// must be enabled, since Stop disables it for a while.
			return ping.Enabled && ping.Text == "Ping" && Form1._button_Ping == "Ping";
		}

		[Fact]
		public void Stop_aborts_the_loop_and_writes_the_summary()
		{
			using (Form1 f = Ui.Start())
			{
				Form1.infiniteLoop = true;
				// Off so no Too Fast dialog can stop this test while the loop runs.
				Form1.tooFast = false;
				Ui.Get<ComboBox>(f, "comboBox_HostName").Text = "127.0.0.1";
				Button ping = Ui.Get<Button>(f, "button_Ping");
				ping.PerformClick();
				Ui.Until(() => Ui.Out(f).Contains("\r\n5   "));
				Assert.Equal("Stop", ping.Text);
				ping.PerformClick();
				// Right after Stop the button is disabled until the loop has wound down.
				Assert.False(ping.Enabled);
				Ui.Until(() => Idle(f));
				string text = Ui.Out(f);
				Assert.Matches(@" --> .*\r\nDuration: \d\d:\d\d:\d\d\.\d{3}\r\n", text);
				Assert.EndsWith("\r\nStopped Ping\r\n", text);
				Assert.True(Ui.Get<Button>(f, "button_Options").Enabled);
			}
		}

		// 200 Loops as the Ping button starts them: the box is cleared at 100, the Too Fast
		// dialog comes once and OK lets the loop go on, and the header is written again at the end.
		[Fact]
		public void Loop_of_200_shows_Too_Fast_once_and_rewrites_the_header_at_the_end()
		{
			using (Form1 f = Ui.Start())
			{
				Form1.infiniteLoop = true;
				Form1.noStop = false;
				Form1.nbInfiniteLoops = 200;
				int shown = 0;
				// Each time the dialog opens, shown goes up before OK is pressed.
				Ui.OnDialog<InfosCPU>(d =>
				{
					shown++;
					Ui.Get<Button>(d, "button_OK").PerformClick();
				});
				Ui.Ping(f, "127.0.0.1");
				string text = Ui.Out(f);
				Assert.Equal(1, shown);
				Assert.StartsWith("101 ", text);
				Assert.Contains("\r\n200   Reply from 127.0.0.1 in", text);
				Assert.Matches(@"\r\n\r\n\d+/\d+/\d+ [^\r]* --> [^\r]*\r\nDuration: [\d:.]+\r\nping:  127\.0\.0\.1  \( localhost \)", text);
				Assert.Empty(Application.OpenForms.OfType<InfosCPU>());
			}
		}

		[Fact]
		public void Auto_save_writes_the_saved_file_every_100_pings_and_at_the_end()
		{
			string file = Path.GetTempFileName();
			try
			{
				using (Form1 f = Ui.Start())
				{
					Form1.infiniteLoop = true;
					Form1.noStop = false;
					Form1.nbInfiniteLoops = 150;
					Form1.tooFast = false;
					Form1.strFileName = file;
					Ui.Get<CheckBox>(f, "checkBox_AutoSave").Checked = true;
					// With Auto save checked, Save and Clear are disabled.
					Assert.False(Ui.Get<Button>(f, "button_Save").Enabled);
					Assert.False(Ui.Get<Button>(f, "button_Clear").Enabled);
					Ui.Ping(f, "127.0.0.1");
					string saved = File.ReadAllText(file);
					Assert.StartsWith("\r\n", saved);
					Assert.Contains("\r\n100   Reply", saved);
					Assert.Contains("\r\n150   Reply", saved);
					// Label in KB from the saved text's length, e.g. 3072 characters give 3 KB
					// formatted with F.
					Assert.Equal("Saved: " + (saved.Length / 1024.0).ToString("F") + " KB", Ui.Get<Label>(f, "label_Size").Text);
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void Save_button_writes_the_output_to_the_chosen_file()
		{
			string file = Path.Combine(Path.GetTempPath(), "winping-save.txt");
			File.Delete(file);
			try
			{
				using (Form1 f = Ui.Start())
				{
					Form1.retries = 1;
					Ui.Ping(f, "127.0.0.1");
					Ui.AnswerFileDialog((FileDialog)Ui.Field(f, "saveFileDialog1"), file);
					Ui.Get<Button>(f, "button_Save").PerformClick();
					Assert.Equal(Ui.Out(f), File.ReadAllText(file));
					// Without Auto save the label gives the size in bytes, equal to the output's
					// length.
					Assert.Equal("Saved: " + Ui.Out(f).Length + " Bytes", Ui.Get<Label>(f, "label_Size").Text);
					Assert.Equal(file, Form1.strFileName);
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void MultiPing_pings_each_host_after_OK_and_writes_the_MultiPing_duration()
		{
			using (Form1 f = Ui.Start())
			{
				// Typed lines end with "\n" alone in Mono's text box.
				Action done = Ui.OnDialog<Options>(o =>
				{
					Ui.Get<CheckBox>(o, "checkBox_MultiPing").Checked = true;
					// The empty line is dropped: multi_list keeps three hosts.
					Ui.TypeInto(Ui.Get<TextBox>(o, "textBox_URL"), "127.0.0.1\nlocalhost\n\n[::1]");
					Ui.Get<Button>(o, "button_OK").PerformClick();
				});
				Ui.Get<Button>(f, "button_Options").PerformClick();
				done();
				Assert.Equal(new[] { "127.0.0.1", "localhost", "[::1]" }, Form1.multi_list);
				Assert.Equal("Stop", Ui.Get<Button>(f, "button_Ping").Text);
				Ui.Until(() => Idle(f));
				string text = Ui.Out(f);
				Assert.Equal(8, Regex.Matches(text, @"\r\nReply from 127\.0\.0\.1 in").Count);
				Assert.Equal(4, Regex.Matches(text, @"\r\nReply from ::1 in").Count);
				Assert.True(text.IndexOf("ping:  localhost") < text.IndexOf("ping:  ::1"));
				Assert.Matches(@"\r\nMultiPing Duration: [\d:.]+\r\n\r\n$", text);
			}
		}
	}
}
