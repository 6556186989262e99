/*
 * xUnit tests of the Options dialog, opened from the main window's button, checking what its OK
 * and Cancel leave in Form1's statics, its range checks on number boxes, the host name list tools,
 * the saved file choice and the Misc tab tools that build and rename ip-to-country.wpi from
 * IpToCountry.csv. InOptions runs each check inside the open dialog. Files are written under the
 * temp folder and removed at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WinPing.Tests
{
	public class OptionsTests
	{
		/// <summary>Opens Options with its button, runs act in it, and hands back the dialog's
		/// checks.</summary>
		static void InOptions(Form1 f, Action<Options> act)
		{
			// Set up before the click, as the dialog opens during it; done is called after.
			Action done = Ui.OnDialog<Options>(act);
			Ui.Get<Button>(f, "button_Options").PerformClick();
			done();
		}

		static string Error(Options o, string box)
		{
			return ((ErrorProvider)Ui.Field(o, "errorProvider1")).GetError(Ui.Get<TextBox>(o, box));
		}

		[Fact]
		public void Options_OK_writes_the_settings_back_Cancel_keeps_them_and_the_last_tab_reopens()
		{
			using (Form1 f = Ui.Start())
			{
				InOptions(f, o =>
				{
					// The retries box starts at the default of 4.
					Assert.Equal("4", Ui.Get<TextBox>(o, "textBox_Retries").Text);
					Ui.TypeInto(Ui.Get<TextBox>(o, "textBox_Retries"), "7");
					Ui.Get<CheckBox>(o, "checkBox_InfiniteLoop").Checked = true;
					// Checking infinite loop disables Retries; unchecking No Stop enables the loop
					// count box.
					Assert.False(Ui.Get<TextBox>(o, "textBox_Retries").Enabled);
					Ui.Get<CheckBox>(o, "checkBox_NoStopLoop").Checked = false;
					Assert.True(Ui.Get<TextBox>(o, "textBox_StopLoop").Enabled);
					Ui.TypeInto(Ui.Get<TextBox>(o, "textBox_StopLoop"), "300");
					Ui.Get<Button>(o, "button_OK").PerformClick();
				});
				Assert.Equal(7, Form1.retries);
				Assert.True(Form1.infiniteLoop);
				Assert.False(Form1.noStop);
				Assert.Equal(300, Form1.nbInfiniteLoops);
				// The main window's Auto save box is enabled once infinite loop is on.
				Assert.True(Ui.Get<CheckBox>(f, "checkBox_AutoSave").Enabled);

				InOptions(f, o =>
				{
					Ui.TypeInto(Ui.Get<TextBox>(o, "textBox_Timeout"), "50");
					Ui.Get<TabControl>(o, "tabControl1").SelectedIndex = 2;
					Ui.Get<Button>(o, "button_Cancel").PerformClick();
				});
				// Cancel leaves timeout at 1000 though 50 was typed.
				Assert.Equal(1000, Form1.timeout);
				InOptions(f, o =>
				{
					// The tab chosen before Cancel is the one shown on reopening, and the box
					// shows 1000 again.
					Assert.Equal(2, Ui.Get<TabControl>(o, "tabControl1").SelectedIndex);
					Assert.Equal("1000", Ui.Get<TextBox>(o, "textBox_Timeout").Text);
					Ui.Get<Button>(o, "button_Cancel").PerformClick();
				});
			}
		}

		// Each number box takes its range's ends and refuses the values beyond them or no
		// number at all; while one shows its error, OK leaves the dialog open and Form1 as it was.
		[Fact]
		public void Options_number_boxes_refuse_values_out_of_range_and_block_OK()
		{
			// Each row: box name, value just below the range, lowest, highest, value just above;
			// the Tempo rows use x and the empty text as the last, their highest being
			// int.MaxValue.
			string[][] ranges =
			{
				new[] { "textBox_Timeout", "0", "1", "3000", "3001" },
				new[] { "textBox_Retries", "0", "1", "100", "101" },
				new[] { "textBox_StopLoop", "9", "10", "1000000000", "1000000001" },
				new[] { "textBox_Decimal", "-1", "0", "6", "7" },
				new[] { "textBox_Max_Hostname", "9", "10", "1000", "1001" },
				new[] { "textBox_Tempo", "-1", "0", "2147483647", "x" },
				new[] { "textBox_MultiPing_Tempo", "-1", "0", "2147483647", "" },
			};
			using (Form1 f = Ui.Start())
			{
				InOptions(f, o =>
				{
					foreach (string[] r in ranges)
					{
						TextBox box = Ui.Get<TextBox>(o, r[0]);
						// Below, above and abc must each show Invalid input, and OK must leave the
						// dialog open.
						foreach (string bad in new[] { r[1], r[4], "abc" })
						{
							Ui.TypeInto(box, bad);
							Assert.True(Error(o, r[0]) == "Invalid input", r[0] + " took " + bad);
							Ui.Get<Button>(o, "button_OK").PerformClick();
							Assert.True(o.Visible, "OK closed with " + r[0] + " = " + bad);
						}
						// The two ends must clear the error; the highest stays in the box for the
						// final OK.
						foreach (string good in new[] { r[2], r[3] })
						{
							Ui.TypeInto(box, good);
							Assert.True(Error(o, r[0]) == "", r[0] + " refused " + good);
						}
					}
					Ui.TypeInto(Ui.Get<TextBox>(o, "textBox_Retries"), " 050");
					// " 050" is shown back as 50, which OK then stores in retries.
					Assert.Equal("50", Ui.Get<TextBox>(o, "textBox_Retries").Text);
					Ui.Get<Button>(o, "button_OK").PerformClick();
				});
				// Each box kept its highest value: 3000, 6 and 1000 reach Form1.
				Assert.Equal(3000, Form1.timeout);
				Assert.Equal(50, Form1.retries);
				Assert.Equal(6, Form1.decim);
				Assert.Equal(1000, Form1.max_hostname);
				// Statics put back for later tests.
				Form1.timeout = 1000;
				Form1.decim = 2;
				Form1.tempo_ping = 0;
				Form1.tempo_multiping = 0;
			}
		}

		[Fact]
		public void Host_name_list_is_read_sorted_set_and_handed_to_the_combo_box()
		{
			using (Form1 f = Ui.Start())
			{
				Form1.hostnameList.AddRange(new[] { "127.0.0.1", "localhost" });
				InOptions(f, o =>
				{
					Ui.Get<TabControl>(o, "tabControl1").SelectedIndex = 2;
					TextBox list = Ui.Get<TextBox>(o, "textBox_Hostname");
					Ui.Get<Button>(o, "button_Get_List").PerformClick();
					// Get List shows the list newest first, the reverse of hostnameList's order.
					Assert.Equal("localhost\r\n127.0.0.1\r\nyahoo.com\r\n", list.Text);
					Ui.Get<Button>(o, "button_Sort").PerformClick();
					Assert.Equal("127.0.0.1\r\nlocalhost\r\nyahoo.com\r\n", list.Text);
					// A first line with scheme, upper case, port and path, then an empty line.
					list.Text = "HTTP://Example.org:8080/page\r\n\r\n" + list.Text;
					Ui.Get<Button>(o, "button_Set_List").PerformClick();
					// Set List keeps only the lower-cased host, example.org, and drops the empty
					// line.
					Assert.Equal("example.org\r\n127.0.0.1\r\nlocalhost\r\nyahoo.com\r\n", list.Text);
					Ui.Get<Button>(o, "button_OK").PerformClick();
				});
				// The combo box gets the list in the text box's order.
				Assert.Equal(new[] { "example.org", "127.0.0.1", "localhost", "yahoo.com" },
				             Ui.Get<ComboBox>(f, "comboBox_HostName").Items.Cast<string>().ToArray());
			}
		}

		// OK keeps the newest Max. entries of a longer list, the ones at its end.
		[Fact]
		public void Host_name_list_is_cut_to_Max_at_OK()
		{
			using (Form1 f = Ui.Start())
			{
				// Eleven added to whatever the list held; max 10 keeps the last ten.
				for (int i = 1; i <= 11; i++)
					Form1.hostnameList.Add("127.0.0." + i);
				InOptions(f, o =>
				{
					Ui.TypeInto(Ui.Get<TextBox>(o, "textBox_Max_Hostname"), "10");
					Ui.Get<Button>(o, "button_OK").PerformClick();
				});
				Assert.Equal(10, Form1.hostnameList.Count);
				Assert.Equal("127.0.0.2", Form1.hostnameList[0]);
				Assert.Equal("127.0.0.11", Ui.Get<ComboBox>(f, "comboBox_HostName").Items[0]);
			}
		}

		[Fact]
		public void Saved_file_Change_picks_the_file_that_Auto_save_writes()
		{
			// GetTempFileName creates the file, so the dialog gets a path that exists.
			string file = Path.GetTempFileName();
			using (Form1 f = Ui.Start())
			{
				InOptions(f, o =>
				{
					Ui.AnswerFileDialog((FileDialog)Ui.Field(o, "openFileDialog1"), file);
					Ui.Get<Button>(o, "button_ChangeFile").PerformClick();
					Ui.Get<Button>(o, "button_OK").PerformClick();
				});
				Assert.Equal(file, Form1.strFileName);
			}
			File.Delete(file);
		}

		/// <summary>
		/// Two lines starting with # and four rows of seven quoted fields; the built file keeps the
		/// first two fields and the seventh in upper case.
		/// </summary>
		const string Csv = "# IpToCountry.csv made for the test\n# \"from\",\"to\",...\n"
			+ "\"0\",\"16777215\",\"iana\",\"410227200\",\"ZZ\",\"ZZZ\",\"Reserved\"\n"
			+ "\"16777216\",\"16777471\",\"apnic\",\"1313020800\",\"AU\",\"AUS\",\"Australia\"\n"
			+ "\"2130706432\",\"2147483647\",\"iana\",\"410227200\",\"ZZ\",\"ZZZ\",\"Loopback\"\n"
			+ "\"3232235520\",\"3232301055\",\"iana\",\"410227200\",\"ZZ\",\"ZZZ\",\"Private\"\n";

		/// <summary>Presses a Misc tab button that opens a file dialog, answering it with path.</summary>
		static void Open(Options o, string button, string path)
		{
			Ui.AnswerFileDialog((FileDialog)Ui.Field(o, "openFileDialog1"), path);
			Ui.Get<Button>(o, button).PerformClick();
		}

		[Fact]
		public void Update_builds_ip_to_country_wpi_lists_its_names_and_replaces_them()
		{
			string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "winping-csv")).FullName;
			File.WriteAllText(Path.Combine(dir, "IpToCountry.csv"), Csv);
			string wpi = Path.Combine(dir, "ip-to-country.wpi");
			using (Form1 f = Ui.Start())
			{
				InOptions(f, o =>
				{
					Ui.Get<TabControl>(o, "tabControl1").SelectedIndex = 2;
					Open(o, "button_Open_and_Create", Path.Combine(dir, "IpToCountry.csv"));
					// Empty lines are left out of the comparison.
					Assert.Equal(new[] { "0,16777215,RESERVED", "16777216,16777471,AUSTRALIA", "2130706432,2147483647,LOOPBACK", "3232235520,3232301055,PRIVATE" },
					             File.ReadAllLines(wpi).Where(l => l != "").ToArray());
					// The build leaves no temp_ip.txt behind in the folder.
					Assert.False(File.Exists(Path.Combine(dir, "temp_ip.txt")));

					Open(o, "button_Open_txt_File", wpi);
					TextBox old = Ui.Get<TextBox>(o, "textBox_Old_Countries");
					Ui.Get<Button>(o, "button_Get_Countries_List").PerformClick();
					Assert.Equal("AUSTRALIA\r\nLOOPBACK\r\nRESERVED\r\nPRIVATE\r\n", old.Text);
					// Alpha sorts the names alphabetically: PRIVATE moves before RESERVED.
					Ui.Get<RadioButton>(o, "radioButton_Alpha").Checked = true;
					Ui.Get<Button>(o, "button_Get_Countries_List").PerformClick();
					Assert.Equal("AUSTRALIA\r\nLOOPBACK\r\nPRIVATE\r\nRESERVED\r\n", old.Text);

					// The new names typed, each line ended with Enter ("\n" in Mono's text box).
					old.Text = "LOOPBACK\r\nPRIVATE\r\n";
					Ui.Get<TextBox>(o, "textBox_New_Countries").Text = "LOCAL HOST\nPRIVATE NETWORK\n";
					// Yes is arranged before the button since its confirmation opens during the
					// click.
					Func<string> asked = Ui.AnswerMessageBox("Yes");
					Ui.Get<Button>(o, "button_Replace_List").PerformClick();
					Assert.StartsWith("This operation permanently replaces", asked());
					Ui.Get<Button>(o, "button_Cancel").PerformClick();
				});
				// The file was rewritten at Replace; Cancel afterwards does not undo it.
				Assert.Contains("2130706432,2147483647,LOCAL HOST", File.ReadAllText(wpi));
				Assert.Contains("3232235520,3232301055,PRIVATE NETWORK", File.ReadAllText(wpi));
			}
			Directory.Delete(dir, true);
		}

		// A CSV under another name, old and new lists of unequal length, and a row with too few
		// fields each show their message; the short row still leaves no temp_ip.txt behind. The
		// CSV has Windows line endings, as the downloaded one does: the rows before the short one
		// are built.
		[Fact]
		public void Update_refuses_a_wrong_file_name_unequal_lists_and_a_short_row()
		{
			string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "winping-bad")).FullName;
			// Same content under another name is refused before any file is built.
			File.WriteAllText(Path.Combine(dir, "countries.csv"), Csv);
			// The extra row has only three fields.
			File.WriteAllText(Path.Combine(dir, "IpToCountry.csv"), (Csv + "\"3232301056\",\"3232301311\",\"iana\"\n").Replace("\n", "\r\n"));
			using (Form1 f = Ui.Start())
			{
				InOptions(f, o =>
				{
					Ui.Get<TabControl>(o, "tabControl1").SelectedIndex = 2;
					Func<string> said = Ui.AnswerMessageBox("OK");
					Open(o, "button_Open_and_Create", Path.Combine(dir, "countries.csv"));
					Assert.Equal("Invalid File Name.", said());
					Assert.False(File.Exists(Path.Combine(dir, "ip-to-country.wpi")));

					said = Ui.AnswerMessageBox("OK");
					Open(o, "button_Open_and_Create", Path.Combine(dir, "IpToCountry.csv"));
					// The message carries the array-bounds error raised by the short row.
					Assert.Contains("outside the bounds of the array", said());
					Assert.False(File.Exists(Path.Combine(dir, "temp_ip.txt")));
					Assert.Contains("3232235520,3232301055,PRIVATE", File.ReadAllText(Path.Combine(dir, "ip-to-country.wpi")));

					Open(o, "button_Open_txt_File", Path.Combine(dir, "ip-to-country.wpi"));
					Ui.Get<TextBox>(o, "textBox_Old_Countries").Text = "LOOPBACK\r\nPRIVATE";
					Ui.Get<TextBox>(o, "textBox_New_Countries").Text = "LOCAL HOST";
					said = Ui.AnswerMessageBox("OK");
					Ui.Get<Button>(o, "button_Replace_List").PerformClick();
					// Two old names against one new is refused, and the file keeps LOOPBACK.
					Assert.Equal("There are not the same number of items for the 2 lists.", said());
					Ui.Get<Button>(o, "button_Cancel").PerformClick();
				});
				Assert.Contains("LOOPBACK", File.ReadAllText(Path.Combine(dir, "ip-to-country.wpi")));
			}
			Directory.Delete(dir, true);
		}

		[Fact]
		public void Download_link_hands_its_address_to_xdg_open()
		{
			// A recording xdg-open first on PATH: no browser starts and nothing reaches the network.
			string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "winping-xdg")).FullName;
			string opened = Path.Combine(dir, "opened.txt");
			File.Delete(opened);
			// The script appends all its arguments to opened.txt.
			File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\nprintf '%s' \"$*\" >> '" + opened + "'\n");
			// chmod makes it runnable; WaitForExit so it is executable before any launch.
			System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
			string path = Environment.GetEnvironmentVariable("PATH");
			// Prepended with a colon so this folder is searched first.
			Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
			try
			{
				using (Form1 f = Ui.Start())
				{
					InOptions(f, o =>
					{
						LinkLabel link = Ui.Get<LinkLabel>(o, "linkLabel1");
						// The click is raised on the label's first link.
						Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
						Ui.Until(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0, 10);
						// The dialog stays open after the link is used.
						Assert.True(o.Visible);
						Ui.Get<Button>(o, "button_Cancel").PerformClick();
					});
				}
				Assert.Equal("http://software77.net/geo-ip/", File.ReadAllText(opened));
			}
			finally
			{
				// PATH is restored even when an assertion fails.
				Environment.SetEnvironmentVariable("PATH", path);
				Directory.Delete(dir, true);
			}
		}
	}
}
