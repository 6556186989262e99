/*
 * xUnit tests of the main window: pinging loopback and local names with the output options, bad
 * input, IPv6 bracketing, the host name history, the country line, Clear, About, Traffic and the
 * window options. Most read the output text and match it with regular expressions; Count gives the
 * number of matches. WindowOptions is shared with the Graph_Options test.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace WinPing.Tests
{
	public class PingTests
	{
		static int Count(string text, string pattern)
		{
			return Regex.Matches(text, pattern).Count;
		}

		[Fact]
		public void Start_opens_the_main_window_and_every_window_loads_its_icon()
		{
			using (Form1 f = Ui.Start())
			{
				foreach (string name in new[] { "button_Ping", "button_Options", "button_Save", "button_Clear", "button_Graph", "button_Traffic", "button_About" })
					Assert.True(Ui.Get<Button>(f, name).Visible, name);
				Assert.NotNull(f.Icon);
				// Each window is built and disposed only to see that its icon resource loads.
				using (Options o = new Options()) Assert.NotNull(o.Icon);
				using (Graph g = new Graph()) Assert.NotNull(g.Icon);
				using (Graph_Options go = new Graph_Options()) Assert.NotNull(go.Icon);
			}
		}

		// The Ping button runs on the worker thread with Mono's cross-thread check on, so a
		// control changed off the window's thread, or a caret put before the text, loses replies.
		[Fact]
		public void Ping_button_shows_the_header_and_four_replies_from_127_0_0_1()
		{
			using (Form1 f = Ui.Start())
			{
				string text = Ui.Ping(f, "127.0.0.1");
				// The header date may end in AM or PM, depending on culture.
				Assert.Matches(@"\r\n\d+/\d+/\d+ [\d:]+ *(AM|PM)?\r\nping:  127\.0\.0\.1", text);
				// Four replies, the default retry count.
				Assert.Equal(4, Count(text, @"\r\nReply from 127\.0\.0\.1 in +\d+ ms"));
				Assert.Equal("127.0.0.1 - WinPing", f.Text);
				Assert.True(Ui.Get<Button>(f, "button_Options").Enabled);
			}
		}

		[Fact]
		public void Ping_options_number_the_lines_and_add_bytes_TTL_and_duration()
		{
			using (Form1 f = Ui.Start())
			{
				Form1.retries = 10;
				Form1.showBytes = true;
				Form1.showTTL = true;
				string text = Ui.Ping(f, "localhost");
				// Set back right after the ping, so a failing assertion below does not leave them
				// on.
				Form1.showBytes = false;
				Form1.showTTL = false;
				Assert.Equal(10, Count(text, @"\r\n\d+ +Reply from 127\.0\.0\.1 in +\d+ ms ; Bytes: 32 ; TTL: \d+"));
				Assert.Contains("\r\n10    Reply", text);
				Assert.Matches(@" --> .*\r\nDuration: \d\d:\d\d:\d\d\.\d{3}", text);

				Form1.retries = 2;
				Form1.only_duration = true;
				Form1.duration_Inf_10 = true;
				text = Ui.Ping(f, "127.0.0.1");
				// Only output after the last ping: header is checked; that run shows Duration
				// right after its last reply and no arrow line.
				Assert.Matches(@"\r\nReply from 127\.0\.0\.1 in +\d+ ms\r\nDuration: ", text.Substring(text.LastIndexOf("ping:")));
				Assert.DoesNotContain("-->", text.Substring(text.LastIndexOf("ping:")));
			}
		}

		[Fact]
		public void Ping_of_the_empty_box_pings_the_local_machine_by_its_name()
		{
			using (Form1 f = Ui.Start())
			{
				string text = Ui.Ping(f, "");
				// An empty box pings the machine's own host name, from Dns.GetHostName.
				Assert.Contains("ping:  " + System.Net.Dns.GetHostName() + "  ( ", text);
				Assert.Equal(4, Count(text, @"\r\nReply from "));
			}
		}

		[Fact]
		public void Ping_of_bad_input_or_an_unresolved_name_says_so_and_gives_the_button_back()
		{
			using (Form1 f = Ui.Start())
			{
				// An unclosed bracket is refused as bad format.
				Assert.Contains("Invalid Input Format.", Ui.Ping(f, "http://[::1"));
				// A 70-character label is refused by the resolver itself, so nothing is looked up.
				Assert.EndsWith("\r\nUnknown host\r\n", Ui.Ping(f, new string('a', 70)));
				Assert.DoesNotContain("Reply from", Ui.Out(f));
				Assert.True(Ui.Get<Button>(f, "button_Options").Enabled);
			}
		}

		[Fact]
		public void IPv6_address_is_bracketed_by_Add_and_pinged()
		{
			using (Form1 f = Ui.Start())
			{
				ComboBox host = Ui.Get<ComboBox>(f, "comboBox_HostName");
				Button add = Ui.Get<Button>(f, "button_addBracket");
				// A bare IPv6 address enables Add, which brackets it and then disables itself.
				host.Text = "::1";
				Assert.True(add.Enabled);
				add.PerformClick();
				Assert.Equal("[::1]", host.Text);
				Assert.False(add.Enabled);
				Ui.Get<Button>(f, "button_Ping").PerformClick();
				// The static and the button text must both be back to Ping.
				Ui.Until(() => Form1._button_Ping == "Ping" && Ui.Get<Button>(f, "button_Ping").Text == "Ping");
				Assert.Equal(4, Count(Ui.Out(f), @"\r\nReply from ::1 in"));
			}
		}

		[Fact]
		public void Shows_Country_name_prints_the_range_name_from_ip_to_country_wpi()
		{
			// GetCountry reads the file beside the program that runs, here the test host.
			string wpi = System.IO.Path.Combine(Application.StartupPath, "ip-to-country.wpi");
			System.IO.File.Copy("ip-to-country.wpi", wpi, true);
			try
			{
				using (Form1 f = Ui.Start())
				{
					Form1.showCountry = true;
					string text = Ui.Ping(f, "127.0.0.1");
					Form1.showCountry = false;
					Assert.Contains("ping:  127.0.0.1  ( localhost )\r\nLOOPBACK\r\nReply from", text);
				}
			}
			finally
			{
				System.IO.File.Delete(wpi);
			}
		}

		[Fact]
		public void Pinged_hosts_go_to_the_combo_box_newest_first_and_at_most_max()
		{
			using (Form1 f = Ui.Start())
			{
				ComboBox host = Ui.Get<ComboBox>(f, "comboBox_HostName");
				Form1.retries = 1;
				Ui.Ping(f, "127.0.0.1");
				Ui.Ping(f, "localhost");
				Ui.Ping(f, "127.0.0.1");
				Assert.Equal(new[] { "localhost", "127.0.0.1", "yahoo.com" }, host.Items.Cast<string>().ToArray());
				Assert.Equal(new[] { "yahoo.com", "127.0.0.1", "localhost" }, Form1.hostnameList.ToArray());

				// Fill the combo box to max_hostname with made-up addresses.
				for (int i = 2; host.Items.Count < Form1.max_hostname; i++)
					host.Items.Add("127.0.0." + i);
				Ui.Ping(f, "[::1]");
				// A new host keeps the count at the maximum; it is shown as ::1, without brackets.
				Assert.Equal(Form1.max_hostname, host.Items.Count);
				Assert.Equal("::1", host.Items[0]);
			}
		}

		[Fact]
		public void Clear_empties_the_output()
		{
			using (Form1 f = Ui.Start())
			{
				Form1.retries = 1;
				Ui.Ping(f, "127.0.0.1");
				Ui.Get<Button>(f, "button_Clear").PerformClick();
				Assert.Equal("", Ui.Out(f));
			}
		}

		[Fact]
		public void About_shows_the_version()
		{
			using (Form1 f = Ui.Start())
			{
				// Filled by the handler while the About dialog is open, read after it closes.
				string shown = null;
				Ui.OnDialog<About>(a =>
				{
					shown = Ui.Get<Label>(a, "label_Version").Text;
					Ui.Get<Button>(a, "button_OK").PerformClick();
				});
				Ui.Get<Button>(f, "button_About").PerformClick();
				Assert.Equal(Form1.version, shown);
				Assert.Matches(@"^WinPing 1\.6\.\d{4}$", shown);
			}
		}

		[Fact]
		public void Traffic_starts_NetTraffic_exe()
		{
			using (Form1 f = Ui.Start())
			{
				// Lists the ids of processes whose /proc cmdline holds NetTraffic.exe; a process
				// may exit between listing and reading, so read errors count as no match.
				Func<int[]> running = () => System.IO.Directory.GetDirectories("/proc")
					.Where(d => char.IsDigit(System.IO.Path.GetFileName(d)[0]))
					.Where(d => { try { return System.IO.File.ReadAllText(d + "/cmdline").Contains("NetTraffic.exe"); } catch { return false; } })
					.Select(d => int.Parse(System.IO.Path.GetFileName(d))).ToArray();
				// Taken before the click so only processes started by it are killed.
				int[] before = running();
				Ui.Get<Button>(f, "button_Traffic").PerformClick();
				// The child may not have run exec yet, and then still shows the test's own cmdline.
				int[] started = null;
				Ui.Until(() => (started = running().Except(before).ToArray()).Length > 0, 10);
				// Killed so no NetTraffic.exe keeps running after the test.
				foreach (int id in started)
					System.Diagnostics.Process.GetProcessById(id).Kill();
			}
		}

		/// <summary>Checks the Top, Transparent and No Border boxes of a window, and the drag
		/// that moves it while it has no border.</summary>
		internal static void WindowOptions(Form window, Control dragged, FormBorderStyle bordered)
		{
			Ui.Get<CheckBox>(window, "checkBox_Top").Checked = true;
			Assert.True(window.TopMost);
			Ui.Get<CheckBox>(window, "checkBox_Transparent").Checked = true;
			// Transparent sets opacity 0.7, compared to two decimal places.
			Assert.Equal(0.7, window.Opacity, 2);
			Ui.Get<CheckBox>(window, "checkBox_NoBorder").Checked = true;
			Assert.Equal(FormBorderStyle.None, window.FormBorderStyle);

			System.Drawing.Point at = window.Location;
			// Down at (10,10), move to (30,15): the window must move by 20 right and 5 down.
			Ui.Raise(dragged, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
			Ui.Raise(dragged, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 15, 0));
			Ui.Raise(dragged, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 30, 15, 0));
			Assert.Equal(new System.Drawing.Point(at.X + 20, at.Y + 5), window.Location);

			Ui.Get<CheckBox>(window, "checkBox_NoBorder").Checked = false;
			// Clearing No Border restores the style passed in, FixedDialog or Sizable.
			Assert.Equal(bordered, window.FormBorderStyle);
			Ui.Get<CheckBox>(window, "checkBox_Transparent").Checked = false;
			Assert.Equal(1.0, window.Opacity, 2);
		}

		[Fact]
		public void Top_Transparent_and_No_Border_change_the_main_window_and_it_drags()
		{
			// The output box is the drag target on the main window.
			using (Form1 f = Ui.Start())
				WindowOptions(f, Ui.Get<TextBox>(f, "textBox_Out"), FormBorderStyle.Sizable);
		}
	}
}
