/*
 * Redraws a ping latency chart into a fresh bitmap every 250 ms and shows it in the picture box,
 * along with axis labels, the ping count and the running average. Each tick copies the picture box
 * size into the static w and h and draws a dotted grid. It then lets FormatX and FormatY relabel
 * the axes and settle y_scale and offset_y_scale. Finally it maps the enabled curves to pixels:
 * eight stored average curves, a green last curve, the red current average curve and blue ping
 * dots. The x scale decides which Form1 collection each curve reads and how an entry index becomes
 * a pixel column. The scale buttons and the Paint handler only change fields that the next tick
 * reads, so their effect shows on the next redraw.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinPing
{
	public partial class Graph : Form
	{
		/// <summary>
		/// Size of the drawing area in pixels, copied from the picture box at the start of every
		/// tick. FormatX, FormatY and the Paint handler use whatever the latest tick stored, and
		/// the 500 by 250 defaults hold until the first tick runs.
		/// </summary>
		public static int w = 500;
		public static int h = 250;
		/// <summary>
		/// Number of ping slots the full chart width represents. In this class it is set to 100 by
		/// the constructor and otherwise only from tab_x_scale through the X buttons. Each value
		/// selects its own branch in every curve section, with its own source collection and column
		/// formula.
		/// </summary>
		public static int x_scale = 100;  // 100, 1000, 10000, 100000
		/// <summary>
		/// Millisecond span covered by the full height h. A value v is drawn at row h - (int)(v * h
		/// / y_scale - offset_y_scale), so with h = 250, y_scale = 100 and no offset, 40 ms lands
		/// on row 150. The exact == tests on it in FormatY and the Paint handler match because this
		/// class only assigns it entries of tab_y_scale or the same literals those tests use.
		/// </summary>
		public static double y_scale = 100.0;   // 0.1, 1, 5, 25, 50, 100, 250, 500, 1000, 2000
		/// <summary>
		/// Pixel shift applied to every point, so that the visible window can start above zero. It
		/// is 0 under autoscale and at span 2000; otherwise FormatY copies it from the offset
		/// stored for the current span.
		/// </summary>
		public static double offset_y_scale = 0;
		/// <summary>
		/// When true, FormatY picks y_scale from Form1.average on each tick, once at least two
		/// averages exist, and clears the offset. A Y button press that changes the span sets it to
		/// false; in this class only the constructor sets it back to true.
		/// </summary>
		public static bool autoscaleY = true;
		/// <summary>
		/// Each span keeps its own window floor (y0_...) and the pixel offset derived from it
		/// (floor * h / span), so leaving a span and coming back restores the window it had. These
		/// pairs are static and the constructor does not reset them, so they carry over to the next
		/// Graph window.
		/// </summary>
		public static double y0_01 = 0.0;
		public static double offset_y_scale_01 = 0;
		public static double y0_1 = 0.0;
		public static double offset_y_scale_1 = 0;
		public static double y0_5 = 0;
		public static double offset_y_scale_5 = 0;
		public static double y0_25 = 0;
		public static double offset_y_scale_25 = 0;
		public static double y0_50 = 0;
		public static double offset_y_scale_50 = 0;
		public static double y0_100 = 0;
		public static double offset_y_scale_100 = 0;
		public static double y0_250 = 0;
		public static double offset_y_scale_250 = 0;
		public static double y0_500 = 0;
		public static double offset_y_scale_500 = 0;
		public static double y0_1000 = 0;
		public static double offset_y_scale_1000 = 0;
		/// <summary>
		/// Value that FormatY tests against the current window in manual mode. It is the running
		/// average, or at the coarser x scales the entry at position 999 of that scale's average
		/// collection once the count has passed the scale.
		/// </summary>
		public static double ref_average = 0;

		/// <summary>
		/// Position in tab_x_scale. Its default of 0 points at 100, which matches the x_scale the
		/// constructor sets.
		/// </summary>
		int index_x_scale;
		int[] tab_x_scale = { 100, 1000, 10000, 100000 };
		/// <summary>
		/// Spans run from finest to coarsest. The plus button moves toward index 0 (a smaller span,
		/// so the curve looks taller) and the minus button toward the end.
		/// </summary>
		double[] tab_y_scale = { 0.1, 1, 5, 25, 50, 100, 250, 500, 1000, 2000 };
		int index_y_scale = 5;   // tab_y_scale[5] = 100
		/// <summary>
		/// Set by either Y button and cleared at the end of FormatY's manual branch. While it is
		/// set, the stored window floor cannot be kept and is recomputed on the next manual-mode
		/// tick.
		/// </summary>
		bool scaleY_click;
		
		/// <summary>
		/// Options window opened from this form, kept so that a second click, or disposing this
		/// form, can close it.
		/// </summary>
		Graph_Options gr_op;

		
		/// <summary>
		/// Builds the controls, attaches tooltips, resets the shared scale statics and restores
		/// both check boxes from Form1's stored choices. The designer creates the timer already
		/// enabled with a 250 ms interval, so nothing here starts it.
		/// </summary>
		public Graph()
		{
			InitializeComponent();

			toolTip1.SetToolTip(this.button_scaleY_plus, "+ Y Scale");
			toolTip1.SetToolTip(this.button_scaleY_minus, "- Y Scale");
			toolTip1.SetToolTip(this.button_scaleX_plus, "+ X Scale");
			toolTip1.SetToolTip(this.button_scaleX_minus, "- X Scale");
			toolTip1.SetToolTip(this.checkBox_Show_Points, "If checked, shows pings Points");
			toolTip1.SetToolTip(this.checkBox_Show_Last_Curve,
			                    "If checked, shows the last curve of pings Averages (in green)");
			toolTip1.SetToolTip(this.button_Graph_Options, "Y-offset adjustment");

			// These fields are static, so a Graph closed earlier would otherwise leave its scales
			// behind. The instance fields index_x_scale and index_y_scale start at 0 and 5, the
			// table positions of these two values. The per-span floors and offsets are not reset.
			x_scale = 100;   // 100, 1000, 10000, 100000 ms
			y_scale = 100.0;   // 0.1,1,5,25,50,100,250,500,1000,2000
			autoscaleY = true;
			scaleY_click = false;

			// Assigning Checked raises CheckedChanged when the value differs from the designer
			// default. The handlers then write the same value back into Form1.
			checkBox_Show_Points.Checked = Form1.show_Points;
			checkBox_Show_Last_Curve.Checked = Form1.show_LastCurve;
		}

		
		/// <summary>
		/// Rebuilds the whole chart on each tick; only the statics and the picture box image
		/// survive between ticks. Every step sits inside one try with an empty catch. Any
		/// exception, such as the Bitmap constructor rejecting a zero width when the picture box
		/// has collapsed, drops that frame and leaves the previous image on screen.
		/// </summary>
		void Timer1Tick(object sender, EventArgs e)
		{
			try
			{
				// Form1.hostname decides whether a target is set, but the title shows
				// Form1.text_hostname.
				if (Form1.hostname == "")
					this.Text = "Graph";
				else
					this.Text = Form1.text_hostname + " - Graph";
				
				// Read before anything else, because the grid, both Format methods and every pixel
				// formula below depend on these two values.
				w = pictureBox1.Width;
				h = pictureBox1.Height;
				
				// New bitmap the size of the picture box. Curves are drawn into it through
				// chartGraphics, while ping dots are written straight into it with SetPixel.
				Bitmap chart = new Bitmap(w, h);
				Graphics chartGraphics = Graphics.FromImage(chart);
				Pen myPen = new Pen(Color.Black);
				myPen.DashStyle = DashStyle.Dot;
				// Four dotted horizontal lines at fifths of the height, counted from the top. With
				// h = 250 they fall on rows 200, 150, 100 and 50, the rows FormatY places label_y1
				// to label_y4 beside.
				chartGraphics.DrawLine(myPen, 0, 4 * h / 5, w, 4 * h / 5);
				chartGraphics.DrawLine(myPen, 0, 3 * h / 5, w, 3 * h / 5);
				chartGraphics.DrawLine(myPen, 0, 2 * h / 5, w, 2 * h / 5);
				chartGraphics.DrawLine(myPen, 0, 1 * h / 5, w, 1 * h / 5);
				// Nine dotted vertical lines at tenths of the width, matching the ten-slot spacing
				// of the x labels that FormatX places. With w = 500 they fall on columns 50, 100
				// and so on up to 450.
				chartGraphics.DrawLine(myPen, 1 * w / 10, 0, 1 * w / 10, h);
				chartGraphics.DrawLine(myPen, 2 * w / 10, 0, 2 * w / 10, h);
				chartGraphics.DrawLine(myPen, 3 * w / 10, 0, 3 * w / 10, h);
				chartGraphics.DrawLine(myPen, 4 * w / 10, 0, 4 * w / 10, h);
				chartGraphics.DrawLine(myPen, 5 * w / 10, 0, 5 * w / 10, h);
				chartGraphics.DrawLine(myPen, 6 * w / 10, 0, 6 * w / 10, h);
				chartGraphics.DrawLine(myPen, 7 * w / 10, 0, 7 * w / 10, h);
				chartGraphics.DrawLine(myPen, 8 * w / 10, 0, 8 * w / 10, h);
				chartGraphics.DrawLine(myPen, 9 * w / 10, 0, 9 * w / 10, h);
				
				// Both Format methods run before any point is mapped, so the y_scale and
				// offset_y_scale they settle on are the ones this frame is drawn with.
				FormatX();
				// Shows the x scale as a step number counting down from the finest: index 0 (100)
				// shows 4 and index 3 (100000) shows 1.
				label_xScale.Text = (tab_x_scale.Length - index_x_scale).ToString();
				
				FormatY();
				// The same for y: index 0 (0.1) shows 10, index 5 (100) shows 5 and index 9 (2000)
				// shows 1.
				label_yScale.Text = (tab_y_scale.Length - index_y_scale).ToString();
				
				// Shared by every curve section below and overwritten before each use.
				int x_pixel, y_pixel;
				x_pixel = 0;
				y_pixel = 0;
				
				// One point list per curve and per x scale, all recreated empty on every tick.
				// Only the lists of the branch that matches x_scale get filled.
				Collection<Point> pointsCurveCurrent = new Collection<Point>();
				Collection<Point> pointsPing = new Collection<Point>();
				Collection<Point> pointsCurveCurrent_1000 = new Collection<Point>();
				Collection<Point> pointsPing_1000 = new Collection<Point>();
				Collection<Point> pointsCurveCurrent_10000 = new Collection<Point>();
				Collection<Point> pointsPing_10000 = new Collection<Point>();
				Collection<Point> pointsCurveCurrent_100000 = new Collection<Point>();
				Collection<Point> pointsPing_100000 = new Collection<Point>();
				Collection<Point> pointsCurveLast = new Collection<Point>();
				Collection<Point> pointsCurveLast_1000 = new Collection<Point>();
				Collection<Point> pointsCurveLast_10000 = new Collection<Point>();
				Collection<Point> pointsCurveLast_100000 = new Collection<Point>();
				Collection<Point> pointsCurve1 = new Collection<Point>();
				Collection<Point> pointsCurve1_1000 = new Collection<Point>();
				Collection<Point> pointsCurve1_10000 = new Collection<Point>();
				Collection<Point> pointsCurve1_100000 = new Collection<Point>();
				Collection<Point> pointsCurve2 = new Collection<Point>();
				Collection<Point> pointsCurve2_1000 = new Collection<Point>();
				Collection<Point> pointsCurve2_10000 = new Collection<Point>();
				Collection<Point> pointsCurve2_100000 = new Collection<Point>();
				Collection<Point> pointsCurve3 = new Collection<Point>();
				Collection<Point> pointsCurve3_1000 = new Collection<Point>();
				Collection<Point> pointsCurve3_10000 = new Collection<Point>();
				Collection<Point> pointsCurve3_100000 = new Collection<Point>();
				Collection<Point> pointsCurve4 = new Collection<Point>();
				Collection<Point> pointsCurve4_1000 = new Collection<Point>();
				Collection<Point> pointsCurve4_10000 = new Collection<Point>();
				Collection<Point> pointsCurve4_100000 = new Collection<Point>();
				Collection<Point> pointsCurve5 = new Collection<Point>();
				Collection<Point> pointsCurve5_1000 = new Collection<Point>();
				Collection<Point> pointsCurve5_10000 = new Collection<Point>();
				Collection<Point> pointsCurve5_100000 = new Collection<Point>();
				Collection<Point> pointsCurve6 = new Collection<Point>();
				Collection<Point> pointsCurve6_1000 = new Collection<Point>();
				Collection<Point> pointsCurve6_10000 = new Collection<Point>();
				Collection<Point> pointsCurve6_100000 = new Collection<Point>();
				Collection<Point> pointsCurve7 = new Collection<Point>();
				Collection<Point> pointsCurve7_1000 = new Collection<Point>();
				Collection<Point> pointsCurve7_10000 = new Collection<Point>();
				Collection<Point> pointsCurve7_100000 = new Collection<Point>();
				Collection<Point> pointsCurve8 = new Collection<Point>();
				Collection<Point> pointsCurve8_1000 = new Collection<Point>();
				Collection<Point> pointsCurve8_10000 = new Collection<Point>();
				Collection<Point> pointsCurve8_100000 = new Collection<Point>();

				// Stored curve 1. At x_scale 100 it reads the first entries of
				// sto1_colAverage1000; at 1000, 10000 and 100000 it reads the whole collection of
				// the matching size.
				if (Form1.show1)
				{
					if (x_scale == 100)
					{
						// A line needs two points, so a collection with fewer than two entries
						// draws nothing for this curve.
						if (Form1.sto1_colAverage1000.Count >= 2)
						{
							double ref1;
							ref1 = 0;
						
							// Caps the curve at 100 points; below 100 entries the Min is simply
							// the count.
							int nbPoints1;
							if (Form1.sto1_colAverage1000.Count < 100)
								nbPoints1 = Math.Min(100, Form1.sto1_colAverage1000.Count);
							else
								nbPoints1 = 100;
							// Once Form1.count exceeds 100, nbPoints1 becomes 0, so neither loop
							// runs and the curve is not drawn at this scale even though its
							// collection still has entries.
							if (Form1.count > 100) nbPoints1 = 0; // la courbe est inutile
						
							for (var index = 0; index < nbPoints1; index++)
							{
								ref1 = Form1.sto1_colAverage1000[index];
							
								// Gives each entry one slot of w / 100 pixels, shifted right by
								// one slot. With w = 500, index 0 gives 5, index 1 gives 10, and
								// index 99 gives 495 + 5 = 500, which the next check pulls back to
								// 499.
								x_pixel = w * (index % 100) / x_scale + w / x_scale;
								
								// Keeps the last column inside the bitmap, whose valid columns run
								// from 0 to w - 1.
								if (x_pixel > w - 1)
									x_pixel = w - 1;
							
								// Rows are not clamped: values outside the window give rows below
								// 0 or past h - 1, and DrawLine renders only the part of each
								// segment inside the bitmap. Example with h = 250, y_scale = 25
								// and offset 35 * 250 / 25 = 350: 47 ms gives 250 - (int)(470 -
								// 350) = 130.
								y_pixel = h - (int)(ref1 * h / y_scale - offset_y_scale);
								
								pointsCurve1.Add(new Point(x_pixel, y_pixel));
							}
						
							// Curve 1 is drawn 1 pixel wide in Form1.color1.
							Pen myPen1 = new Pen(Form1.color1, 1f);
						
							// Draws one segment per consecutive pair, so it needs at least two
							// points. This is guaranteed by the Count >= 2 check unless nbPoints1
							// was set to 0.
							for (var i = 0; i < nbPoints1 - 1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve1[i], pointsCurve1[i + 1]);
							}
						}
					}
					else if (x_scale == 1000)
					{
						// At this scale every entry of sto1_colAverage1000 is plotted. The foreach
						// variable is unused and only drives the count; the value is read back by
						// index.
						if (Form1.sto1_colAverage1000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto1_colAverage1000)
							{
								// w / x_scale is 0 for any width below 1000, so there is no
								// one-slot shift here. With w = 500, two entries share each
								// column: index 600 gives 300 and index 999 gives 499.
								x_pixel = w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto1_colAverage1000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve1_1000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color1, 1f);
						
							// Segments join consecutive entries, so n entries give n - 1 segments;
							// index1 ends equal to the number of points added.
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve1_1000[i - 1], pointsCurve1_1000[i]);
							}
						}
					}
					else if (x_scale == 10000)
					{
						// At x_scale 10000 the curve reads sto1_colAverage10000 instead.
						if (Form1.sto1_colAverage10000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto1_colAverage10000)
							{
								// 10 * w / 10000 equals w / 1000, so entry i lands on the same
								// column as at the 1000 scale. With w = 500, i = 999 gives 499,
								// and any entry from index 1000 on is clamped to the last column.
								x_pixel = 10 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto1_colAverage10000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve1_10000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color1, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve1_10000[i - 1], pointsCurve1_10000[i]);
							}
						}
					}
					else if (x_scale == 100000)
					{
						if (Form1.sto1_colAverage100000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto1_colAverage100000)
							{
								// 100 * w / 100000 is again w / 1000, so sto1_colAverage100000 is
								// spread across the width exactly as the 1000 and 10000
								// collections are.
								x_pixel = 100 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto1_colAverage100000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve1_100000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color1, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve1_100000[i - 1], pointsCurve1_100000[i]);
							}
						}
					}
				}

				
				// init value before checked
				double ref2;
				// ref2 and nbPoints2 are shared by stored curves 2 to 8 and are reassigned before
				// each use.
				ref2 = 0;
				// The last-curve section further down also reuses nbPoints2.
				int nbPoints2;
				
				
				// -------------------------------------
				if (Form1.show2)
				{
					// Curve 2 follows the same steps as curve 1, reading the sto2 collections and
					// drawn in Form1.color2. Curves 3 to 8 do the same with their own collections,
					// colors and show flags.
					if (x_scale == 100)
					{
						if (Form1.sto2_colAverage1000.Count >= 2)
						{
							ref2 = 0;
						
							if (Form1.sto2_colAverage1000.Count < 100)
								nbPoints2 = Math.Min(100, Form1.sto2_colAverage1000.Count);
							else
								nbPoints2 = 100;
							if (Form1.count > 100) nbPoints2 = 0; // la courbe est inutile
						
							for (var index = 0; index < nbPoints2; index++)
							{
								ref2 = Form1.sto2_colAverage1000[index];
							
								// Same column rule as curve 1: with w = 600, index 10 gives 60 + 6
								// = 66.
								x_pixel = w * (index % 100) / x_scale + w / x_scale;
							
								if (x_pixel > w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(ref2 * h / y_scale - offset_y_scale);
								
								pointsCurve2.Add(new Point(x_pixel, y_pixel));
							}
						
							Pen myPen1 = new Pen(Form1.color2, 1f);
						
							for (var i = 0; i < nbPoints2 - 1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve2[i], pointsCurve2[i + 1]);
							}
						}
					}
					else if (x_scale == 1000)
					{
						if (Form1.sto2_colAverage1000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto2_colAverage1000)
							{
								x_pixel = w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto2_colAverage1000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve2_1000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color2, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve2_1000[i - 1], pointsCurve2_1000[i]);
							}
						}
					}
					else if (x_scale == 10000)
					{
						if (Form1.sto2_colAverage10000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto2_colAverage10000)
							{
								x_pixel = 10 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto2_colAverage10000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve2_10000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color2, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve2_10000[i - 1], pointsCurve2_10000[i]);
							}
						}
					}
					else if (x_scale == 100000)
					{
						if (Form1.sto2_colAverage100000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto2_colAverage100000)
							{
								x_pixel = 100 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto2_colAverage100000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve2_100000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color2, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve2_100000[i - 1], pointsCurve2_100000[i]);
							}
						}
					}
				}

				
				// -----------------------------
				if (Form1.show3)
				{
					// Curve 3 reads the sto3 collections in Form1.color3. It is drawn after curve
					// 2, so where the two cross, its pixels cover curve 2's.
					if (x_scale == 100)
					{
						if (Form1.sto3_colAverage1000.Count >= 2)
						{
							ref2 = 0;
						
							if (Form1.sto3_colAverage1000.Count < 100)
								nbPoints2 = Math.Min(100, Form1.sto3_colAverage1000.Count);
							else
								nbPoints2 = 100;
							if (Form1.count > 100) nbPoints2 = 0; // la courbe est inutile
						
							for (var index = 0; index < nbPoints2; index++)
							{
								ref2 = Form1.sto3_colAverage1000[index];
							
								x_pixel = w * (index % 100) / x_scale + w / x_scale;
							
								if (x_pixel > w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(ref2 * h / y_scale - offset_y_scale);
								
								pointsCurve3.Add(new Point(x_pixel, y_pixel));
							}
						
							Pen myPen1 = new Pen(Form1.color3, 1f);
						
							for (var i = 0; i < nbPoints2 - 1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve3[i], pointsCurve3[i + 1]);
							}
						}
					}
					else if (x_scale == 1000)
					{
						if (Form1.sto3_colAverage1000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto3_colAverage1000)
							{
								x_pixel = w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto3_colAverage1000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve3_1000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color3, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve3_1000[i - 1], pointsCurve3_1000[i]);
							}
						}
					}
					else if (x_scale == 10000)
					{
						if (Form1.sto3_colAverage10000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto3_colAverage10000)
							{
								x_pixel = 10 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto3_colAverage10000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve3_10000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color3, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve3_10000[i - 1], pointsCurve3_10000[i]);
							}
						}
					}
					else if (x_scale == 100000)
					{
						if (Form1.sto3_colAverage100000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto3_colAverage100000)
							{
								x_pixel = 100 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto3_colAverage100000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve3_100000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color3, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve3_100000[i - 1], pointsCurve3_100000[i]);
							}
						}
					}
				}

				
				// -------------------------------

				if (Form1.show4)
				{
					// Curve 4 reads the sto4 collections in Form1.color4. Each enabled curve is
					// independent: a curve with fewer than two entries at the chosen scale is
					// skipped without affecting the others.
					if (x_scale == 100)
					{
						if (Form1.sto4_colAverage1000.Count >= 2)
						{
							ref2 = 0;
						
							if (Form1.sto4_colAverage1000.Count < 100)
								nbPoints2 = Math.Min(100, Form1.sto4_colAverage1000.Count);
							else
								nbPoints2 = 100;
							if (Form1.count > 100) nbPoints2 = 0; // la courbe est inutile
						
							for (var index = 0; index < nbPoints2; index++)
							{
								ref2 = Form1.sto4_colAverage1000[index];
							
								x_pixel = w * (index % 100) / x_scale + w / x_scale;
							
								if (x_pixel > w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(ref2 * h / y_scale - offset_y_scale);
								
								pointsCurve4.Add(new Point(x_pixel, y_pixel));
							}
						
							Pen myPen1 = new Pen(Form1.color4, 1f);
						
							for (var i = 0; i < nbPoints2 - 1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve4[i], pointsCurve4[i + 1]);
							}
						}
					}
					else if (x_scale == 1000)
					{
						if (Form1.sto4_colAverage1000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto4_colAverage1000)
							{
								x_pixel = w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto4_colAverage1000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve4_1000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color4, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve4_1000[i - 1], pointsCurve4_1000[i]);
							}
						}
					}
					else if (x_scale == 10000)
					{
						if (Form1.sto4_colAverage10000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto4_colAverage10000)
							{
								x_pixel = 10 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto4_colAverage10000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve4_10000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color4, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve4_10000[i - 1], pointsCurve4_10000[i]);
							}
						}
					}
					else if (x_scale == 100000)
					{
						if (Form1.sto4_colAverage100000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto4_colAverage100000)
							{
								x_pixel = 100 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto4_colAverage100000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve4_100000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color4, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve4_100000[i - 1], pointsCurve4_100000[i]);
							}
						}
					}
				}

				
				// -------------------------------
				if (Form1.show5)
				{
					// Curve 5 reads the sto5 collections in Form1.color5.
					if (x_scale == 100)
					{
						if (Form1.sto5_colAverage1000.Count >= 2)
						{
							ref2 = 0;
							if (Form1.sto5_colAverage1000.Count < 100)
								nbPoints2 = Math.Min(100, Form1.sto5_colAverage1000.Count);
							else
								nbPoints2 = 100;
							
							// As for the other stored curves, a live count above 100 leaves this
							// curve undrawn at the 100 scale.
							if (Form1.count > 100) nbPoints2 = 0; // la courbe est inutile
							
							for (var index = 0; index < nbPoints2; index++)
							{
								ref2 = Form1.sto5_colAverage1000[index];
							
								x_pixel = w * (index % 100) / x_scale + w / x_scale;
							
								if (x_pixel > w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(ref2 * h / y_scale - offset_y_scale);
								
								pointsCurve5.Add(new Point(x_pixel, y_pixel));
							}
						
							Pen myPen1 = new Pen(Form1.color5, 1f);
						
							for (var i = 0; i < nbPoints2 - 1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve5[i], pointsCurve5[i + 1]);
							}
						}
					}
					else if (x_scale == 1000)
					{
						if (Form1.sto5_colAverage1000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto5_colAverage1000)
							{
								x_pixel = w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto5_colAverage1000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve5_1000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color5, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve5_1000[i - 1], pointsCurve5_1000[i]);
							}
						}
					}
					else if (x_scale == 10000)
					{
						if (Form1.sto5_colAverage10000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto5_colAverage10000)
							{
								x_pixel = 10 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto5_colAverage10000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve5_10000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color5, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve5_10000[i - 1], pointsCurve5_10000[i]);
							}
						}
					}
					else if (x_scale == 100000)
					{
						if (Form1.sto5_colAverage100000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto5_colAverage100000)
							{
								x_pixel = 100 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto5_colAverage100000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve5_100000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color5, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve5_100000[i - 1], pointsCurve5_100000[i]);
							}
						}
					}
				}

				
				// ------------------------------

				if (Form1.show6)
				{
					// Curve 6 reads the sto6 collections in Form1.color6.
					if (x_scale == 100)
					{
						if (Form1.sto6_colAverage1000.Count >= 2)
						{
							ref2 = 0;
							if (Form1.sto6_colAverage1000.Count < 100)
								nbPoints2 = Math.Min(100, Form1.sto6_colAverage1000.Count);
							else
								nbPoints2 = 100;
							
							if (Form1.count > 100) nbPoints2 = 0; // la courbe est inutile
							for (var index = 0; index < nbPoints2; index++)
							{
								ref2 = Form1.sto6_colAverage1000[index];
							
								x_pixel = w * (index % 100) / x_scale + w / x_scale;
							
								if (x_pixel > w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(ref2 * h / y_scale - offset_y_scale);
								
								pointsCurve6.Add(new Point(x_pixel, y_pixel));
							}
						
							Pen myPen1 = new Pen(Form1.color6, 1f);
						
							for (var i = 0; i < nbPoints2 - 1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve6[i], pointsCurve6[i + 1]);
							}
						}
					}
					else if (x_scale == 1000)
					{
						if (Form1.sto6_colAverage1000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto6_colAverage1000)
							{
								x_pixel = w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto6_colAverage1000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve6_1000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color6, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve6_1000[i - 1], pointsCurve6_1000[i]);
							}
						}
					}
					else if (x_scale == 10000)
					{
						if (Form1.sto6_colAverage10000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto6_colAverage10000)
							{
								x_pixel = 10 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto6_colAverage10000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve6_10000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color6, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve6_10000[i - 1], pointsCurve6_10000[i]);
							}
						}
					}
					else if (x_scale == 100000)
					{
						if (Form1.sto6_colAverage100000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto6_colAverage100000)
							{
								x_pixel = 100 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto6_colAverage100000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve6_100000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color6, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve6_100000[i - 1], pointsCurve6_100000[i]);
							}
						}
					}
				}
				
				// ------------------------------

				if (Form1.show7)
				{
					// Curve 7 reads the sto7 collections in Form1.color7.
					if (x_scale == 100)
					{
						if (Form1.sto7_colAverage1000.Count >= 2)
						{
							ref2 = 0;
							if (Form1.sto7_colAverage1000.Count < 100)
								nbPoints2 = Math.Min(100, Form1.sto7_colAverage1000.Count);
							else
								nbPoints2 = 100;
							
							if (Form1.count > 100) nbPoints2 = 0; // la courbe est inutile
							
							for (var index = 0; index < nbPoints2; index++)
							{
								ref2 = Form1.sto7_colAverage1000[index];
							
								x_pixel = w * (index % 100) / x_scale + w / x_scale;
							
								if (x_pixel > w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(ref2 * h / y_scale - offset_y_scale);
								
								pointsCurve7.Add(new Point(x_pixel, y_pixel));
							}
						
							Pen myPen1 = new Pen(Form1.color7, 1f);
						
							for (var i = 0; i < nbPoints2 - 1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve7[i], pointsCurve7[i + 1]);
							}
						}
					}
					else if (x_scale == 1000)
					{
						if (Form1.sto7_colAverage1000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto7_colAverage1000)
							{
								x_pixel = w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto7_colAverage1000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve7_1000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color7, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve7_1000[i - 1], pointsCurve7_1000[i]);
							}
						}
					}
					else if (x_scale == 10000)
					{
						if (Form1.sto7_colAverage10000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto7_colAverage10000)
							{
								x_pixel = 10 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto7_colAverage10000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve7_10000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color7, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve7_10000[i - 1], pointsCurve7_10000[i]);
							}
						}
					}
					else if (x_scale == 100000)
					{
						if (Form1.sto7_colAverage100000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto7_colAverage100000)
							{
								x_pixel = 100 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto7_colAverage100000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve7_100000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color7, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve7_100000[i - 1], pointsCurve7_100000[i]);
							}
						}
					}
				}
				
				// ------------------------------

				if (Form1.show8)
				{
					// Curve 8 reads the sto8 collections in Form1.color8, the last of the numbered
					// curves drawn.
					if (x_scale == 100)
					{
						if (Form1.sto8_colAverage1000.Count >= 2)
						{
							ref2 = 0;
							if (Form1.sto8_colAverage1000.Count < 100)
								nbPoints2 = Math.Min(100, Form1.sto8_colAverage1000.Count);
							else
								nbPoints2 = 100;
							
							if (Form1.count > 100) nbPoints2 = 0; // la courbe est inutile
							
							for (var index = 0; index < nbPoints2; index++)
							{
								ref2 = Form1.sto8_colAverage1000[index];
							
								x_pixel = w * (index % 100) / x_scale + w / x_scale;
							
								if (x_pixel > w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(ref2 * h / y_scale - offset_y_scale);
								
								pointsCurve8.Add(new Point(x_pixel, y_pixel));
							}
						
							Pen myPen1 = new Pen(Form1.color8, 1f);
						
							for (var i = 0; i < nbPoints2 - 1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve8[i], pointsCurve8[i + 1]);
							}
						}
					}
					else if (x_scale == 1000)
					{
						if (Form1.sto8_colAverage1000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto8_colAverage1000)
							{
								x_pixel = w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto8_colAverage1000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve8_1000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color8, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve8_1000[i - 1], pointsCurve8_1000[i]);
							}
						}
					}
					else if (x_scale == 10000)
					{
						if (Form1.sto8_colAverage10000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto8_colAverage10000)
							{
								x_pixel = 10 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto8_colAverage10000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve8_10000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color8, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve8_10000[i - 1], pointsCurve8_10000[i]);
							}
						}
					}
					else if (x_scale == 100000)
					{
						if (Form1.sto8_colAverage100000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (var unused in Form1.sto8_colAverage100000)
							{
								x_pixel = 100 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(Form1.sto8_colAverage100000[index1] * h / y_scale -
								                    offset_y_scale);
								
								pointsCurve8_100000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Form1.color8, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurve8_100000[i - 1], pointsCurve8_100000[i]);
							}
						}
					}
				}

				
				// ---------------------------

				if (checkBox_Show_Last_Curve.Checked)
				{
					// The last curve is governed by this form's check box rather than a Form1
					// flag, and every branch uses a fixed green pen. Its sources are the sto_
					// collections without a number.
					if (x_scale == 100)
					{
						if (Form1.sto_colAverage1000.Count >= 2)
						{
							double ref3;
							ref3 = 0;
							if (Form1.sto_colAverage1000.Count < 100)
								nbPoints2 = Math.Min(100, Form1.sto_colAverage1000.Count);
							else
								nbPoints2 = 100;
							
							// nbPoints2 is reassigned here from sto_colAverage1000, so no value
							// left by curves 2 to 8 carries over.
							if (Form1.count > 100) nbPoints2 = 0; // la courbe est inutile
							for (var index = 0; index < nbPoints2; index++)
							{
								ref3 = Form1.sto_colAverage1000[index];
							
								x_pixel = w * (index % 100) / x_scale + w / x_scale;
							
								if (x_pixel > w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(ref3 * h / y_scale - offset_y_scale);
								
								pointsCurveLast.Add(new Point(x_pixel, y_pixel));
							}
						
							Pen myPen1 = new Pen(Color.Green, 1f);
						
							for (var i = 0; i < nbPoints2 - 1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurveLast[i], pointsCurveLast[i + 1]);
							}
						}
					}
					else if (x_scale == 1000)
					{
						if (Form1.sto_colAverage1000.Count >= 2)
						{
							double ref3;
							int index1 = 0;
							
							foreach (var unused in Form1.sto_colAverage1000)
							{
								ref3 = Form1.sto_colAverage1000[index1];
							
								x_pixel = w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(ref3 * h / y_scale - offset_y_scale);
								
								pointsCurveLast_1000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Color.Green, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurveLast_1000[i - 1], pointsCurveLast_1000[i]);
							}
						}
					}
					else if (x_scale == 10000)
					{
						if (Form1.sto_colAverage10000.Count >= 2)
						{
							double ref3;
							int index1 = 0;
							
							foreach (var unused in Form1.sto_colAverage10000)
							{
								ref3 = Form1.sto_colAverage10000[index1];
							
								x_pixel = 10 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(ref3 * h / y_scale - offset_y_scale);
								
								pointsCurveLast_10000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Color.Green, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurveLast_10000[i - 1], pointsCurveLast_10000[i]);
							}
						}
					}
					else if (x_scale == 100000)
					{
						if (Form1.sto_colAverage100000.Count >= 2)
						{
							double ref3;
							int index1 = 0;
							
							foreach (var unused in Form1.sto_colAverage100000)
							{
								ref3 = Form1.sto_colAverage100000[index1];
							
								x_pixel = 100 * w * (index1) / x_scale + w / x_scale;
							
								if (x_pixel >= w - 1)
									x_pixel = w - 1;
							
								y_pixel = h - (int)(ref3 * h / y_scale - offset_y_scale);
								
								pointsCurveLast_100000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
							Pen myPen1 = new Pen(Color.Green, 1f);
						
							for (var i = 1; i < index1; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurveLast_100000[i - 1], pointsCurveLast_100000[i]);
							}
						}
					}
				}
				
				// ---------------------------

				if (Form1.show_CurrentCurve)
				{
					// The current run is drawn after all the other curves, with a 2-pixel red pen,
					// so it lies on top of them. The ping dots come after it and are set pixel by
					// pixel over everything.
					if (x_scale == 100)
					{
						// At x_scale 100 the line comes from Form1.colAverage and the dots from
						// Form1.colPing.
						if (Form1.colAverage.Count >= 2)
						{
							int index1 = 0;
							
							foreach (double ref4 in Form1.colAverage)
							{
								// While the run has at most 100 pings, the curve keeps the same
								// one-slot shift as the stored curves, so the two line up; after
								// that it starts at column 0. With w = 500 and a count of 150,
								// entry 49 goes to 245 instead of 250.
								if (Form1.count <= 100)
									x_pixel = w * (index1) / x_scale + w / x_scale;
								else
									x_pixel = w * (index1) / x_scale;
								
								if (x_pixel > w - 1)
									x_pixel = w - 1;
								
								y_pixel = h - (int)(ref4 * h / y_scale - offset_y_scale);
								
								pointsCurveCurrent.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Color.Red, 2f);
						
							// Loops over the points actually collected, so any entry count of two
							// or more is drawn in full.
							for (var i = 1; i < pointsCurveCurrent.Count; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurveCurrent[i - 1], pointsCurveCurrent[i]);
							}
							
							// points
							
							if (checkBox_Show_Points.Checked)
							{
								// index1 is reused as the dot counter, so it has to restart at 0.
								index1 = 0;
								
								// colPing holds one int per ping. It is walked in the same order,
								// with the same column rule, as the average curve above.
								foreach (int ping in Form1.colPing)
								{
									if (Form1.count <= 100)
										x_pixel = w * (index1) / x_scale + w / x_scale;
									else
										x_pixel = w * (index1) / x_scale;
								
									// Each dot is two columns wide, so its left column stops at w
									// - 3 and its right column at w - 2; with w = 500 the last
									// entries land on 497 and 498.
									if (x_pixel >= w - 3)
										x_pixel = w - 3;
									
									// Row for the raw ping value, using the same span and offset
									// as the curve. With h = 250, y_scale = 100 and no offset, a
									// 30 ms ping gives row 175.
									y_pixel = h - (int)((double)ping * h / y_scale - offset_y_scale);
									// A ping exactly at the window floor maps to h, one row past
									// the bitmap, so it is moved onto the bottom row.
									if (y_pixel == h)
										y_pixel = h - 1;
									// Pings below the floor get -1, a row the drawing loop skips.
									if (y_pixel > h - 1)
										y_pixel = -1;
									
									pointsPing.Add(new Point(x_pixel, y_pixel));
									index1++;
								}
	
								// Draws each dot as a 2 by 2 block from (x, y) to (x + 1, y - 1).
								// The guards keep SetPixel inside the bitmap, since it throws for
								// coordinates outside it. Rows below 0 are not drawn, whether they
								// are the -1 marker or a ping above the top of the window.
								for (var i = 0; i < pointsPing.Count; i++)
									if (pointsPing[i].Y >= 0)
									{
										chart.SetPixel(pointsPing[i].X, pointsPing[i].Y, Color.Blue);
										if (pointsPing[i].X < w - 1)
											chart.SetPixel(pointsPing[i].X + 1, pointsPing[i].Y, Color.Blue);
										if (pointsPing[i].Y >= 1)
											chart.SetPixel(pointsPing[i].X, pointsPing[i].Y - 1, Color.Blue);
										if (pointsPing[i].X < w - 1) {
											if (pointsPing[i].Y >= 1)
												chart.SetPixel(pointsPing[i].X + 1, pointsPing[i].Y - 1, Color.Blue);
										}
									}
							}
						}
					}
					else if (x_scale == 1000)
					{
						// At x_scale 1000 the current curve reads Form1.colAverage1000 and
						// Form1.colPing1000. It uses the stored curves' column rule, which does
						// not depend on the count.
						if (Form1.colAverage1000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (double ref4 in Form1.colAverage1000)
							{
								x_pixel = w * (index1) / x_scale + w / x_scale;
								
								if (x_pixel > w - 1)
									x_pixel = w - 1;
								
								y_pixel = h - (int)(ref4 * h / y_scale - offset_y_scale);
								
								pointsCurveCurrent_1000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Color.Red, 2f);
						
							for (var i = 1; i < pointsCurveCurrent_1000.Count; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurveCurrent_1000[i - 1], pointsCurveCurrent_1000[i]);
							}
							
							// points
							
							if (checkBox_Show_Points.Checked)
							{
								index1 = 0;
								
								foreach (int ping in Form1.colPing1000)
								{
									x_pixel = w * (index1) / x_scale + w / x_scale;
								
									// The same two-column dot limit as at the 100 scale.
									if (x_pixel >= w - 3)
										x_pixel = w - 3;
									
									y_pixel = h - (int)((double)ping * h / y_scale - offset_y_scale);
									if (y_pixel == h)
										y_pixel = h - 1;
									if (y_pixel > h - 1)
										y_pixel = -1;
									
									pointsPing_1000.Add(new Point(x_pixel, y_pixel));
									index1++;
								}
								
								for (var i = 0; i < pointsPing_1000.Count; i++)
									if (pointsPing_1000[i].Y >= 0)
									{
										chart.SetPixel(pointsPing_1000[i].X, pointsPing_1000[i].Y, Color.Blue);
										if (pointsPing_1000[i].X < w - 1)
											chart.SetPixel(pointsPing_1000[i].X + 1, pointsPing_1000[i].Y, Color.Blue);
										if (pointsPing_1000[i].Y >= 1)
											chart.SetPixel(pointsPing_1000[i].X, pointsPing_1000[i].Y - 1, Color.Blue);
										if (pointsPing_1000[i].X < w - 1) {
											if (pointsPing_1000[i].Y >= 1)
												chart.SetPixel(pointsPing_1000[i].X + 1, pointsPing_1000[i].Y - 1, Color.Blue);
										}
									}
							}
						}
					}
					else if (x_scale == 10000)
					{
						// At x_scale 10000 the sources are colAverage10000 and colPing10000, with
						// w / 1000 pixels per entry as for the stored curves.
						if (Form1.colAverage10000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (double ref4 in Form1.colAverage10000)
							{
								x_pixel = 10 * w * (index1) / x_scale + w / x_scale;
								
								if (x_pixel > w - 1)
									x_pixel = w - 1;
								
								y_pixel = h - (int)(ref4 * h / y_scale - offset_y_scale);
								
								pointsCurveCurrent_10000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Color.Red, 2f);
						
							for (var i = 1; i < pointsCurveCurrent_10000.Count; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurveCurrent_10000[i - 1], pointsCurveCurrent_10000[i]);
							}
							
							// points
							
							if (checkBox_Show_Points.Checked)
							{
								index1 = 0;
								
								foreach (int ping in Form1.colPing10000)
								{
									x_pixel = 10 * w * (index1) / x_scale + w / x_scale;
								
									if (x_pixel >= w - 3)
										x_pixel = w - 3;
									
									y_pixel = h - (int)((double)ping * h / y_scale - offset_y_scale);
									if (y_pixel == h)
										y_pixel = h - 1;
									if (y_pixel > h - 1)
										y_pixel = -1;
									
									pointsPing_10000.Add(new Point(x_pixel, y_pixel));
									index1++;
								}
								
								for (var i = 0; i < pointsPing_10000.Count; i++)
									if (pointsPing_10000[i].Y >= 0)
									{
										chart.SetPixel(pointsPing_10000[i].X, pointsPing_10000[i].Y, Color.Blue);
										if (pointsPing_10000[i].X < w - 1)
											chart.SetPixel(pointsPing_10000[i].X + 1, pointsPing_10000[i].Y, Color.Blue);
										if (pointsPing_10000[i].Y >= 1)
											chart.SetPixel(pointsPing_10000[i].X, pointsPing_10000[i].Y - 1, Color.Blue);
										if (pointsPing_10000[i].X < w - 1) {
											if (pointsPing_10000[i].Y >= 1)
												chart.SetPixel(pointsPing_10000[i].X + 1, pointsPing_10000[i].Y - 1, Color.Blue);
										}
									}
							}
						}
					}
					else if (x_scale == 100000)
					{
						// At x_scale 100000 the sources are colAverage100000 and colPing100000,
						// laid across the width at the same w / 1000 pixels per entry.
						if (Form1.colAverage100000.Count >= 2)
						{
							int index1 = 0;
							
							foreach (double ref4 in Form1.colAverage100000)
							{
								x_pixel = 100 * w * (index1) / x_scale + w / x_scale;
								
								if (x_pixel > w - 1)
									x_pixel = w - 1;
								
								y_pixel = h - (int)(ref4 * h / y_scale - offset_y_scale);
								
								pointsCurveCurrent_100000.Add(new Point(x_pixel, y_pixel));
								index1++;
							}
						
							Pen myPen1 = new Pen(Color.Red, 2f);
						
							for (var i = 1; i < pointsCurveCurrent_100000.Count; i++)
							{
								chartGraphics.DrawLine(myPen1, pointsCurveCurrent_100000[i - 1], pointsCurveCurrent_100000[i]);
							}
							
							// points
							
							if (checkBox_Show_Points.Checked)
							{
								index1 = 0;
								
								foreach (int ping in Form1.colPing100000)
								{
									x_pixel = 100 * w * (index1) / x_scale + w / x_scale;
								
									if (x_pixel >= w - 3)
										x_pixel = w - 3;
									
									y_pixel = h - (int)((double)ping * h / y_scale - offset_y_scale);
									if (y_pixel == h)
										y_pixel = h - 1;
									if (y_pixel > h - 1)
										y_pixel = -1;
									
									pointsPing_100000.Add(new Point(x_pixel, y_pixel));
									index1++;
								}
								
								for (var i = 0; i < pointsPing_100000.Count; i++)
									if (pointsPing_100000[i].Y >= 0)
									{
										chart.SetPixel(pointsPing_100000[i].X, pointsPing_100000[i].Y, Color.Blue);
										if (pointsPing_100000[i].X < w - 1)
											chart.SetPixel(pointsPing_100000[i].X + 1, pointsPing_100000[i].Y, Color.Blue);
										if (pointsPing_100000[i].Y >= 1)
											chart.SetPixel(pointsPing_100000[i].X, pointsPing_100000[i].Y - 1, Color.Blue);
										if (pointsPing_100000[i].X < w - 1) {
											if (pointsPing_100000[i].Y >= 1)
												chart.SetPixel(pointsPing_100000[i].X + 1, pointsPing_100000[i].Y - 1, Color.Blue);
										}
									}
							}
						}
					}
				}
				
				// A new bitmap is built on every 250 ms tick and replaces the picture box image. The old
				// one is released first.
				if (pictureBox1.Image != null) pictureBox1.Image.Dispose();
				// The picture box now holds the new bitmap; the next tick disposes it when it
				// replaces it.
				pictureBox1.Image = chart;

				// The Graphics object wrapping the bitmap is released after drawing, while the
				// bitmap stays alive as the displayed image.
				chartGraphics.Dispose();
				// Forces a full garbage collection after every frame, which is four times a second
				// at the 250 ms interval.
				GC.Collect();
			}

			catch
			{
			}
		}
		
		/// <summary>
		/// Moves the five y labels beside the horizontal grid lines, sets their text, and decides
		/// y_scale and offset_y_scale for the frame about to be drawn. Under autoscale the span
		/// follows Form1.average. In manual mode the span stays where the Y buttons put it, and the
		/// window floor is either kept or recomputed from ref_average. It must run after w and h
		/// are updated and before any point is mapped.
		/// </summary>
		void FormatY()
		{
			// Each label is 12 pixels high and its top sits 9 pixels above its grid row. With h =
			// 250, label_y1 goes to 191 for the line at 200, matching the designer layout.
			label_y0.Location = new Point(-4, h - 9);
			label_y1.Location = new Point(-4, h - 1 * h / 5 - 9);
			label_y2.Location = new Point(-4, h - 2 * h / 5 - 9);
			label_y3.Location = new Point(-4, h - 3 * h / 5 - 9);
			label_y4.Location = new Point(-4, h - 4 * h / 5 - 9);
		
			// Autoscale waits for two averages, so the span is not chosen from an empty run; until
			// then the previous y_scale and labels stay.
			if (Form1.colAverage.Count >= 2 && autoscaleY)
			{
				// Under autoscale the window always starts at 0.
				offset_y_scale = 0.0;

				// Picks the smallest of 100, 250, 500, 1000 and 2000 that is at least the average;
				// in this class the finer spans, 0.1 to 50, can only be reached with the plus
				// button. Example: an average of 180 ms selects 250 at index 6, and the labels
				// read 0, 50, 100, 150 and 200, each a fifth of the span.
				if (Form1.average <= 100.0)
				{
					y_scale = 100.0;
					index_y_scale = 5;
					label_y0.Text = "0";
					label_y1.Text = "20";
					label_y2.Text = "40";
					label_y3.Text = "60";
					label_y4.Text = "80";
				}
				else if (Form1.average > 100.0 && Form1.average <= 250.0)
				{
					y_scale = 250.0;
					index_y_scale = 6;
					label_y0.Text = "0";
					label_y1.Text = "50";
					label_y2.Text = "100";
					label_y3.Text = "150";
					label_y4.Text = "200";
				}
				else if (Form1.average > 250 && Form1.average <= 500)
				{
					y_scale = 500.0;
					index_y_scale = 7;
					label_y0.Text = "0";
					label_y1.Text = "100";
					label_y2.Text = "200";
					label_y3.Text = "300";
					label_y4.Text = "400";
				}
				else if (Form1.average > 500 && Form1.average <= 1000)
				{
					y_scale = 1000.0;
					index_y_scale = 8;
					label_y0.Text = "0";
					label_y1.Text = "200";
					label_y2.Text = "400";
					label_y3.Text = "600";
					label_y4.Text = "800";
				}
				else if (Form1.average > 1000.0)
				{
					// Above 1000 ms the span is 2000, the last table entry. Averages beyond 2000
					// give negative rows, so the curve runs off the top.
					y_scale = 2000.0;
					index_y_scale = 9;
					label_y0.Text = "0";
					label_y1.Text = "400";
					label_y2.Text = "800";
					label_y3.Text = "1200";
					label_y4.Text = "1600";
				}
			}
			
			// Manual mode: y_scale stays as the Y buttons set it, and only the window floor and
			// offset are worked out here.
			if (!autoscaleY)  // on garde y_scale tel qu'il a été fixé
			{
				// Interval in pings at which the stored floor is forced to be recomputed. At
				// x_scale 100 it is 100, so the window is re-centred each time the count reaches a
				// multiple of 100. At the other scales the huge value lets the count test pass for
				// every count from 1 up to 999999999.
				int reset_anteY = 100;
				
				if (x_scale == 100)
					reset_anteY = 100;
				else
					reset_anteY = 1000000000;
				
				// At x_scale 100 the window is centred on the running average.
				if (x_scale == 100)
					ref_average = Form1.average;
				
				else if (x_scale == 1000)
				{
					// At the coarser scales the running average is used while the count is within
					// the scale; beyond that, the entry at position 999 of that scale's average
					// collection is used.
					if (Form1.count <= 1000)
						ref_average = Form1.average;
					
					else
						ref_average = Form1.colAverage1000[999];
				}
				else if (x_scale == 10000)
				{
					if (Form1.count <= 10000)
						ref_average = Form1.average;
					
					else
						ref_average = Form1.colAverage10000[999];
				}
				else if (x_scale == 100000)
				{
					if (Form1.count <= 100000)
						ref_average = Form1.average;
					
					else
						ref_average = Form1.colAverage100000[999];
				}
				
				// Every span below follows the same rule when Graph_Options.y_offset_auto is set.
				// The stored floor is kept if ref_average lies inside [floor, floor + span], no Y
				// button was just pressed, and the count is non-zero and not at a reset boundary.
				// Otherwise, if ref_average is above a threshold, a new floor puts it near the
				// middle; below the threshold the floor is 0. With y_offset_auto cleared, the
				// stored floor and offset are used unchanged.
				if (y_scale == 0.1)
				{
					if (Graph_Options.y_offset_auto)
					{
						// Keeping the floor still recomputes the offset from it, so a change in h
						// since the floor was chosen is taken into account.
						if (ref_average >= y0_01 && ref_average <= y0_01 + 0.1 && !scaleY_click && Form1.count != 0 &&
						    Form1.count % reset_anteY != 0)
						{
							offset_y_scale_01 = y0_01 * h / 0.1;
						}
						else if (ref_average >= 0.1)
						{
							// Example: ref_average 12.347 rounds to 12.35, giving floor 12.30 and
							// window 12.30 to 12.40. The offset is 12.3 * 250 / 0.1 = 30750 for h
							// = 250, so 12.347 lands on row 250 - (int)(30867.5 - 30750) = 133.
							y0_01 = Math.Round(ref_average, 2, MidpointRounding.AwayFromZero) - 0.05;
							
							offset_y_scale_01 = y0_01 * h / 0.1;
						}
						else
						{
							// Below 0.1 the window starts at 0, which already contains the value.
							y0_01 = 0;
							offset_y_scale_01 = 0;
						}
					}
					
					// The stored offset for this span becomes the one the frame is drawn with.
					offset_y_scale = offset_y_scale_01;
					
					// Labels step by a fifth of the span, 0.02, with two decimals: floor 12.30
					// gives 12.30, 12.32, 12.34, 12.36 and 12.38.
					label_y0.Text = string.Format("{0:F2}", y0_01);
					label_y1.Text = string.Format("{0:F2}", y0_01 + 0.02);
					label_y2.Text = string.Format("{0:F2}", y0_01 + 0.04);
					label_y3.Text = string.Format("{0:F2}", y0_01 + 0.06);
					label_y4.Text = string.Format("{0:F2}", y0_01 + 0.08);
				}
				else if (y_scale == 1.0)
				{
					if (Graph_Options.y_offset_auto)
					{
						if (ref_average >= y0_1 && ref_average <= y0_1 + 1 && !scaleY_click && Form1.count != 0 &&
						    Form1.count % reset_anteY != 0)
						{
							offset_y_scale_1 = y0_1 * h / 1.0;
						}
						else if (ref_average >= 1.0)
						{
							// Rounds to one decimal and steps back half the span: 23.47 gives 23.5
							// - 0.5 = 23.0, a window of 23 to 24, and labels from 23.0 to 23.8.
							y0_1 = Math.Round(ref_average, 1, MidpointRounding.AwayFromZero) - 0.5;
							
							offset_y_scale_1 = y0_1 * h / 1.0;
						}
						else
						{
							y0_1 = 0;
							offset_y_scale_1 = 0;
						}
					}
					
					offset_y_scale = offset_y_scale_1;
					
					label_y0.Text = string.Format("{0:F1}", y0_1);
					label_y1.Text = string.Format("{0:F1}", y0_1 + 0.2);
					label_y2.Text = string.Format("{0:F1}", y0_1 + 0.4);
					label_y3.Text = string.Format("{0:F1}", y0_1 + 0.6);
					label_y4.Text = string.Format("{0:F1}", y0_1 + 0.8);
				}
				else if (y_scale == 5.0)
				{
					if (Graph_Options.y_offset_auto)
					{
						if (ref_average >= y0_5 && ref_average <= y0_5 + 5 && !scaleY_click && Form1.count != 0 &&
						    Form1.count % reset_anteY != 0)
						{
							offset_y_scale_5 = y0_5 * h / 5.0;
						}
						else if (ref_average >= 3.0)
						{
							// Truncates and steps back 2: 23.47 gives floor 21, a window of 21 to
							// 26 and labels 21 to 25. The threshold of 3 keeps the floor at 1 or
							// more.
							y0_5 = (int)ref_average - 2;
							
							offset_y_scale_5 = y0_5 * h / 5.0;
						}
						else
						{
							y0_5 = 0;
							offset_y_scale_5 = 0;
						}
					}
					
					offset_y_scale = offset_y_scale_5;
					
					label_y0.Text = y0_5.ToString();
					label_y1.Text = (y0_5 + 1).ToString();
					label_y2.Text = (y0_5 + 2).ToString();
					label_y3.Text = (y0_5 + 3).ToString();
					label_y4.Text = (y0_5 + 4).ToString();
				}
				else if (y_scale == 25.0)
				{
					int r25;
					
					if (Graph_Options.y_offset_auto)
					{
						if (ref_average >= y0_25 && ref_average <= y0_25 + 25 && !scaleY_click && Form1.count != 0 &&
						    Form1.count % reset_anteY != 0)
						{
							offset_y_scale_25 = y0_25 * h / 25.0;
						}
						else if (ref_average >= 15.0)
						{
							// Units digit of the truncated value, reduced to 0 or 5.
							r25 = (int)ref_average - ((int)ref_average / 10) * 10;
							if (r25 < 5)
								r25 = 0;
							else
								r25 = 5;
							
							// Tens minus 10, plus that 0 or 5. 47.3 gives 40 - 10 + 5 = 35 (window
							// 35 to 60), and 43 gives 30 (window 30 to 55). At the threshold of 15
							// the floor is 5.
							y0_25 = (int)ref_average / 10 * 10 - 10 + r25;
							
							offset_y_scale_25 = y0_25 * h / 25.0;
						}
						else
						{
							y0_25 = 0;
							offset_y_scale_25 = 0;
						}
					}
					
					offset_y_scale = offset_y_scale_25;
					
					label_y0.Text = y0_25.ToString();
					label_y1.Text = (y0_25 + 5).ToString();
					label_y2.Text = (y0_25 + 10).ToString();
					label_y3.Text = (y0_25 + 15).ToString();
					label_y4.Text = (y0_25 + 20).ToString();
				}
				else if (y_scale == 50.0)
				{
					if (Graph_Options.y_offset_auto)
					{
						if (ref_average >= y0_50 && ref_average <= y0_50 + 50 && !scaleY_click && Form1.count != 0 &&
						    Form1.count % reset_anteY != 0)
						{
							offset_y_scale_50 = y0_50 * h / 50.0;
						}
						else if (ref_average >= 30.0)
						{
							// Truncates to tens and steps back 20: 47 gives 20, a window of 20 to
							// 70, with labels every 10.
							y0_50 = (int)ref_average / 10 * 10 - 20;
							offset_y_scale_50 = y0_50 * h / 50.0;
						}
						else
						{
							y0_50 = 0;
							offset_y_scale_50 = 0;
						}
					}
					
					offset_y_scale = offset_y_scale_50;
					
					label_y0.Text = y0_50.ToString();
					label_y1.Text = (y0_50 + 10).ToString();
					label_y2.Text = (y0_50 + 20).ToString();
					label_y3.Text = (y0_50 + 30).ToString();
					label_y4.Text = (y0_50 + 40).ToString();
				}
				else if (y_scale == 100.0)
				{
					if (Graph_Options.y_offset_auto)
					{
						if (ref_average >= y0_100 && ref_average <= y0_100 + 100 && !scaleY_click && Form1.count != 0 &&
						    Form1.count % reset_anteY != 0)
						{
							offset_y_scale_100 = y0_100 * h / 100.0;
						}
						else if (ref_average >= 60.0)
						{
							// Tens minus 40: 73 gives 30, a window of 30 to 130. The threshold of
							// 60 keeps the floor at 20 or more.
							y0_100 = (int)ref_average / 10 * 10 - 40;
							
							offset_y_scale_100 = y0_100 * h / 100.0;
						}
						else
						{
							y0_100 = 0;
							offset_y_scale_100 = 0;
						}
					}
					
					offset_y_scale = offset_y_scale_100;
					
					label_y0.Text = y0_100.ToString();
					label_y1.Text = (y0_100 + 20).ToString();
					label_y2.Text = (y0_100 + 40).ToString();
					label_y3.Text = (y0_100 + 60).ToString();
					label_y4.Text = (y0_100 + 80).ToString();
				}
				else if (y_scale == 250.0)
				{
					if (Graph_Options.y_offset_auto)
					{
						if (ref_average >= y0_250 && ref_average <= y0_250 + 250 && !scaleY_click && Form1.count != 0 &&
						    Form1.count % reset_anteY != 0)
						{
							offset_y_scale_250 = y0_250 * h / 250.0;
						}
						else if (ref_average >= 150.0)
						{
							// Tens minus 100: 187 gives 80, a window of 80 to 330, with labels
							// every 50.
							y0_250 = (int)ref_average / 10 * 10 - 100;
							
							offset_y_scale_250 = y0_250 * h / 250.0;
						}
						else
						{
							y0_250 = 0;
							offset_y_scale_250 = 0;
						}
					}
					
					offset_y_scale = offset_y_scale_250;
					
					label_y0.Text = y0_250.ToString();
					label_y1.Text = (y0_250 + 50).ToString();
					label_y2.Text = (y0_250 + 100).ToString();
					label_y3.Text = (y0_250 + 150).ToString();
					label_y4.Text = (y0_250 + 200).ToString();
				}
				else if (y_scale == 500.0)
				{
					if (Graph_Options.y_offset_auto)
					{
						if (ref_average >= y0_500 && ref_average <= y0_500 + 500 && !scaleY_click && Form1.count != 0 &&
						    Form1.count % reset_anteY != 0)
						{
							offset_y_scale_500 = y0_500 * h / 500.0;
						}
						else if (ref_average >= 300.0)
						{
							// Truncates to hundreds and steps back 200: 437 gives 200, a window of
							// 200 to 700, with labels every 100.
							y0_500 = (int)ref_average / 100 * 100 - 200;
							
							offset_y_scale_500 = y0_500 * h / 500.0;
						}
						else
						{
							y0_500 = 0;
							offset_y_scale_500 = 0;
						}
					}
					
					offset_y_scale = offset_y_scale_500;
					
					label_y0.Text = y0_500.ToString();
					label_y1.Text = (y0_500 + 100).ToString();
					label_y2.Text = (y0_500 + 200).ToString();
					label_y3.Text = (y0_500 + 300).ToString();
					label_y4.Text = (y0_500 + 400).ToString();
				}
				else if (y_scale == 1000)
				{
					if (Graph_Options.y_offset_auto)
					{
						if (ref_average >= y0_1000 && ref_average <= y0_1000 + 1000 && !scaleY_click &&
						    Form1.count != 0 && Form1.count % reset_anteY != 0)
						{
							offset_y_scale_1000 = y0_1000 * h / 1000.0;
						}
						else if (ref_average >= 600.0)
						{
							// Hundreds minus 400: 845 gives 400, a window of 400 to 1400, with
							// labels every 200.
							y0_1000 = (int)ref_average / 100 * 100 - 400;
							
							offset_y_scale_1000 = y0_1000 * h / 1000.0;
						}
						else
						{
							y0_1000 = 0;
							offset_y_scale_1000 = 0;
						}
					}
					
					offset_y_scale = offset_y_scale_1000;
					
					label_y0.Text = y0_1000.ToString();
					label_y1.Text = (y0_1000 + 200).ToString();
					label_y2.Text = (y0_1000 + 400).ToString();
					label_y3.Text = (y0_1000 + 600).ToString();
					label_y4.Text = (y0_1000 + 800).ToString();
				}
				else if (y_scale == 2000)
				{
					// The coarsest span never gets an offset, and its labels are fixed, as under
					// autoscale.
					offset_y_scale = 0;
					
					label_y0.Text = "0";
					label_y1.Text = "400";
					label_y2.Text = "800";
					label_y3.Text = "1200";
					label_y4.Text = "1600";
				}
				// Clearing the flag here means a button press forces a recomputed floor on one
				// manual-mode tick only; later ticks may keep that floor again.
				scaleY_click = false;
			}
		}

		
		/// <summary>
		/// Lays out the x labels and the bottom controls for the current w and h, refreshes the
		/// count and average text, and sets the x label texts for x_scale. It reads w and h, so it
		/// must come after the size update in the tick.
		/// </summary>
		void FormatX()
		{
			// label_x0 is 40 wide at x 20, so its centre sits near the picture box's left edge.
			// The 30-wide labels at 25 + k * w / 10 stay near the k-th vertical grid line, which
			// lies at 37 + k * w / 10 in form coordinates.
			label_x0.Location = new Point(20, h + 2);
			label_x1.Location = new Point(25 + 1 * w / 10, h + 2);
			label_x2.Location = new Point(25 + 2 * w / 10, h + 2);
			label_x3.Location = new Point(25 + 3 * w / 10, h + 2);
			label_x4.Location = new Point(25 + 4 * w / 10, h + 2);
			label_x5.Location = new Point(25 + 5 * w / 10, h + 2);
			label_x6.Location = new Point(25 + 6 * w / 10, h + 2);
			label_x7.Location = new Point(25 + 7 * w / 10, h + 2);
			label_x8.Location = new Point(25 + 8 * w / 10, h + 2);
			label_x9.Location = new Point(25 + 9 * w / 10, h + 2);

			// Count and average are refreshed on every tick, whatever curves are shown.
			label_count.Text = "Count: " + Form1.count;
			// Rounds away from zero to Form1.decim decimals and formats with that many: with decim
			// 2, 23.456 shows as 23.46 ms.
			label_average.Text = "Average: " + string.Format("{0:F" + Form1.decim + "}",
			                                                  Math.Round(Form1.average, Form1.decim, MidpointRounding.AwayFromZero)) + " ms";

			// The bottom controls follow h and are spread in proportion to w, using 500 as the
			// reference width. At w = 500 the check box sits at 90, as in the designer; at w =
			// 1000 it sits at 180.
			checkBox_Show_Points.Location = new Point(90 * w / 500, h + 22);
			button_Graph_Options.Location = new Point(185 * w / 500, h + 17);
			
			checkBox_Show_Last_Curve.Location = new Point(351 * w / 500, h + 22);
			
			// At x_scale 100 the first label shows the count at the start of the current 100-ping
			// block; the other labels stay fixed as offsets 10 to 90 within that block.
			if (x_scale == 100)
			{
				// From 10000000 pings on, label_x0 stays at 0.
				if (Form1.count < 10000000)
				{
					int block_start;
					// Examples: a count of 250 shows 200. A count of 300 gives block_start 300,
					// but as a multiple of 100 it shows 200, the block just completed. Counts 0 to
					// 99, and exactly 100, show 0.
					block_start = Form1.count / 100 * 100;
					if (block_start == 0)
						label_x0.Text = "0";
					else if (Form1.count % 100 != 0)
						label_x0.Text = block_start.ToString();
					
					else if (Form1.count % 100 == 0)
						label_x0.Text = (block_start - 100).ToString();
				}
				else
					label_x0.Text = "0";
				
				label_x1.Text = "10";
				label_x2.Text = "20";
				label_x3.Text = "30";
				label_x4.Text = "40";
				label_x5.Text = "50";
				label_x6.Text = "60";
				label_x7.Text = "70";
				label_x8.Text = "80";
				label_x9.Text = "90";
			}
			else if (x_scale == 1000)
			{
				// At the coarser scales every label is fixed, a tenth of x_scale apart.
				label_x0.Text = "0";
				label_x1.Text = "100";
				label_x2.Text = "200";
				label_x3.Text = "300";
				label_x4.Text = "400";
				label_x5.Text = "500";
				label_x6.Text = "600";
				label_x7.Text = "700";
				label_x8.Text = "800";
				label_x9.Text = "900";
			}
			else if (x_scale == 10000)
			{
				label_x0.Text = "0";
				label_x1.Text = "1000";
				label_x2.Text = "2000";
				label_x3.Text = "3000";
				label_x4.Text = "4000";
				label_x5.Text = "5000";
				label_x6.Text = "6000";
				label_x7.Text = "7000";
				label_x8.Text = "8000";
				label_x9.Text = "9000";
			}
			else if (x_scale == 100000)
			{
				label_x0.Text = "0";
				label_x1.Text = "10000";
				label_x2.Text = "20000";
				label_x3.Text = "30000";
				label_x4.Text = "40000";
				label_x5.Text = "50000";
				label_x6.Text = "60000";
				label_x7.Text = "70000";
				label_x8.Text = "80000";
				label_x9.Text = "90000";
			}
		}
		

		
		/// <summary>
		/// Smaller span, so the curve looks taller. The flag is set before the bound check, so even
		/// a press at 0.1 forces a floor recompute; at the bound the method returns before
		/// autoscaleY is cleared.
		/// </summary>
		void Button_scaleY_plusClick(object sender, EventArgs e)
		{
			scaleY_click = true;
			
			if (index_y_scale == 0)
				return;
			index_y_scale = index_y_scale - 1;
			y_scale = tab_y_scale[index_y_scale];
			autoscaleY = false;
		}
		/// <summary>
		/// Larger span. At index 9 (2000) it returns straight away, leaving autoscaleY as it was.
		/// </summary>
		void Button_scaleY_minusClick(object sender, EventArgs e)
		{
			scaleY_click = true;
			
			if (index_y_scale == tab_y_scale.Length - 1)
				return;
			index_y_scale = index_y_scale + 1;
			y_scale = tab_y_scale[index_y_scale];
			autoscaleY = false;
		}

		
		/// <summary>
		/// Fewer pings across the width; at 100 nothing changes. Nothing is relabelled or redrawn
		/// here, since the next tick picks up the new x_scale.
		/// </summary>
		void Button_scaleX_plusClick(object sender, EventArgs e)
		{
			if (index_x_scale == 0)
				return;
			
			index_x_scale = index_x_scale - 1;
			x_scale = tab_x_scale[index_x_scale];
		}
		/// <summary>
		/// More pings across the width, up to 100000.
		/// </summary>
		void Button_scaleX_minusClick(object sender, EventArgs e)
		{
			if (index_x_scale == tab_x_scale.Length - 1)
				return;
			
			index_x_scale = index_x_scale + 1;
			x_scale = tab_x_scale[index_x_scale];
		}

		
		/// <summary>
		/// Closes the window opened by an earlier click before showing a new one, so this form
		/// tracks a single options window.
		/// </summary>
		void Button_Graph_OptionsClick(object sender, EventArgs e)
		{
			if (gr_op != null)
				gr_op.Close();
			gr_op = new Graph_Options();
			gr_op.Show();
		}
		
		/// <summary>
		/// Stores the choice in Form1 so the next Graph starts with it. This form's ticks read the
		/// check box itself.
		/// </summary>
		void checkBox_Show_Points_CheckedChanged(object sender, EventArgs e)
		{
			Form1.show_Points = checkBox_Show_Points.Checked;
		}
		
		
		/// <summary>
		/// Stores the last-curve choice in Form1 for the next Graph; the tick reads the check box
		/// directly.
		/// </summary>
		void checkBox_Show_Last_Curve_CheckedChanged(object sender, EventArgs e)
		{
			Form1.show_LastCurve = checkBox_Show_Last_Curve.Checked;
		}
		
		/// <summary>
		/// On each repaint of the picture box, recomputes the stored offset of the current span as
		/// floor * h / span, using the h from the latest tick. It does not change offset_y_scale
		/// itself; FormatY copies the updated value in manual mode. Span 2000 has no stored offset,
		/// and the empty catch swallows any exception.
		/// </summary>
		void pictureBox1_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				if (y_scale == 2000)
					return;
				if (y_scale == 0.1)
					offset_y_scale_01 = y0_01 * h / 0.1;
				else if (y_scale == 1.0)
					offset_y_scale_1 = y0_1 * h / 1.0;
				else if (y_scale == 5.0)
					offset_y_scale_5 = y0_5 * h / 5.0;
				else if (y_scale == 25.0)
					offset_y_scale_25 = y0_25 * h / 25.0;
				else if (y_scale == 50.0)
					offset_y_scale_50 = y0_50 * h / 50.0;
				else if (y_scale == 100.0)
					offset_y_scale_100 = y0_100 * h / 100.0;
				else if (y_scale == 250.0)
					offset_y_scale_250 = y0_250 * h / 250.0;
				else if (y_scale == 500.0)
					offset_y_scale_500 = y0_500 * h / 500.0;
				else if (y_scale == 1000)
					offset_y_scale_1000 = y0_1000 * h / 1000.0;
			}
			catch
			{
			}
		}

        /// <summary>
        /// Closes the options window opened from this form, then disposes the designer container.
        /// That container holds the timer and tooltip, so no further ticks arrive.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (gr_op != null)
                gr_op.Close();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

	}
}
