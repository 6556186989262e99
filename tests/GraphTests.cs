/*
 * xUnit tests that open Graph from the main window, and Graph_Options from Graph, most after
 * pinging the loopback address, then check labels, Form1 statics and the drawn frame. Pixels is
 * how drawing is checked: it pumps messages, then counts pixels near one colour, so each curve is
 * told apart by its colour. Some tests set changed statics back before they end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WinPing.Tests
{
	public class GraphTests
	{
		static Graph OpenGraph(Form1 f)
		{
			// Single throws unless exactly one Graph is open, so a second graph left open by
			// another step would fail here.
			Ui.Get<Button>(f, "button_Graph").PerformClick();
			return Application.OpenForms.OfType<Graph>().Single();
		}

		static Graph_Options OpenGraphOptions(Graph g)
		{
			Ui.Get<Button>(g, "button_Graph_Options").PerformClick();
			return Application.OpenForms.OfType<Graph_Options>().Single();
		}

		/// <summary>Lets the graph draw a new frame and counts its pixels of one colour.</summary>
		static int Pixels(Graph g, Color colour)
		{
			// About 700 ms of message pumping on the test thread, in 10 ms sleeps, gives the
			// graph's drawing time to run before the image is read.
			DateTime end = DateTime.Now.AddMilliseconds(700);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			Bitmap frame = (Bitmap)Ui.Get<PictureBox>(g, "pictureBox1").Image;
			int n = 0;
			for (int x = 0; x < frame.Width; x++)
				for (int y = 0; y < frame.Height; y++)
				{
					// Lines are drawn smoothed on a clear bitmap, so their edges keep the colour
					// at a lower alpha.
					Color p = frame.GetPixel(x, y);
					// A pixel counts when it is not fully transparent and its summed channel
					// difference is under 24; pure red (255,0,0) matches (250,8,6) at 5+8+6=19,
					// while orange (255,165,0) is 165 away and does not.
					if (p.A > 0 && Math.Abs(p.R - colour.R) + Math.Abs(p.G - colour.G) + Math.Abs(p.B - colour.B) < 24)
						n++;
				}
			return n;
		}

		[Fact]
		public void Graph_draws_the_average_and_the_points_and_its_buttons_change_the_scales()
		{
			using (Form1 f = Ui.Start())
			{
				Graph g = OpenGraph(f);
				Form1.retries = 10;
				Ui.Ping(f, "127.0.0.1");
				// The graph's count must reach 10 before its average label is compared with
				// Form1.average in F2 format.
				Ui.Until(() => Ui.Get<Label>(g, "label_count").Text == "Count: 10");
				Assert.Equal("Average: " + Form1.average.ToString("F2") + " ms", Ui.Get<Label>(g, "label_average").Text);
				Assert.Equal("127.0.0.1 - Graph", g.Text);

				for (int i = 0; i < 4; i++)
					Ui.Get<Button>(g, "button_scaleY_plus").PerformClick();
				// Result dropped: the call only lets the scale change reach the label and the
				// frame.
				Pixels(g, Color.Red);
				Assert.Equal("9", Ui.Get<Label>(g, "label_yScale").Text);
				Assert.True(Pixels(g, Color.Red) > 0, "no red pixels");
				Assert.True(Pixels(g, Color.Blue) > 0, "no blue pixels");
				Ui.Get<CheckBox>(g, "checkBox_Show_Points").Checked = false;
				// Unchecking the box removes every blue pixel and clears Form1.show_Points, so
				// blue is the points' colour.
				Assert.Equal(0, Pixels(g, Color.Blue));
				Assert.False(Form1.show_Points);
				Ui.Get<CheckBox>(g, "checkBox_Show_Points").Checked = true;

				// The last curve is the run before, here one whose averages were 0.5 ms.
				Assert.Equal(0, Pixels(g, Color.Green));
				Ui.Get<CheckBox>(g, "checkBox_Show_Last_Curve").Checked = true;
				for (int i = 0; i < Form1.colAverage1000.Count; i++)
					Form1.colAverage1000[i] = 0.5;
				// This run turns the edited values into the run before, which the green curve
				// shows.
				Ui.Ping(f, "localhost");
				Assert.True(Pixels(g, Color.Green) > 0, "no green pixels");
				Ui.Get<CheckBox>(g, "checkBox_Show_Last_Curve").Checked = false;

				Assert.Equal("90", Ui.Get<Label>(g, "label_x9").Text);
				Ui.Get<Button>(g, "button_scaleX_minus").PerformClick();
				Pixels(g, Color.Red);
				Assert.Equal("3", Ui.Get<Label>(g, "label_xScale").Text);
				// One minus click makes label_x9 go from 90 to 900, a tenfold step.
				Assert.Equal("900", Ui.Get<Label>(g, "label_x9").Text);
				g.Close();
			}
		}

		[Fact]
		public void Graph_Options_saves_the_curve_and_loads_it_as_curve_3_in_its_colour()
		{
			string file = Path.Combine(Path.GetTempPath(), "winping.pcurve");
			// Deleted first so a file from an earlier run cannot satisfy the header check.
			File.Delete(file);
			using (Form1 f = Ui.Start())
			{
				Graph g = OpenGraph(f);
				Form1.retries = 10;
				Ui.Ping(f, "127.0.0.1");
				Graph_Options go = OpenGraphOptions(g);
				Ui.Until(() => Ui.Get<Button>(go, "button_Save").Enabled);
				Ui.AnswerFileDialog((FileDialog)Ui.Field(go, "saveFileDialog1"), file);
				Ui.Get<Button>(go, "button_Save").PerformClick();
				Assert.StartsWith("colAverage1000\r\n", File.ReadAllText(file));

				Ui.AnswerFileDialog((FileDialog)Ui.Field(go, "openFileDialog1"), file);
				Ui.Get<Button>(go, "button_Load3").PerformClick();
				// Loading into slot 3 fills all three sto3 series with exact copies of the current
				// ones.
				Assert.Equal(Form1.colAverage1000.ToArray(), Form1.sto3_colAverage1000.ToArray());
				Assert.Equal(Form1.colAverage10000.ToArray(), Form1.sto3_colAverage10000.ToArray());
				Assert.Equal(Form1.colAverage100000.ToArray(), Form1.sto3_colAverage100000.ToArray());

				((ColorDialog)Ui.Field(go, "colorDialog1")).Color = Color.Orange;
				// The colour is set on the dialog before it opens, so pressing its OK returns
				// orange.
				Ui.OnDialog("DialogForm", d => Ui.FindButton(d, "OK").PerformClick());
				Ui.Get<Button>(go, "button_Color3").PerformClick();
				Assert.Equal(Color.Orange.ToArgb(), Form1.color3.ToArgb());
				Assert.Equal(Color.Orange.ToArgb(), Ui.Get<TextBox>(go, "textBox_Curve3").ForeColor.ToArgb());
				Ui.TypeInto(Ui.Get<TextBox>(go, "textBox_Curve3"), "Run of ten");
				Assert.Equal("Run of ten", Form1.textCurve3);

				string half = (0.5).ToString();
				// Three sections, each a header line then values; only the first has values, three
				// of 0.5, and a blank line ends it.
				File.WriteAllText(file, "colAverage1000\r\n" + half + "\r\n" + half + "\r\n" + half + "\r\n\r\ncolAverage10000\r\n\r\ncolAverage100000\r\n");
				Ui.AnswerFileDialog((FileDialog)Ui.Field(go, "openFileDialog1"), file);
				Ui.Get<Button>(go, "button_Load3").PerformClick();
				Assert.Equal(new[] { 0.5, 0.5, 0.5 }, Form1.sto3_colAverage1000.ToArray());
				for (int i = 0; i < 4; i++)
					Ui.Get<Button>(g, "button_scaleY_plus").PerformClick();
				Assert.Equal(0, Pixels(g, Color.Orange));
				Ui.Get<CheckBox>(go, "checkBox_Show3").Checked = true;
				Assert.True(Pixels(g, Color.Orange) > 0, "no orange pixels");
				Ui.Get<CheckBox>(go, "checkBox_Show3").Checked = false;

				Ui.Get<CheckBox>(go, "checkBox_show_CurrentCurve").Checked = false;
				Assert.Equal(0, Pixels(g, Color.Red));
				Ui.Get<CheckBox>(go, "checkBox_show_CurrentCurve").Checked = true;
				Assert.True(Pixels(g, Color.Red) > 0, "no red pixels");
				g.Close();
			}
			File.Delete(file);
		}

		// A file that is not a Ping Curve file, or one cut short, is refused with one message.
		[Fact]
		public void Graph_Options_Load_refuses_a_file_that_is_not_a_ping_curve()
		{
			string file = Path.Combine(Path.GetTempPath(), "winping-bad.pcurve");
			using (Form1 f = Ui.Start())
			{
				Graph_Options go = OpenGraphOptions(OpenGraph(f));
				// The first text has a wrong header, the second stops before the third section.
				foreach (string text in new[] { "colAverage100\r\n1\r\n", "colAverage1000\r\n1\r\n\r\ncolAverage10000\r\n2\r\n" })
				{
					File.WriteAllText(file, text);
					Ui.AnswerFileDialog((FileDialog)Ui.Field(go, "openFileDialog1"), file);
					// Answered before the click, since the message shows during it.
					Func<string> said = Ui.AnswerMessageBox("OK");
					Ui.Get<Button>(go, "button_Load1").PerformClick();
					Assert.Equal("Ping Curve File could not be read.\r\n", said());
				}
			}
			File.Delete(file);
		}

		[Fact]
		public void Y_offset_Go_takes_0_to_2000_only_with_Auto_off()
		{
			using (Form1 f = Ui.Start())
			{
				Graph_Options go = OpenGraphOptions(OpenGraph(f));
				Button goButton = Ui.Get<Button>(go, "button_Y_offset_Go");
				TextBox offset = Ui.Get<TextBox>(go, "textBox_Y_offset");
				Assert.False(goButton.Enabled);
				Ui.Get<CheckBox>(go, "checkBox_Y_offset_Auto").Checked = false;
				Assert.False(Graph_Options.y_offset_auto);
				// Reset to 0 so that each refused value can be seen to leave it unchanged.
				Form1.go_offset = 0;
				ErrorProvider errors = (ErrorProvider)Ui.Field(go, "errorProvider1");
				// Above 2000, below 0 and not a number each set the error and leave go_offset at
				// 0.
				foreach (string bad in new[] { "2000.5", "-1", "abc" })
				{
					offset.Text = bad;
					goButton.PerformClick();
					Assert.Equal("Invalid input", errors.GetError(offset));
					Assert.Equal(0, Form1.go_offset);
				}
				offset.Text = "437.6";
				goButton.PerformClick();
				Assert.Equal("", errors.GetError(offset));
				Assert.Equal(437.6, Form1.go_offset);
				Assert.Equal(430, Graph.y0_100);
				double before = Graph.y0_100;
				Ui.Get<Button>(go, "button_Plus_Y_offset").PerformClick();
				Assert.True(Graph.y0_100 > before);
				Ui.Get<Button>(go, "button_Minus_Y_offset").PerformClick();
				Assert.Equal(before, Graph.y0_100);
				Ui.Get<CheckBox>(go, "checkBox_Y_offset_Auto").Checked = true;
				Form1.go_offset = 0;
			}
		}

		[Fact]
		public void Graph_Options_window_goes_on_top_transparent_and_borderless()
		{
			using (Form1 f = Ui.Start())
			{
				Graph_Options go = OpenGraphOptions(OpenGraph(f));
				// The dialog drags by itself and keeps FixedDialog as its border when No Border is
				// cleared.
				PingTests.WindowOptions(go, go, FormBorderStyle.FixedDialog);
			}
		}
	}
}
