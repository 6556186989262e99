/*
 * Mirrors display settings held in static fields of Form1 and Graph and edits them in place: for
 * each of eight stored curves a show flag, a label and a color, plus the current-curve flag,
 * window behaviour and the Graph vertical offset. The constructor copies the statics into the
 * controls, and every handler writes its change straight back, so whatever reads those statics
 * sees it without this form pushing anything. Save writes Form1's three colAverage collections as
 * a text file of three headed blocks, and each Load button parses that format back into its own
 * stoN_ collections. A timer polls Form1._button_Ping to decide whether Save is enabled.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WinPing
{
	public partial class Graph_Options : Form
	{
		/// <summary>
		/// Static, so it is shared by every instance and readable from elsewhere; the Auto checkbox
		/// keeps it in step with its Checked state, and the constructor resets it to true to match
		/// that checkbox's designer default.
		/// </summary>
		public static bool y_offset_auto = true;	// y offset is automatic (calculated from reference --> average of all times)
		/// <summary>
		/// Frame thickness used by the No Border toggle; the constructor replaces these starting
		/// values with ones measured from the real window, so the defaults only stand if
		/// measurement never runs.
		/// </summary>
		public int border_w=4, border_h=30;	// starting form's window border dimension
		/// <summary>
		/// Client-area position of the mouse at the left-button press; MouseMove measures drag
		/// distance against it.
		/// </summary>
		public Point lastPoint;	// used to move the window by clicking and dragging
		/// <summary>
		/// True only between a left-button press and the next mouse release on the form; while it
		/// is set, mouse movement drags the window.
		/// </summary>
		public bool mouseDown;	// boolean checked to verify mouse button down, later used for window dragging
		/// <summary>
		/// Local copy of Form1._button_Ping, refreshed on each timer tick and compared with "Ping"
		/// to enable or disable Save.
		/// </summary>
		public string _button_Ping = "Ping";
		
		/// <summary>
		/// Suggested name for the Save dialog; it starts as a bare file name, so the dialog's
		/// initial directory is empty, and becomes the full saved path after a successful write so
		/// the next Save opens in that folder.
		/// </summary>
		public string strFileName = "PingCurve1.pcurve";
		
		/// <summary>
		/// InitializeComponent must run first because every later statement touches controls it
		/// creates.
		/// </summary>
		public Graph_Options()
		{
			InitializeComponent();
			
			toolTip1.SetToolTip(button_Minus_Y_offset, "Decrease Y-offset");
			
			toolTip1.SetToolTip(button_Plus_Y_offset, "Increase Y-offset");	
			
			toolTip1.SetToolTip(checkBox_Y_offset_Auto, "If checked, Y-offset is automatic");
			
			toolTip1.SetToolTip(textBox_Y_offset, "Define an Y-offset");
			
			toolTip1.SetToolTip(button_Y_offset_Go, "Go to this Y-offset");
			
			toolTip1.SetToolTip(checkBox_Top, "If checked, stays always above all windows");
			
			toolTip1.SetToolTip(checkBox_NoBorder, "Hides Window's Border; To Move: Click and Drag; To Close: Alt + F4");
			
			toolTip1.SetToolTip(checkBox_Transparent, "If checked, this window is transparent");
			
			toolTip1.SetToolTip(button_Save, "Saves the current curve in a Ping Curve file");
			
			toolTip1.SetToolTip(checkBox_show_CurrentCurve, "If checked, shows the current curve of pings Averages (in red)");
			
			toolTip1.SetToolTip(checkBox_Show1, "If checked, shows this curve");
			
			toolTip1.SetToolTip(textBox_Curve1, "Curve1 label text");
			
			toolTip1.SetToolTip(button_Color1, "Curve1 color");
			
			toolTip1.SetToolTip(button_Load1, "Loading Curve1");
			
			
			toolTip1.SetToolTip(checkBox_Show2, "If checked, shows this curve");
			
			toolTip1.SetToolTip(textBox_Curve2, "Curve2 label text");
			
			toolTip1.SetToolTip(button_Color2, "Curve2 color");
			
			toolTip1.SetToolTip(button_Load2, "Loading Curve2");
			
			
			toolTip1.SetToolTip(checkBox_Show3, "If checked, shows this curve");
			
			toolTip1.SetToolTip(textBox_Curve3, "Curve3 label text");
			
			toolTip1.SetToolTip(button_Color3, "Curve3 color");
			
			toolTip1.SetToolTip(button_Load3, "Loading Curve3");
			
			
			toolTip1.SetToolTip(checkBox_Show4, "If checked, shows this curve");
			
			toolTip1.SetToolTip(textBox_Curve4, "Curve4 label text");
			
			toolTip1.SetToolTip(button_Color4, "Curve4 color");
			
			toolTip1.SetToolTip(button_Load4, "Loading Curve4");
			
			
			toolTip1.SetToolTip(checkBox_Show5, "If checked, shows this curve");
			
			toolTip1.SetToolTip(textBox_Curve5, "Curve5 label text");
			
			toolTip1.SetToolTip(button_Color5, "Curve5 color");
			
			toolTip1.SetToolTip(button_Load5, "Loading Curve5");
			
			
			toolTip1.SetToolTip(checkBox_Show6, "If checked, shows this curve");
			
			toolTip1.SetToolTip(textBox_Curve6, "Curve6 label text");
			
			toolTip1.SetToolTip(button_Color6, "Curve6 color");
			
			toolTip1.SetToolTip(button_Load6, "Loading Curve6");
			
			
			toolTip1.SetToolTip(checkBox_Show7, "If checked, shows this curve");
			
			toolTip1.SetToolTip(textBox_Curve7, "Curve7 label text");
			
			toolTip1.SetToolTip(button_Color7, "Curve7 color");
			
			toolTip1.SetToolTip(button_Load7, "Loading Curve7");
			
			
			toolTip1.SetToolTip(checkBox_Show8, "If checked, shows this curve");
			
			toolTip1.SetToolTip(textBox_Curve8, "Curve8 label text");
			
			toolTip1.SetToolTip(button_Color8, "Curve8 color");
			
			toolTip1.SetToolTip(button_Load8, "Loading Curve8");

			// Measured after InitializeComponent, while the form still has its FixedDialog frame:
			// side border = half the width difference, e.g. Width 215 and ClientSize.Width 205
			// give 5.
			border_w = (this.Width - ClientSize.Width)/2;
			// Top frame height is the total height difference minus the bottom border, e.g. Height
			// 360, ClientSize.Height 326, border_w 5 gives 29; the No Border toggle shifts the
			// window by these amounts.
			border_h = this.Height - ClientSize.Height - border_w;
			
			// Starts polling the ping button state; no Interval is set, so the Windows Forms
			// default applies.
			timer1.Enabled = true;
			
			// Setting Checked to a value other than the designer default raises CheckedChanged,
			// whose handler writes the same value back to Form1, so loading the controls changes
			// nothing in Form1.
			checkBox_Show1.Checked = Form1.show1;
			textBox_Curve1.Text = Form1.textCurve1;
			// The label's text color shows the curve's color, the same way the Color button
			// updates it later.
			textBox_Curve1.ForeColor = Form1.color1;
			
			checkBox_Show2.Checked = Form1.show2;
			textBox_Curve2.Text = Form1.textCurve2;
			textBox_Curve2.ForeColor = Form1.color2;
			
			checkBox_Show3.Checked = Form1.show3;
			textBox_Curve3.Text = Form1.textCurve3;
			textBox_Curve3.ForeColor = Form1.color3;
			
			checkBox_Show4.Checked = Form1.show4;
			textBox_Curve4.Text = Form1.textCurve4;
			textBox_Curve4.ForeColor = Form1.color4;
			
			checkBox_Show5.Checked = Form1.show5;
			textBox_Curve5.Text = Form1.textCurve5;
			textBox_Curve5.ForeColor = Form1.color5;
			
			checkBox_Show6.Checked = Form1.show6;
			textBox_Curve6.Text = Form1.textCurve6;
			textBox_Curve6.ForeColor = Form1.color6;
			
			checkBox_Show7.Checked = Form1.show7;
			textBox_Curve7.Text = Form1.textCurve7;
			textBox_Curve7.ForeColor = Form1.color7;
			
			checkBox_Show8.Checked = Form1.show8;
			textBox_Curve8.Text = Form1.textCurve8;
			textBox_Curve8.ForeColor = Form1.color8;
			
			// Shows the last offset accepted by the Go button; the box stays disabled until Auto
			// is cleared.
			textBox_Y_offset.Text = Form1.go_offset.ToString();
			checkBox_show_CurrentCurve.Checked = Form1.show_CurrentCurve;
			y_offset_auto = true;
		}
		
		/// <summary>
		/// Clears Graph.autoscaleY on every toggle, in both directions, before recording the new
		/// mode.
		/// </summary>
		void CheckBox_Y_offset_AutoCheckedChanged(object sender, EventArgs e)
		{
			Graph.autoscaleY = false;
			y_offset_auto = checkBox_Y_offset_Auto.Checked;
			// The manual offset controls are usable only while automatic offset is off, so the
			// manual handlers below only run in manual mode.
			button_Minus_Y_offset.Enabled = !checkBox_Y_offset_Auto.Checked;
			button_Plus_Y_offset.Enabled = !checkBox_Y_offset_Auto.Checked;
			button_Y_offset_Go.Enabled	= !checkBox_Y_offset_Auto.Checked;
			textBox_Y_offset.Enabled = !checkBox_Y_offset_Auto.Checked;
		}
		
		/// <summary>
		/// Lets the user take the options window out of the always-on-top state the designer gives
		/// it.
		/// </summary>
		void CheckBox_TopCheckedChanged(object sender, EventArgs e)
		{
			this.TopMost = checkBox_Top.Checked;
		}
		
		/// <summary>
		/// Hides the window while the frame changes so the jump is not seen; removing the frame
		/// would move the client area up and left by the frame size, so Left and Top are shifted by
		/// border_w and border_h to keep the controls at the same screen position, and the reverse
		/// shift restores them when the frame returns.
		/// </summary>
		void CheckBox_NoBorderCheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (checkBox_NoBorder.Checked == true)
				{
					this.Visible = false;
					this.SuspendLayout();
					this.FormBorderStyle = FormBorderStyle.None;
					this.Left += border_w;
					this.Top += border_h;
					this.ResumeLayout();
					this.Refresh();
					this.Visible = true;
				}
				else
				{
					this.Visible = false;
					this.SuspendLayout();
					this.FormBorderStyle = FormBorderStyle.FixedDialog;
					this.Left -= border_w;
					this.Top -= border_h;
					this.ResumeLayout();
					this.Refresh();
					this.Visible = true;
				}
			}
			catch
			{
				// On any failure the layout is resumed and the window made visible again, so it
				// never stays hidden.
				this.ResumeLayout();
				this.Refresh();
				this.Visible = true;
			}
		}
		
		/// <summary>
		/// Dragging by the client area is how the window is moved once No Border removes the title
		/// bar; only the left button starts a drag.
		/// </summary>
		void Graph_OptionsMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.mouseDown = true;				// Used to hold the mouse up/down info
				this.lastPoint = new Point(e.X, e.Y);// Used to Allow easy Window Movement
			}
		}
		
		/// <summary>
		/// lastPoint is not updated here: as the window follows the cursor, e.X and e.Y stay near
		/// lastPoint. Example: pressed at (50, 20), mouse now at (60, 25) moves the window 10 right
		/// and 5 down.
		/// </summary>
		void Graph_OptionsMouseMove(object sender, MouseEventArgs e)
		{
			if (this.mouseDown)
			{
				// Move the window when the mouse moves
				Location = new Point(
					(Left - (this.lastPoint.X - e.X)),
					(Top - (this.lastPoint.Y - e.Y)));
			}
		}
		
		/// <summary>
		/// Any button release ends the drag, not only the left one.
		/// </summary>
		void Graph_OptionsMouseUp(object sender, MouseEventArgs e)
		{
			this.mouseDown = false;				// Still used to hold the mouse up/down info
			this.lastPoint = new Point(e.X, e.Y);// Still used to Allow easy Window Movement

		}
		
		/// <summary>
		/// Raises the baseline that belongs to the current Graph.y_scale by one fifth of that scale
		/// (0.02 at 0.1, 0.2 at 1, 1 at 5, up to 200 at 1000), capped at 2000 minus the scale, so
		/// baseline plus scale never passes 2000. Matching uses exact equality, so a y_scale that
		/// is none of these literals, or 2000, changes nothing.
		/// </summary>
		void Button_Plus_Y_offsetClick(object sender, EventArgs e)
		{
			if (Graph.y_scale == 2000)
			{
				return;
			}
			if (Graph.y_scale == 0.1)
			{
				Graph.y0_01 += 0.02;
				
				if (Graph.y0_01 > 1999.9)
				{
					Graph.y0_01 = 1999.9;
				}
				
				// Converts the baseline into an offset in Graph.h units: baseline times h over
				// scale.
				Graph.offset_y_scale_01 = Graph.y0_01 * Graph.h / 0.1;
			}
			else if (Graph.y_scale == 1)
			{
				Graph.y0_1 += 0.2;
				
				if (Graph.y0_1 > 1999)
				{
					Graph.y0_1 = 1999;
				}
				
				// Example: y0_1 at 12.4 and h at 200 give 12.4 * 200 / 1 = 2480.
				Graph.offset_y_scale_1 = Graph.y0_1 * Graph.h / 1.0;
			}
			else if (Graph.y_scale == 5)
			{
				Graph.y0_5 += 1;
				
				if (Graph.y0_5 > 1995)
				{
					Graph.y0_5 = 1995;
				}
				
				Graph.offset_y_scale_5 = Graph.y0_5 * Graph.h / 5.0;
			}
			else if (Graph.y_scale == 25)
			{
				Graph.y0_25 += 5;
				
				if (Graph.y0_25 > 1975)
				{
					Graph.y0_25 = 1975;
				}
				
				Graph.offset_y_scale_25 = Graph.y0_25 * Graph.h / 25.0;
			}
			else if (Graph.y_scale == 50)
			{
				Graph.y0_50 += 10;
				
				if (Graph.y0_50 > 1950)
				{
					Graph.y0_50 = 1950;
				}
				
				Graph.offset_y_scale_50 = Graph.y0_50 * Graph.h / 50.0;
			}
			else if (Graph.y_scale == 100)
			{
				Graph.y0_100 += 20;
				
				if (Graph.y0_100 > 1900)
				{
					Graph.y0_100 = 1900;
				}
				
				// Example: y0_100 at 40 and h at 200 give an offset of 40 * 200 / 100 = 80; one
				// more click makes it 60 and 120.
				Graph.offset_y_scale_100 = Graph.y0_100 * Graph.h / 100.0;
			}
			else if (Graph.y_scale == 250)
			{
				Graph.y0_250 += 50;
				
				if (Graph.y0_250 > 1750)
				{
					Graph.y0_250 = 1750;
				}
				
				Graph.offset_y_scale_250 = Graph.y0_250 * Graph.h / 250.0;
			}
			else if (Graph.y_scale == 500)
			{
				Graph.y0_500 += 100;
				
				if (Graph.y0_500 > 1500)
				{
					Graph.y0_500 = 1500;
				}
				
				Graph.offset_y_scale_500 = Graph.y0_500 * Graph.h / 500.0;
			}
			else if (Graph.y_scale == 1000)
			{
				Graph.y0_1000 += 200;
				
				if (Graph.y0_1000 > 1000)
				{
					Graph.y0_1000 = 1000;
				}
				
				// At scale 1000 the cap is 1000, reached after five clicks of 200 from zero.
				Graph.offset_y_scale_1000 = Graph.y0_1000 * Graph.h / 1000.0;
			}
		}
		
		/// <summary>
		/// Mirror of Button_Plus_Y_offsetClick: lowers the baseline for the current scale by the
		/// same step and clamps it at 0 instead of the upper cap, then recomputes the matching
		/// offset the same way.
		/// </summary>
		void Button_Minus_Y_offsetClick(object sender, EventArgs e)
		{
			if (Graph.y_scale == 2000)
			{
				return;
			}
			if (Graph.y_scale == 0.1)
			{
				Graph.y0_01 -= 0.02;
				
				if (Graph.y0_01 < 0)
				{
					// The clamp keeps the baseline from going negative even when step sizes don't
					// divide the current value, e.g. 0.01 minus 0.02.
					Graph.y0_01 = 0;
				}
				
				Graph.offset_y_scale_01 = Graph.y0_01 * Graph.h / 0.1;
			}
			else if (Graph.y_scale == 1)
			{
				Graph.y0_1 -= 0.2;
				
				if (Graph.y0_1 < 0)
				{
					Graph.y0_1 = 0;
				}
				
				Graph.offset_y_scale_1 = Graph.y0_1 * Graph.h / 1.0;
			}
			else if (Graph.y_scale == 5)
			{
				Graph.y0_5 -= 1;
				
				if (Graph.y0_5 < 0)
				{
					Graph.y0_5 = 0;
				}
				
				Graph.offset_y_scale_5 = Graph.y0_5 * Graph.h / 5.0;
			}
			else if (Graph.y_scale == 25)
			{
				Graph.y0_25 -= 5;
				
				if (Graph.y0_25 < 0)
				{
					Graph.y0_25 = 0;
				}
				
				Graph.offset_y_scale_25 = Graph.y0_25 * Graph.h / 25.0;
			}
			else if (Graph.y_scale == 50)
			{
				Graph.y0_50 -= 10;
				
				if (Graph.y0_50 < 0)
				{
					Graph.y0_50 = 0;
				}
				
				Graph.offset_y_scale_50 = Graph.y0_50 * Graph.h / 50.0;
			}
			else if (Graph.y_scale == 100)
			{
				Graph.y0_100 -= 20;
				
				if (Graph.y0_100 < 0)
				{
					Graph.y0_100 = 0;
				}
				
				Graph.offset_y_scale_100 = Graph.y0_100 * Graph.h / 100.0;
			}
			else if (Graph.y_scale == 250)
			{
				Graph.y0_250 -= 50;
				
				if (Graph.y0_250 < 0)
				{
					Graph.y0_250 = 0;
				}
				
				Graph.offset_y_scale_250 = Graph.y0_250 * Graph.h / 250.0;
			}
			else if (Graph.y_scale == 500)
			{
				Graph.y0_500 -= 100;
				
				if (Graph.y0_500 < 0)
				{
					Graph.y0_500 = 0;
				}
				
				Graph.offset_y_scale_500 = Graph.y0_500 * Graph.h / 500.0;
			}
			else if (Graph.y_scale == 1000)
			{
				Graph.y0_1000 -= 200;
				
				if (Graph.y0_1000 < 0)
				{
					Graph.y0_1000 = 0;
				}
				
				// Example: y0_1000 at 200 and h at 200 drop to 0, giving an offset of 0.
				Graph.offset_y_scale_1000 = Graph.y0_1000 * Graph.h / 1000.0;
			}
		}
		
		/// <summary>
		/// 0.7 opacity when checked, fully opaque otherwise.
		/// </summary>
		void CheckBox_TransparentCheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBox_Transparent.Checked == true)
			{
				this.Opacity = .7;
			}
			else
			{
				this.Opacity = 1;
			}
		}
		
		/// <summary>
		/// Save is enabled only while Form1._button_Ping holds exactly "Ping"; any other text
		/// disables it. Exceptions are swallowed so a failed read doesn't stop the timer from
		/// trying again on the next tick.
		/// </summary>
		void Timer1Tick(object sender, EventArgs e)
		{
			try
			{
				this._button_Ping = Form1._button_Ping;
				if (this._button_Ping == "Ping")
				{
					this.button_Save.Enabled = true;
				}
				else
				{
					this.button_Save.Enabled = false;
				}
			}
			catch
			{}
		}
		
		void button_Save_Click(object sender, EventArgs e)
		{
			try
			{
				// Path methods can throw on an unusable stored name; that is reported and Save
				// stops before the dialog opens.
				saveFileDialog1.InitialDirectory = Path.GetDirectoryName(this.strFileName);
				saveFileDialog1.FileName = Path.GetFileName(this.strFileName);
				saveFileDialog1.AddExtension = true;
				saveFileDialog1.Filter = "Ping Curve File (*.pcurve)|*.pcurve";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "WinPing");
				return;
			}
			
			if( saveFileDialog1.ShowDialog() == DialogResult.OK )
			{
				try
				{
					// File layout: a header line, one value per line, then a blank line before the
					// next header. Example: colAverage1000 holding 12.5 and 13, colAverage10000
					// holding 12.7 and an empty colAverage100000 give "colAverage1000", "12.5",
					// "13", "", "colAverage10000", "12.7", "", "colAverage100000". The loaders
					// depend on these blank lines to end the first two blocks and on end of file
					// to end the third.
					String pingCurve = "colAverage1000" + "\r\n";
					foreach(double d in Form1.colAverage1000)
					{
						// Values are written with the current culture, as Double.Parse reads them
						// back, so a file written under one culture's decimal separator may not
						// load under another.
						pingCurve += (d.ToString() + "\r\n");
					}
					pingCurve += "\r\ncolAverage10000" + "\r\n";
					foreach(double d in Form1.colAverage10000)
					{
						pingCurve += (d.ToString() + "\r\n");
					}
					pingCurve += "\r\ncolAverage100000" + "\r\n";
					foreach(double d in Form1.colAverage100000)
					{
						pingCurve += (d.ToString() + "\r\n");
					}

		            // This StreamWriter constructor creates the file or overwrites an existing
		            // one.
		            using (StreamWriter writer = new StreamWriter(saveFileDialog1.FileName))
		            {
		                writer.Write(pingCurve);
		            } // StreamWriter is closed
				}
				catch(Exception exc)
				{
					MessageBox.Show(exc.Message, "WinPing");
					return;
				}
				
				// Updated only after a successful write, because the catch above returns first.
				this.strFileName = saveFileDialog1.FileName;
			}
		}
		
		/// <summary>
		/// Takes effect in Form1 at once; there is no apply step.
		/// </summary>
		void checkBox_Show1_CheckedChanged(object sender, EventArgs e)
		{
			Form1.show1 = checkBox_Show1.Checked;
		}
		
		/// <summary>
		/// Validated fires when focus leaves the box after validation, so the label is stored once
		/// per edit rather than on every keystroke.
		/// </summary>
		void textBox_Curve1_Validated(object sender, EventArgs e)
		{
			Form1.textCurve1 = textBox_Curve1.Text;
		}
		
		/// <summary>
		/// One ColorDialog serves all eight curves, so it opens on whatever color was last picked
		/// for any curve; Cancel leaves the curve unchanged.
		/// </summary>
		void button_Color1_Click(object sender, EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				Form1.color1 = colorDialog1.Color;
				textBox_Curve1.ForeColor = colorDialog1.Color;
			}
		}
		
		/// <summary>
		/// Loads a saved curve into Form1's sto1_ collections. The three collections are cleared
		/// before the file is opened, so a failed or partial read leaves them empty or partly
		/// filled rather than holding the previous curve.
		/// </summary>
		void button_Load1_Click(object sender, EventArgs e)
		{
			try
			{
				this.openFileDialog1.FileName = "";
				this.openFileDialog1.Filter = "Ping Curve File (*.pcurve)|*.pcurve";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "WinPing");
				return;
			}

			if( this.openFileDialog1.ShowDialog() == DialogResult.OK )
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					string fileName = Path.GetFullPath(this.openFileDialog1.FileName);
					string str = "";
					Form1.sto1_colAverage1000.Clear();
					Form1.sto1_colAverage10000.Clear();
					Form1.sto1_colAverage100000.Clear();
					
					using (StreamReader reader = new StreamReader(fileName))
		            {
						// Each header must appear in the order Save writes them; a mismatch shows
						// the error and stops reading.
						if (reader.ReadLine() == "colAverage1000")
						{
		                	// A blank line ends this block. If the file ends first, ReadLine
		                	// returns null, Double.Parse throws, and the catch below reports it.
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto1_colAverage1000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage10000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto1_colAverage10000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage100000")
						{
		                	// The last block runs to end of file; a blank line inside it reaches
		                	// Double.Parse and fails, so files written by Save, which end after
		                	// the last value, read cleanly.
		                	while((str = reader.ReadLine()) != null)
			                {
			                 	Form1.sto1_colAverage100000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}

		            } // StreamReader is closed
				}
				catch
				{
					// Any exception, from opening the file to a number that doesn't parse, gives
					// the same message.
					MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
					return;
				}
				finally
				{
					// Runs on every exit, including the early returns inside the using block, so
					// the wait cursor never sticks.
					Cursor = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// Same as checkBox_Show1_CheckedChanged, for curve 2.
		/// </summary>
		void checkBox_Show2_CheckedChanged(object sender, EventArgs e)
		{
			Form1.show2 = checkBox_Show2.Checked;
		}
		
		void textBox_Curve2_Validated(object sender, EventArgs e)
		{
			Form1.textCurve2 = textBox_Curve2.Text;
		}
		
		void button_Color2_Click(object sender, EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				Form1.color2 = colorDialog1.Color;
				textBox_Curve2.ForeColor = colorDialog1.Color;
			}
		}
		
		/// <summary>
		/// Same read sequence as button_Load1_Click, filling Form1's sto2_ collections instead.
		/// </summary>
		void button_Load2_Click(object sender, EventArgs e)
		{
			try
			{
				this.openFileDialog1.FileName = "";
				this.openFileDialog1.Filter = "Ping Curve File (*.pcurve)|*.pcurve";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "WinPing");
				return;
			}

			if( this.openFileDialog1.ShowDialog() == DialogResult.OK )
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					string fileName = Path.GetFullPath(this.openFileDialog1.FileName);
					string str = "";
					Form1.sto2_colAverage1000.Clear();
					Form1.sto2_colAverage10000.Clear();
					Form1.sto2_colAverage100000.Clear();
					
					using (StreamReader reader = new StreamReader(fileName))
		            {
						if (reader.ReadLine() == "colAverage1000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto2_colAverage1000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage10000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto2_colAverage10000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						// Third block reads to end of file, as for curve 1.
						if (reader.ReadLine() == "colAverage100000")
						{
		                	while((str = reader.ReadLine()) != null)
			                {
			                 	Form1.sto2_colAverage100000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}

		            } // StreamReader is closed
				}
				catch
				{
					MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
					return;
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}
		
		void checkBox_Show3_CheckedChanged(object sender, EventArgs e)
		{
			Form1.show3 = checkBox_Show3.Checked;
		}
		
		void textBox_Curve3_Validated(object sender, EventArgs e)
		{
			Form1.textCurve3 = textBox_Curve3.Text;
		}
		
		void button_Color3_Click(object sender, EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				Form1.color3 = colorDialog1.Color;
				textBox_Curve3.ForeColor = colorDialog1.Color;
			}
		}
		
		/// <summary>
		/// Same read sequence as button_Load1_Click, filling Form1's sto3_ collections.
		/// </summary>
		void button_Load3_Click(object sender, EventArgs e)
		{
			try
			{
				this.openFileDialog1.FileName = "";
				this.openFileDialog1.Filter = "Ping Curve File (*.pcurve)|*.pcurve";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "WinPing");
				return;
			}

			if( this.openFileDialog1.ShowDialog() == DialogResult.OK )
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					string fileName = Path.GetFullPath(this.openFileDialog1.FileName);
					string str = "";
					Form1.sto3_colAverage1000.Clear();
					Form1.sto3_colAverage10000.Clear();
					Form1.sto3_colAverage100000.Clear();
					
					using (StreamReader reader = new StreamReader(fileName))
		            {
						if (reader.ReadLine() == "colAverage1000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto3_colAverage1000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage10000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto3_colAverage10000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage100000")
						{
		                	while((str = reader.ReadLine()) != null)
			                {
			                 	Form1.sto3_colAverage100000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
		            } // StreamReader is closed
				}
				catch
				{
					MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
					return;
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}
		
		void checkBox_Show4_CheckedChanged(object sender, EventArgs e)
		{
			Form1.show4 = checkBox_Show4.Checked;
		}
		
		void textBox_Curve4_Validated(object sender, EventArgs e)
		{
			Form1.textCurve4 = textBox_Curve4.Text;
		}
		
		void button_Color4_Click(object sender, EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				Form1.color4 = colorDialog1.Color;
				textBox_Curve4.ForeColor = colorDialog1.Color;
			}
		}
		
		/// <summary>
		/// Same read sequence as button_Load1_Click, filling Form1's sto4_ collections.
		/// </summary>
		void button_Load4_Click(object sender, EventArgs e)
		{
			try
			{
				this.openFileDialog1.FileName = "";
				this.openFileDialog1.Filter = "Ping Curve File (*.pcurve)|*.pcurve";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "WinPing");
				return;
			}

			if( this.openFileDialog1.ShowDialog() == DialogResult.OK )
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					string fileName = Path.GetFullPath(this.openFileDialog1.FileName);
					string str = "";
					Form1.sto4_colAverage1000.Clear();
					Form1.sto4_colAverage10000.Clear();
					Form1.sto4_colAverage100000.Clear();
					
					using (StreamReader reader = new StreamReader(fileName))
		            {
						if (reader.ReadLine() == "colAverage1000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto4_colAverage1000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage10000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto4_colAverage10000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage100000")
						{
		                	while((str = reader.ReadLine()) != null)
			                {
			                 	Form1.sto4_colAverage100000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}

		            } // StreamReader is closed
				}
				catch
				{
					MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
					return;
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}
		
		void checkBox_Show5_CheckedChanged(object sender, EventArgs e)
		{
			Form1.show5 = checkBox_Show5.Checked;
		}
		
		void textBox_Curve5_Validated(object sender, EventArgs e)
		{
			Form1.textCurve5 = textBox_Curve5.Text;
		}
		
		void button_Color5_Click(object sender, EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				Form1.color5 = colorDialog1.Color;
				textBox_Curve5.ForeColor = colorDialog1.Color;
			}
		}
		
		/// <summary>
		/// Same read sequence as button_Load1_Click, filling Form1's sto5_ collections.
		/// </summary>
		void button_Load5_Click(object sender, EventArgs e)
		{
			try
			{
				this.openFileDialog1.FileName = "";
				this.openFileDialog1.Filter = "Ping Curve File (*.pcurve)|*.pcurve";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "WinPing");
				return;
			}

			if( this.openFileDialog1.ShowDialog() == DialogResult.OK )
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					string fileName = Path.GetFullPath(this.openFileDialog1.FileName);
					string str = "";
					Form1.sto5_colAverage1000.Clear();
					Form1.sto5_colAverage10000.Clear();
					Form1.sto5_colAverage100000.Clear();
					
					using (StreamReader reader = new StreamReader(fileName))
		            {
						if (reader.ReadLine() == "colAverage1000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto5_colAverage1000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage10000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto5_colAverage10000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage100000")
						{
		                	while((str = reader.ReadLine()) != null)
			                {
			                 	Form1.sto5_colAverage100000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}

		            } // StreamReader is closed
				}
				catch
				{
					MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
					return;
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}
		
		void checkBox_Show6_CheckedChanged(object sender, EventArgs e)
		{
			Form1.show6 = checkBox_Show6.Checked;
		}
		
		void textBox_Curve6_Validated(object sender, EventArgs e)
		{
			Form1.textCurve6 = textBox_Curve6.Text;
		}
		
		void button_Color6_Click(object sender, EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				Form1.color6 = colorDialog1.Color;
				textBox_Curve6.ForeColor = colorDialog1.Color;
			}
		}
		
		/// <summary>
		/// Same read sequence as button_Load1_Click, filling Form1's sto6_ collections.
		/// </summary>
		void button_Load6_Click(object sender, EventArgs e)
		{
			try
			{
				this.openFileDialog1.FileName = "";
				this.openFileDialog1.Filter = "Ping Curve File (*.pcurve)|*.pcurve";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "WinPing");
				return;
			}

			if( this.openFileDialog1.ShowDialog() == DialogResult.OK )
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					string fileName = Path.GetFullPath(this.openFileDialog1.FileName);
					string str = "";
					Form1.sto6_colAverage1000.Clear();
					Form1.sto6_colAverage10000.Clear();
					Form1.sto6_colAverage100000.Clear();
					
					using (StreamReader reader = new StreamReader(fileName))
		            {
						if (reader.ReadLine() == "colAverage1000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto6_colAverage1000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage10000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto6_colAverage10000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage100000")
						{
		                	while((str = reader.ReadLine()) != null)
			                {
			                 	Form1.sto6_colAverage100000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}

		            } // StreamReader is closed
				}
				catch
				{
					MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
					return;
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}
		
		void checkBox_Show7_CheckedChanged(object sender, EventArgs e)
		{
			Form1.show7 = checkBox_Show7.Checked;
		}
		
		void textBox_Curve7_Validated(object sender, EventArgs e)
		{
			Form1.textCurve7 = textBox_Curve7.Text;
		}
		
		void button_Color7_Click(object sender, EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				Form1.color7 = colorDialog1.Color;
				textBox_Curve7.ForeColor = colorDialog1.Color;
			}
		}
		
		/// <summary>
		/// Same read sequence as button_Load1_Click, filling Form1's sto7_ collections.
		/// </summary>
		void button_Load7_Click(object sender, EventArgs e)
		{
			try
			{
				this.openFileDialog1.FileName = "";
				this.openFileDialog1.Filter = "Ping Curve File (*.pcurve)|*.pcurve";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "WinPing");
				return;
			}

			if( this.openFileDialog1.ShowDialog() == DialogResult.OK )
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					string fileName = Path.GetFullPath(this.openFileDialog1.FileName);
					string str = "";
					Form1.sto7_colAverage1000.Clear();
					Form1.sto7_colAverage10000.Clear();
					Form1.sto7_colAverage100000.Clear();
					
					using (StreamReader reader = new StreamReader(fileName))
		            {
						if (reader.ReadLine() == "colAverage1000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto7_colAverage1000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage10000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto7_colAverage10000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage100000")
						{
		                	while((str = reader.ReadLine()) != null)
			                {
			                 	Form1.sto7_colAverage100000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}

		            } // StreamReader is closed
				}
				catch
				{
					MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
					return;
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}
		
		void checkBox_Show8_CheckedChanged(object sender, EventArgs e)
		{
			Form1.show8 = checkBox_Show8.Checked;
		}
		
		void textBox_Curve8_Validated(object sender, EventArgs e)
		{
			Form1.textCurve8 = textBox_Curve8.Text;
		}
		
		void button_Color8_Click(object sender, EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				Form1.color8 = colorDialog1.Color;
				textBox_Curve8.ForeColor = colorDialog1.Color;
			}
		}
		
		/// <summary>
		/// Same read sequence as button_Load1_Click, filling Form1's sto8_ collections.
		/// </summary>
		void button_Load8_Click(object sender, EventArgs e)
		{
			try
			{
				this.openFileDialog1.FileName = "";
				this.openFileDialog1.Filter = "Ping Curve File (*.pcurve)|*.pcurve";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "WinPing");
				return;
			}

			if( this.openFileDialog1.ShowDialog() == DialogResult.OK )
			{
				try
				{
					Cursor = Cursors.WaitCursor;
					string fileName = Path.GetFullPath(this.openFileDialog1.FileName);
					string str = "";
					Form1.sto8_colAverage1000.Clear();
					Form1.sto8_colAverage10000.Clear();
					Form1.sto8_colAverage100000.Clear();
					
					using (StreamReader reader = new StreamReader(fileName))
		            {
						if (reader.ReadLine() == "colAverage1000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto8_colAverage1000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage10000")
						{
		                	while((str = reader.ReadLine()) != "")
			                {
			                 	Form1.sto8_colAverage10000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
						if (reader.ReadLine() == "colAverage100000")
						{
		                	while((str = reader.ReadLine()) != null)
			                {
			                 	Form1.sto8_colAverage100000.Add(Double.Parse(str));
			                }
						}
						else
						{
							MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
							return;
						}
						
		            } // StreamReader is closed
				}
				catch
				{
					MessageBox.Show("Ping Curve File could not be read.\r\n", "WinPing");
					return;
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}
		
		/// <summary>
		/// Sets the baseline straight from the typed value instead of stepping it. The value must
		/// parse under the current culture and lie between 0 and 2000 inclusive; empty or
		/// non-numeric text throws and reaches the catch, which shows the same error mark.
		/// </summary>
		void button_Y_offset_Go_Click(object sender, EventArgs e)
		{
			try
			{
				double y_offset = double.Parse(textBox_Y_offset.Text);
				if (y_offset > 2000 || y_offset < 0)
				{
					errorProvider1.SetError(textBox_Y_offset, "Invalid input");
					return;
				}
				// Both stores happen before the scale check, so at scale 2000 the value is still
				// recorded though no baseline changes.
				Graph.ref_average = y_offset;
				Form1.go_offset = y_offset;
				// An empty message clears the error mark left by an earlier bad entry.
				errorProvider1.SetError(textBox_Y_offset, "");
				if (Graph.y_scale == 2000)
				{
					return;
				}
				if (Graph.y_scale == 0.1)
				{
					// The fine scales keep decimals: two at 0.1, one at 1, rounding halves away
					// from zero, e.g. 12.345 becomes 12.35.
					Graph.y0_01 = Math.Round(Graph.ref_average, 2, MidpointRounding.AwayFromZero);
					if (Graph.y0_01 > 1999.9)
					{
						Graph.y0_01 = 1999.9;
					}
					
					Graph.offset_y_scale_01 = Graph.y0_01 * Graph.h / 0.1;

				}
				else if (Graph.y_scale == 1)
				{
					Graph.y0_1 = Math.Round(Graph.ref_average, 1, MidpointRounding.AwayFromZero);
					if (Graph.y0_1 > 1999)
					{
						Graph.y0_1 = 1999;
					}
					
					Graph.offset_y_scale_1 = Graph.y0_1 * Graph.h / 1.0;
				}
				else if (Graph.y_scale == 5)
				{
					// The cast truncates toward zero, so 437.8 becomes 437.
					Graph.y0_5 = (int) Graph.ref_average;
					if (Graph.y0_5 > 1995)
					{
						Graph.y0_5 = 1995;
					}
					
					Graph.offset_y_scale_5 = Graph.y0_5 * Graph.h / 5.0;
				}
				else if (Graph.y_scale == 25)
				{
					// Truncates to a multiple of 10: 437.8 / 10 = 43.78, cast to 43, times 10
					// gives 430. The same snapping is used for scales 25 through 250.
					Graph.y0_25 = (int) (Graph.ref_average/10)*10;
					if (Graph.y0_25 > 1975)
					{
						Graph.y0_25 = 1975;
					}
					
					Graph.offset_y_scale_25 = Graph.y0_25 * Graph.h / 25.0;
				}
				else if (Graph.y_scale == 50)
				{
					Graph.y0_50 = (int) (Graph.ref_average/10)*10;
					if (Graph.y0_50 > 1950)
					{
						Graph.y0_50 = 1950;
					}
					
					Graph.offset_y_scale_50 = Graph.y0_50 * Graph.h / 50.0;
				}
				else if (Graph.y_scale == 100)
				{
					Graph.y0_100 = (int) (Graph.ref_average/10)*10;
					if (Graph.y0_100 > 1900)
					{
						Graph.y0_100 = 1900;
					}
					
					Graph.offset_y_scale_100 = Graph.y0_100 * Graph.h / 100.0;
				}
				else if (Graph.y_scale == 250)
				{
					Graph.y0_250 = (int) (Graph.ref_average/10)*10;
					if (Graph.y0_250 > 1750)
					{
						Graph.y0_250 = 1750;
					}
					
					Graph.offset_y_scale_250 = Graph.y0_250 * Graph.h / 250.0;
				}
				else if (Graph.y_scale == 500)
				{
					// Coarser scales snap to multiples of 100: 437.8 gives 400, and with h at 200
					// the offset is 400 * 200 / 500 = 160.
					Graph.y0_500 = (int) (Graph.ref_average/100)*100;
					if (Graph.y0_500 > 1500)
					{
						Graph.y0_500 = 1500;
					}
					
					Graph.offset_y_scale_500 = Graph.y0_500 * Graph.h / 500.0;
				}
				else if (Graph.y_scale == 1000)
				{
					Graph.y0_1000 = (int) (Graph.ref_average/100)*100;
					// The cap matches the plus button's, 2000 minus the scale, so Go and the step
					// buttons agree on the highest baseline.
					if (Graph.y0_1000 > 1000)
					{
						Graph.y0_1000 = 1000;
					}
					
					Graph.offset_y_scale_1000 = Graph.y0_1000 * Graph.h / 1000.0;
				}
			}
			catch
			{
				errorProvider1.SetError(textBox_Y_offset, "Invalid input");
			}
		}
		
		/// <summary>
		/// Stored immediately, like the per-curve show flags.
		/// </summary>
		void checkBox_show_CurrentCurve_CheckedChanged(object sender, EventArgs e)
		{
			Form1.show_CurrentCurve = checkBox_show_CurrentCurve.Checked;
		}
	}
}
