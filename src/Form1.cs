/*
 * Runs the main window of a Windows Forms ping tool. It reads a host from the combo box,
 * normalizes and resolves it, then sends ICMP echoes on a background thread and writes each reply,
 * a running average and a closing summary into the read-only text box. Button_Ping_Click and
 * Button_OptionsClick start Run_Ping or MultiPing on thread t, and Run_Ping calls Ping once per
 * iteration, with every control change marshalled through UI. Options, counters, timing and graph
 * lists live in public static fields that any window can read and set without an instance of this
 * form. Stopping aborts the thread and lets timer1 write the summary half a second later; SaveAuto
 * appends the text to strFileName before the box is cleared.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace WinPing
	{
	/// <summary>
	/// Per-run state such as the totals, the thread, the resolved address and caret positions lives
	/// in instance fields, while settings and graph data live in statics. Main creates the instance
	/// that runs the program.
	/// </summary>
	public class Form1 : Form
		{
		/// <summary>
		/// The constructor replaces this with the version read from the assembly; the literal stays
		/// when that read fails.
		/// </summary>
		public static string version = "WinPing 1.6.0000";
		public static string hostname ="";
		public static string text_hostname ="";
		/// <summary>
		/// Caches reverse-resolved names by address string and is filled during resolution in
		/// Run_Ping. An empty value marks an address whose lookup gave no different name, so later
		/// runs skip the DNS call and print nothing for it.
		/// </summary>
		public static Dictionary<string,string> ip_hostname = new Dictionary<string,string>();
		/// <summary>
		/// Mirrors the Ping button caption as a plain string: it is set to "Stop" while a run is
		/// active and back to "Ping" when it ends.
		/// </summary>
		public static string _button_Ping = "Ping";
		/// <summary>
		/// Holds the elapsed time since time_start. Timer_currentTick refreshes it every 50 ms
		/// while current_time_start is true, and Ping appends it to reply lines when b_current_time
		/// is set.
		/// </summary>
		public static string str_current_time = "00:00:00.000";
		public static bool current_time_start = false;
		public static int current_time_tick = 0;
		/// <summary>
		/// Cleared before the Options dialog opens. MultiPing starts only when this is true again
		/// afterwards, together with multiPing and a non-null multi_list.
		/// </summary>
		public static bool ok = false; //OK for multiping
		public static int tab_index = 0; //multiping
		public static bool multiPing = false;//multiping
		public static string [] multi_list = null;
		/// <summary>
		/// Target of SaveAuto; a successful manual save replaces it with the chosen path.
		/// </summary>
		public static string strFileName = "PingTest.txt";
    	public static bool showCountry = false;
		public static bool showAverage = true;
    	public static bool showBytes = false;
    	public static bool showTTL = false;
    	/// <summary>
    	/// Number of pings per run when infiniteLoop is off. Above 4, reply lines are numbered;
    	/// above 1, the running average and graph data are kept.
    	/// </summary>
    	public static int retries = 4;
    	/// <summary>
    	/// Decimal places for averages, used both by Math.Round and by the F format specifier, so
    	/// with 2 an average of 12.125 rounds away from zero and prints as "12.13".
    	/// </summary>
    	public static int decim = 2;
    	public static bool show_All_IP = false;
    	public static bool infiniteLoop = false;
    	public static bool realTimeAverage = true;
    	/// <summary>
    	/// With infiniteLoop on, true selects the loop that runs until stopped; false caps the run
    	/// at nbInfiniteLoops pings and then writes a summary.
    	/// </summary>
    	public static bool noStop = true;
    	public static int nbInfiniteLoops = 1000;
    	/// <summary>
    	/// Enables a check every 100 pings in infinite mode that shows the InfosCPU dialog when
    	/// those 100 pings took under four seconds.
    	/// </summary>
    	public static bool tooFast = true;
    	public static bool showDate = true;
    	/// <summary>
    	/// Lets the start, stop and duration lines appear for retries runs of fewer than 10 pings;
    	/// at 10 or more they are written whenever showDate is on.
    	/// </summary>
    	public static bool duration_Inf_10 = false;
    	/// <summary>
    	/// Reduces the date block to the "Duration:" line alone.
    	/// </summary>
    	public static bool only_duration = false;
    	public static bool b_current_time = false;
    	/// <summary>
    	/// Milliseconds that Ping.Send waits for each echo.
    	/// </summary>
    	public static int timeout = 1000;
    	/// <summary>
    	/// Milliseconds slept before each echo in Ping.
    	/// </summary>
    	public static int tempo_ping = 0;
    	/// <summary>
    	/// Seconds slept between hosts in MultiPing; that method multiplies it by 1000.
    	/// </summary>
    	public static int tempo_multiping = 0;
    	public static bool multiping_duration = true;
    	/// <summary>
    	/// Caps the remembered host names in both the combo box and hostnameList; at the cap the
    	/// oldest entry is dropped before a new one is added.
    	/// </summary>
    	public static int max_hostname = 20;
    	/// <summary>
    	/// Remembered hosts with the oldest first; Button_OptionsClick rebuilds the combo box from
    	/// it in reverse order.
    	/// </summary>
    	public static List<string> hostnameList = new List<string>();
    	
    	//for Real-Time Graph
    	public static Collection<double> colAverage = new Collection<double>();
    	/// <summary>
    	/// Holds one entry per reply, and a timeout adds 0 to both lists. In infinite mode Ping
    	/// trims both lists to a single carried-over entry every 100 pings.
    	/// </summary>
    	public static Collection<int> colPing = new Collection<int>();
    	//for Infinite Loop (for 100 Average)
    	public static double colAverage_100 = 0.0;
    	/// <summary>
    	/// Last value kept when Ping trims colAverage and colPing at each multiple of 100, so the
    	/// graph line continues from it.
    	/// </summary>
    	public static int colPing_100 = 0;
    	
    	/// <summary>
    	/// Down-sampled history for the graph. The 1000 lists take every sample for counts 0 to
    	/// 1000, the 10000 lists take every tenth count up to 10000, and the 100000 lists take
    	/// every hundredth count up to 100000, so each holds at most about a thousand points.
    	/// </summary>
    	public static Collection<double> colAverage1000 = new Collection<double>();
    	public static Collection<int> colPing1000 = new Collection<int>();
    	public static Collection<double> colAverage10000 = new Collection<double>();
    	public static Collection<int> colPing10000 = new Collection<int>();
    	public static Collection<double> colAverage100000 = new Collection<double>();
    	public static Collection<int> colPing100000 = new Collection<int>();
    	
    	//stocked values for Graph
    	public static Collection<double> sto_colAverage1000 = new Collection<double>();
    	/// <summary>
    	/// Run_Ping copies the previous run's down-sampled averages here before it clears the live
    	/// lists.
    	/// </summary>
    	public static Collection<double> sto_colAverage10000 = new Collection<double>();
    	public static Collection<double> sto_colAverage100000 = new Collection<double>();
    	
    	/// <summary>
    	/// These are defaults only; the constructor measures the real side border and title
    	/// heights.
    	/// </summary>
    	public static int border_w = 4; //width panel border
    	public static int border_h = 30; //height panel border
    	
    	//for the saved curves on the Graph
    	//curve 1
    	public static Collection<double> sto1_colAverage1000 = new Collection<double>();
    	public static Collection<double> sto1_colAverage10000 = new Collection<double>();
    	public static Collection<double> sto1_colAverage100000 = new Collection<double>();
    	public static bool show1 = false;
    	public static string textCurve1 = "PingCurve1";
    	public static Color color1 = Color.Black;
    	
	   	//curve 2
    	public static Collection<double> sto2_colAverage1000 = new Collection<double>();
    	public static Collection<double> sto2_colAverage10000 = new Collection<double>();
    	public static Collection<double> sto2_colAverage100000 = new Collection<double>();
    	public static bool show2 = false;
    	public static string textCurve2 = "PingCurve2";
    	public static Color color2 = Color.Black;
    	
	   	//curve 3
    	public static Collection<double> sto3_colAverage1000 = new Collection<double>();
    	public static Collection<double> sto3_colAverage10000 = new Collection<double>();
    	public static Collection<double> sto3_colAverage100000 = new Collection<double>();
    	public static bool show3 = false;
    	public static string textCurve3 = "PingCurve3";
    	public static Color color3 = Color.Black;
    	
	   	//curve 4
    	public static Collection<double> sto4_colAverage1000 = new Collection<double>();
    	public static Collection<double> sto4_colAverage10000 = new Collection<double>();
    	public static Collection<double> sto4_colAverage100000 = new Collection<double>();
    	public static bool show4 = false;
    	public static string textCurve4 = "PingCurve4";
    	public static Color color4 = Color.Black;
    	
	   	//curve 5
    	public static Collection<double> sto5_colAverage1000 = new Collection<double>();
    	public static Collection<double> sto5_colAverage10000 = new Collection<double>();
    	public static Collection<double> sto5_colAverage100000 = new Collection<double>();
    	public static bool show5 = false;
    	public static string textCurve5 = "PingCurve5";
    	public static Color color5 = Color.Black;
    	
	  	//curve 6
    	public static Collection<double> sto6_colAverage1000 = new Collection<double>();
    	public static Collection<double> sto6_colAverage10000 = new Collection<double>();
    	public static Collection<double> sto6_colAverage100000 = new Collection<double>();
    	public static bool show6 = false;
    	public static string textCurve6 = "PingCurve6";
    	public static Color color6 = Color.Black;
    	
	   	//curve 7
    	public static Collection<double> sto7_colAverage1000 = new Collection<double>();
    	public static Collection<double> sto7_colAverage10000 = new Collection<double>();
    	public static Collection<double> sto7_colAverage100000 = new Collection<double>();
    	public static bool show7 = false;
    	public static string textCurve7 = "PingCurve7";
    	public static Color color7 = Color.Black;
    	
	   	//curve 8
    	public static Collection<double> sto8_colAverage1000 = new Collection<double>();
    	public static Collection<double> sto8_colAverage10000 = new Collection<double>();
    	public static Collection<double> sto8_colAverage100000 = new Collection<double>();
    	public static bool show8 = false;
    	public static string textCurve8 = "PingCurve8";
    	public static Color color8 = Color.Black;
		
		public static bool show_Points = true;
		public static bool show_LastCurve  = false;		
		public static double go_offset = 0.0;
		public static bool show_CurrentCurve = true;
		
		/// <summary>
		/// Allows the too-fast warning once per run: Run_Ping sets it true and the first InfosCPU
		/// dialog sets it false.
		/// </summary>
		private bool msgCPU = true;
		/// <summary>
		/// Accumulated text that SaveAuto writes. Every auto-save rewrites the whole file from it,
		/// so it grows for the whole run until Run_Ping resets it.
		/// </summary>
		private string str_save ="";
			
		/// <summary>
		/// Builds the controls, sets the tooltips, reads the version and measures the window frame.
		/// </summary>
		public Form1()
			{
			InitializeComponent();
			
			//hint fields for this window
      		toolTip1.SetToolTip(this.label1, "Web address, IP address or valid host name: e.g. yahoo.com");
			toolTip1.SetToolTip(this.comboBox_HostName, "Web address, IP address or valid host name: e.g. yahoo.com");
			toolTip1.SetToolTip(this.button_Ping, "Runs pings");
			toolTip1.SetToolTip(this.button_Clear, "Erases displayed informations");
			toolTip1.SetToolTip(this.button_Options, "WinPing Options: Infinite Loop, Multiping, Timeout, Retries, Average, Date...");
			toolTip1.SetToolTip(this.button_Save, "Saves displayed informations");
			toolTip1.SetToolTip(this.checkBox_AutoSave, "Saves Auto in Infinite Loop Mode");
			toolTip1.SetToolTip(this.button_Graph, "Shows WinPing Graph");
			toolTip1.SetToolTip(this.checkBox_Top, "If checked, stays always above all windows");
			toolTip1.SetToolTip(this.checkBox_NoBorder, "Hides Window's Border; To Move: Click and Drag; To Close: Alt + F4");
			toolTip1.SetToolTip(this.checkBox_Transparent, "If checked, this window is transparent");
			toolTip1.SetToolTip(this.button_Traffic, "Runs NetTraffic utility to view speed download and speed upload");
			toolTip1.SetToolTip(this.button_addBracket, "Add [ ] for IPv6 Addresses");
			
			try
				{
				 // Takes the eight characters after the first '=' in the assembly's full name as
				 // the version text; if loading or slicing fails, the empty catch keeps the static
				 // default.
				 Assembly assembly = Assembly.LoadFrom("WinPing.exe");
				 string fullname = assembly.FullName;
				 int i = assembly.FullName.IndexOf("=");
				 version = "WinPing " + fullname.Substring (i+1, 8);
				}
			catch{}
			
			// The frame sizes come from the difference between the outer and client sizes. For
			// example, a width of 860 with a client width of 844 gives border_w 8, and a height of
			// 380 with a client height of 342 gives border_h 38 - 8 = 30, which is the title bar.
			border_w = (this.Width - this.ClientSize.Width)/2;
			border_h = this.Height - this.ClientSize.Height - border_w;
			// Seeds the remembered list with the combo box's default entry, so a rebuild in
			// Button_OptionsClick still shows it.
			hostnameList.Add("yahoo.com");
			}
				
			//the static keyword means that the data is sharing among all the instances
			//the static keyword means that you don't have to create an instance of the class to access them
		string str_resolve = "";
    	/// <summary>
    	/// Copy of the box text taken after the host and resolved names are printed. The
    	/// infinite-mode summaries write it out again after the box has been cleared.
    	/// </summary>
    	string str_header = "";
    	
    	//the desired count number of iterations
	   	public static int count = 0;
    	//the total of all the response times
    	double total =  0;
    	
    	//the average
	    public static double average = 0;
	    
    	//timedout_average: sets the total of all timedout_average for the average calculation
    	int timedout_average = 0;
    	
    	//Ping Object
    	Ping pingSender = null;
    	/// <summary>
    	/// True only when the Ping type has a private static canSendPrivileged field holding true.
    	/// The null-conditional yields null when the field is absent, and Equals(null, true) is
    	/// false.
    	/// </summary>
    	static bool monoRawPing = Equals(typeof(Ping).GetField("canSendPrivileged", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null), true);
    	
    	//IP Address
    	IPAddress ipa =  null;
    	/// <summary>
    	/// Set when the input parses as a literal address of that family; these flags choose a
    	/// reverse lookup instead of a forward lookup.
    	/// </summary>
    	bool ipv4 = false;
    	bool ipv6 = false;
    	
    	//Ping Thread
    	Thread t = null;
    	/// <summary>
    	/// True while MultiPing drives Run_Ping, so that Run_Ping leaves the Stop caption in place
    	/// between hosts.
    	/// </summary>
    	bool run_multiPing = false;
    	/// <summary>
    	/// These record whether the current host's run already printed its average or duration, so
    	/// Timer1Tick does not print them again when a multiping is stopped.
    	/// </summary>
    	bool already_average_multiping = false;
    	bool already_duration_multiping = false;
    	
    	/// <summary>
    	/// Index of the last text line. It and firstchar are recomputed before each caret move to
    	/// the start of the last line.
    	/// </summary>
    	private int line;
		private int firstchar;
	
		//For the Timer
		public static DateTime time_start;
		public static DateTime time_stop;
		public static DateTime current_time;
    	public static DateTime time_start_multiping;
    	public static DateTime time_stop_multiping;
		/// <summary>
		/// Start of the current block of 100 infinite-mode pings, used by the too-fast check.
		/// </summary>
		public static DateTime time_100;
		//For the Timer
		
    	InfosCPU inf;
    	
    	/// <summary>
    	/// Current graph window; Button_GraphClick closes the previous one before opening a new
    	/// one.
    	/// </summary>
    	Graph gr;
    	
    	/// <summary>
    	/// Drag state shared by the form and text box mouse handlers; lastPoint is the press
    	/// position in the sender's coordinates.
    	/// </summary>
    	public Point lastPoint;
		public bool mouseDown;
		private Label label1;
		private Panel panel1;
		private Button button_Ping;
		private Button button_Clear;
		private TextBox textBox_Out;
		private ToolTip toolTip1;
		private System.ComponentModel.IContainer components;
		private ComboBox comboBox_HostName;
		private Button button_addBracket;
		private Button button_Traffic;
		private System.Windows.Forms.Timer timer_current;
		private CheckBox checkBox_NoBorder;
		private CheckBox checkBox_Transparent;
		private CheckBox checkBox_Top;
		private Button button_About;
		private Button button_Graph;
		private SaveFileDialog saveFileDialog1;
		private Label label_Size;
		private CheckBox checkBox_AutoSave;
		private Button button_Save;
		private System.Windows.Forms.Timer timer1;
		private Button button_Options;

		/// <summary>
		/// Stops the ping thread and closes the helper windows before the usual component disposal.
		/// Any exception in that first part is swallowed, so disposal still reaches base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
			{
			try
				{
				if (t != null)
					{
					t.Abort();
					}
				if (pingSender != null)
					{
					pingSender.Dispose();
					}
				if (inf != null)
					{
					inf.Close();
					}
				if (gr != null)
					{
					gr.Close();
					}
				}
			catch {}
			if (disposing && components != null)
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		/// <summary>
		/// Creates and lays out the controls and wires the event handlers. timer_current starts
		/// enabled at 50 ms; timer1 starts disabled at 500 ms and only the Stop path enables it.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.label1 = new System.Windows.Forms.Label();
			this.button_Ping = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBox_Out = new System.Windows.Forms.TextBox();
			this.button_Clear = new System.Windows.Forms.Button();
			this.button_About = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.button_Options = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.comboBox_HostName = new System.Windows.Forms.ComboBox();
			this.button_Save = new System.Windows.Forms.Button();
			this.checkBox_AutoSave = new System.Windows.Forms.CheckBox();
			this.label_Size = new System.Windows.Forms.Label();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.button_Graph = new System.Windows.Forms.Button();
			this.checkBox_Top = new System.Windows.Forms.CheckBox();
			this.checkBox_Transparent = new System.Windows.Forms.CheckBox();
			this.checkBox_NoBorder = new System.Windows.Forms.CheckBox();
			this.timer_current = new System.Windows.Forms.Timer(this.components);
			this.button_Traffic = new System.Windows.Forms.Button();
			this.button_addBracket = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(141, -2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 23);
			this.label1.TabIndex = 2;
			this.label1.Text = "Host Name:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button_Ping
			// 
			this.button_Ping.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_Ping.Location = new System.Drawing.Point(305, 16);
			this.button_Ping.Name = "button_Ping";
			this.button_Ping.Size = new System.Drawing.Size(60, 23);
			this.button_Ping.TabIndex = 0;
			this.button_Ping.Text = "Ping";
			this.button_Ping.UseVisualStyleBackColor = false;
			this.button_Ping.Click += new System.EventHandler(this.button_Ping_Click);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.textBox_Out);
			this.panel1.Location = new System.Drawing.Point(0, 56);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(844, 288);
			this.panel1.TabIndex = 4;
			// 
			// textBox_Out
			// 
			this.textBox_Out.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_Out.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox_Out.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_Out.Location = new System.Drawing.Point(0, 0);
			this.textBox_Out.Multiline = true;
			this.textBox_Out.Name = "textBox_Out";
			this.textBox_Out.ReadOnly = true;
			this.textBox_Out.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_Out.Size = new System.Drawing.Size(844, 288);
			this.textBox_Out.TabIndex = 1;
			this.textBox_Out.WordWrap = false;
			this.textBox_Out.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TextBox_OutMouseMove);
			this.textBox_Out.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBox_OutMouseDown);
			this.textBox_Out.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TextBox_OutMouseUp);
			// 
			// button_Clear
			// 
			this.button_Clear.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_Clear.Location = new System.Drawing.Point(540, 16);
			this.button_Clear.Name = "button_Clear";
			this.button_Clear.Size = new System.Drawing.Size(60, 23);
			this.button_Clear.TabIndex = 4;
			this.button_Clear.Text = "Clear";
			this.button_Clear.UseVisualStyleBackColor = false;
			this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
			// 
			// button_About
			// 
			this.button_About.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_About.Location = new System.Drawing.Point(778, 16);
			this.button_About.Name = "button_About";
			this.button_About.Size = new System.Drawing.Size(60, 23);
			this.button_About.TabIndex = 5;
			this.button_About.Text = "About";
			this.button_About.UseVisualStyleBackColor = false;
			this.button_About.Click += new System.EventHandler(this.button_About_Click);
			// 
			// button_Options
			// 
			this.button_Options.Location = new System.Drawing.Point(390, 16);
			this.button_Options.Name = "button_Options";
			this.button_Options.Size = new System.Drawing.Size(60, 23);
			this.button_Options.TabIndex = 3;
			this.button_Options.Text = "Options...";
			this.button_Options.UseVisualStyleBackColor = true;
			this.button_Options.Click += new System.EventHandler(this.Button_OptionsClick);
			// 
			// timer1
			// 
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// comboBox_HostName
			// 
			this.comboBox_HostName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox_HostName.FormattingEnabled = true;
			this.comboBox_HostName.Items.AddRange(new object[] {
									"yahoo.com"});
			this.comboBox_HostName.Location = new System.Drawing.Point(46, 17);
			this.comboBox_HostName.Name = "comboBox_HostName";
			this.comboBox_HostName.Size = new System.Drawing.Size(253, 22);
			this.comboBox_HostName.TabIndex = 6;
			this.comboBox_HostName.Text = "yahoo.com";
			this.comboBox_HostName.TextChanged += new System.EventHandler(this.ComboBox_HostNameTextChanged);
			// 
			// button_Save
			// 
			this.button_Save.Location = new System.Drawing.Point(465, 16);
			this.button_Save.Name = "button_Save";
			this.button_Save.Size = new System.Drawing.Size(60, 23);
			this.button_Save.TabIndex = 7;
			this.button_Save.Text = "Save";
			this.button_Save.UseVisualStyleBackColor = true;
			this.button_Save.Click += new System.EventHandler(this.Button_SaveClick);
			// 
			// checkBox_AutoSave
			// 
			this.checkBox_AutoSave.Enabled = false;
			this.checkBox_AutoSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_AutoSave.Location = new System.Drawing.Point(474, 42);
			this.checkBox_AutoSave.Name = "checkBox_AutoSave";
			this.checkBox_AutoSave.Size = new System.Drawing.Size(50, 14);
			this.checkBox_AutoSave.TabIndex = 8;
			this.checkBox_AutoSave.Text = "Auto";
			this.checkBox_AutoSave.UseVisualStyleBackColor = true;
			this.checkBox_AutoSave.CheckedChanged += new System.EventHandler(this.CheckBox_AutoSaveCheckedChanged);
			// 
			// label_Size
			// 
			this.label_Size.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Size.Location = new System.Drawing.Point(447, 1);
			this.label_Size.Name = "label_Size";
			this.label_Size.Size = new System.Drawing.Size(98, 15);
			this.label_Size.TabIndex = 9;
			this.label_Size.Text = "Saved: 0 Byte";
			this.label_Size.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button_Graph
			// 
			this.button_Graph.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_Graph.Location = new System.Drawing.Point(615, 16);
			this.button_Graph.Name = "button_Graph";
			this.button_Graph.Size = new System.Drawing.Size(60, 23);
			this.button_Graph.TabIndex = 10;
			this.button_Graph.Text = "Graph";
			this.button_Graph.UseVisualStyleBackColor = false;
			this.button_Graph.Click += new System.EventHandler(this.Button_GraphClick);
			// 
			// checkBox_Top
			// 
			this.checkBox_Top.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Top.Location = new System.Drawing.Point(46, 40);
			this.checkBox_Top.Name = "checkBox_Top";
			this.checkBox_Top.Size = new System.Drawing.Size(41, 16);
			this.checkBox_Top.TabIndex = 11;
			this.checkBox_Top.Text = "Top";
			this.checkBox_Top.UseVisualStyleBackColor = true;
			this.checkBox_Top.CheckedChanged += new System.EventHandler(this.CheckBox_TopCheckedChanged);
			// 
			// checkBox_Transparent
			// 
			this.checkBox_Transparent.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Transparent.Location = new System.Drawing.Point(123, 40);
			this.checkBox_Transparent.Name = "checkBox_Transparent";
			this.checkBox_Transparent.Size = new System.Drawing.Size(73, 16);
			this.checkBox_Transparent.TabIndex = 12;
			this.checkBox_Transparent.Text = "Transparent";
			this.checkBox_Transparent.UseVisualStyleBackColor = true;
			this.checkBox_Transparent.CheckedChanged += new System.EventHandler(this.CheckBox_TransparentCheckedChanged);
			// 
			// checkBox_NoBorder
			// 
			this.checkBox_NoBorder.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_NoBorder.Location = new System.Drawing.Point(233, 40);
			this.checkBox_NoBorder.Name = "checkBox_NoBorder";
			this.checkBox_NoBorder.Size = new System.Drawing.Size(66, 16);
			this.checkBox_NoBorder.TabIndex = 5;
			this.checkBox_NoBorder.Text = "No Border";
			this.checkBox_NoBorder.UseVisualStyleBackColor = true;
			this.checkBox_NoBorder.CheckedChanged += new System.EventHandler(this.CheckBox_NoBorderCheckedChanged);
			// 
			// timer_current
			// 
			this.timer_current.Enabled = true;
			this.timer_current.Interval = 50;
			this.timer_current.Tick += new System.EventHandler(this.Timer_currentTick);
			// 
			// button_Traffic
			// 
			this.button_Traffic.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_Traffic.Location = new System.Drawing.Point(690, 16);
			this.button_Traffic.Name = "button_Traffic";
			this.button_Traffic.Size = new System.Drawing.Size(60, 23);
			this.button_Traffic.TabIndex = 13;
			this.button_Traffic.Text = "Traffic";
			this.button_Traffic.UseVisualStyleBackColor = false;
			this.button_Traffic.Click += new System.EventHandler(this.Button_TrafficClick);
			// 
			// button_addBracket
			// 
			this.button_addBracket.Enabled = false;
			this.button_addBracket.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_addBracket.Location = new System.Drawing.Point(0, 18);
			this.button_addBracket.Name = "button_addBracket";
			this.button_addBracket.Size = new System.Drawing.Size(40, 20);
			this.button_addBracket.TabIndex = 14;
			this.button_addBracket.Text = "Add []";
			this.button_addBracket.UseVisualStyleBackColor = true;
			this.button_addBracket.Click += new System.EventHandler(this.Button_addBracketClick);
			// 
			// Form1
			// 
			this.AcceptButton = this.button_Ping;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(844, 342);
			this.Controls.Add(this.button_addBracket);
			this.Controls.Add(this.button_Traffic);
			this.Controls.Add(this.checkBox_NoBorder);
			this.Controls.Add(this.checkBox_Transparent);
			this.Controls.Add(this.checkBox_Top);
			this.Controls.Add(this.button_Graph);
			this.Controls.Add(this.label_Size);
			this.Controls.Add(this.checkBox_AutoSave);
			this.Controls.Add(this.button_Save);
			this.Controls.Add(this.comboBox_HostName);
			this.Controls.Add(this.button_Options);
			this.Controls.Add(this.button_About);
			this.Controls.Add(this.button_Clear);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button_Ping);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "WinPing";
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1MouseUp);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1MouseMove);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		private static void Main()
			{
		   	Application.EnableVisualStyles();
      		Application.SetCompatibleTextRenderingDefault(false);
     		Application.Run(new Form1());
			}
//------------------------[Clear Button]-------------------------
		void button_Clear_Click(object sender, EventArgs e)
		    {
		   	// Only the visible text is cleared; str_save and the graph lists keep their contents.
		   	textBox_Out.Text="";
			}
		
//------------------------[Ping Button]-------------------------	
	void button_Ping_Click(object sender, EventArgs e)
		{
		// The button caption doubles as state: "Ping" starts a run on a new background thread, and
		// any other caption stops the current run.
		if (button_Ping.Text == "Ping")
		    {
		   	button_Ping.Text = "Stop";//otherwise this value will not be taken in account
		   	_button_Ping = "Stop"; 
		   	toolTip1.SetToolTip(this.button_Ping, "");
		   	// Refresh repaints at once, so the new caption shows before the thread starts.
		   	button_Ping.Refresh();
		   	button_Options.Enabled = false;

		   	try
			   	{
			   	if (t != null)
				   	{
				   	// Any earlier thread is aborted so that a single run writes to the shared
				   	// counters and text box.
				   	t.Abort();
			   		}
			   	t = new Thread(new ThreadStart(Run_Ping));
			   	t.Start();
				}
			catch {}
			}
		else
		   	{
		   	// The button stays disabled until Timer1Tick enables it again, so a second click
		   	// cannot start a run while the summary is pending.
		   	button_Ping.Enabled = false;
		   	try
			   	{
			   	if (inf != null )
				   	{
				   	// The too-fast dialog is shown inside an Invoke, so the ping thread waits on
				   	// it; it is closed before the abort.
				   	inf.Close();
			   		}
				if (t != null)
				   	{
				   	t.Abort();
			   		}
					GC.Collect();
					// timer1 fires after 500 ms and writes the summary for the aborted run from
					// the UI thread, and Timer1Tick then disables it.
					timer1.Enabled = true;
				}
			catch
				{
			   	// If closing or aborting throws, the button is enabled again here.
			   	button_Ping.Enabled = true;
				}
			finally {_button_Ping = "Ping";}			   
			}
		}
	
	
	// Mono's controls must be changed on the window's thread, and the Graph window reads the
	// graph lists there, so the ping thread hands that work over with Invoke and keeps only the
	// lookups, Send and Sleep for itself.
	void UI(MethodInvoker work)
		{
		// Invoke blocks until the delegate finishes, so the ping thread sees every field written
		// inside it and the UI steps keep their order. When the caller is already on the UI
		// thread, the delegate runs inline.
		if (InvokeRequired) Invoke(work); else work();
		}
	
	/// <summary>
	/// Handles one host per call. It resets state and graph lists, parses and normalizes the host,
	/// resolves it, and then calls Ping in one of three loops: endless, capped infinite, or a fixed
	/// number of retries. An exception from a ping ends the loop and restores the buttons.
	/// </summary>
	public void Run_Ping()
		{
		UI(delegate {
		this.Text = "WinPing";
		
		//clear Collections for Graph
    	colAverage.Clear();
    	colPing.Clear();
    	colAverage_100 = 0.0;
    	colPing_100 = 0;
    	// The previous run's down-sampled averages move into the sto_ lists before the live lists
    	// are cleared, so the graph can still show the last curve.
    	sto_colAverage1000.Clear();
    	sto_colAverage10000.Clear();
    	sto_colAverage100000.Clear();
    		
    	//stocked values
    	foreach (double value in colAverage1000)
    		{
			sto_colAverage1000.Add(value);
			}
    	foreach (double value in colAverage10000)
    		{
			sto_colAverage10000.Add(value);
			}
    	foreach (double value in colAverage100000)
    		{
			sto_colAverage100000.Add(value);
			}
    	colAverage1000.Clear();
    	colPing1000.Clear();
    	colAverage10000.Clear();
    	colPing10000.Clear();
    	colAverage100000.Clear();
    	colPing100000.Clear();
    	
    	GC.Collect();
		
    	// In infinite mode each run starts on an empty box; in retries mode new output is appended
    	// under the old.
    	if (infiniteLoop)
	   		{
		   	textBox_Out.Text = "";
		   	}
    		
		str_resolve = "";
    	ipv4 = false;
    	ipv6 = false;
    	str_save = "";
    	label_Size.Text = "Saved: 0 Byte";
    	msgCPU = true;
		//init
		time_100 = DateTime.Now;
		// Totals, the timeout count and the average restart at zero for every host, including each
		// host of a multiping.
		total = 0;
		timedout_average = 0;
		average = 0;
		already_average_multiping = false;
    	already_duration_multiping = false;
		
  		//new hostname
    	hostname = comboBox_HostName.Text.ToLower().Trim();
		});
    	
    	//check IP if hostname is not null
    	if (hostname != "")
    		{
    		try
    			{
    			 if (! hostname.Contains("://"))
    			 	{
    			 	hostname = hostname.Insert(0, "http://");
    			 	}
    			 Uri uri = new Uri(hostname);
	    		 hostname = uri.DnsSafeHost;
    			}
    		 catch
	    		 {
	    		 // Input that Uri rejects ends the run here, before any DNS or ping work.
	    		 UI(delegate {
	    		 textBox_Out.Text +="\r\nInvalid Input Format.\r\nPlease enter a Web address, a IP address or a domain name:\r\ne.g. http://www.google.com, google.com\r\n200.181.196.95 (IPv4), [2002::4a7d:e650] (IPv6)";
			   	 current_time_start = false;
			   	 textBox_Out.Focus();
			   	 textBox_Out.Text += "\r\n";
		   	  	 line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);
		   	  	 firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; 
		   	  	 textBox_Out.SelectionStart = firstchar;
			     textBox_Out.ScrollToCaret();
			     // During a multiping the caption stays "Stop" so that MultiPing can go on to the
			     // next host.
			     if (!run_multiPing)
			     	{
			     	button_Ping.Text = "Ping";
			     	toolTip1.SetToolTip(this.button_Ping, "Runs ping");
			    	button_Ping.Refresh();
			    	button_Options.Enabled = true;
			    	}
			    _button_Ping = "Ping"; 
			    });
			    return;
	    		 }
    		}
		UI(delegate {
    	// Names longer than 126 characters are cut to their first 126.
    	if (hostname.Length > 126)
    		{
    		hostname = hostname.Substring(0,126);
    		}
    	
//ping!!!!
    	//IPv6 with the character of the ':'
    	//IPv4 with the character of the '.'
    	//Do a constructor to get the IP host name
    	try
    		{
    		  // Parse succeeds only for literal addresses. A name throws, the empty catch lets it
    		  // through, and both family flags stay false, so a forward lookup follows.
    		  IPAddress ip = IPAddress.Parse(hostname);
    		  		 
	   	  	  if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
		   	  	  {
		   	  	  ipv4 = true;
		   	  	  hostname = ip.ToString();
		   	  	  }
		   	  else if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
	   	  		  {
		   	  	  ipv6 = true;
		   	  	  // ToString gives the canonical form, which is then wrapped in brackets for the
		   	  	  // combo box; for example, "2001:db8::1" becomes "[2001:db8::1]".
		   	  	  hostname = ip.ToString();
		   	  	  string str_hostname = hostname;
		   	  	  str_hostname = str_hostname.Insert(0, "[");
		   	  	  str_hostname = str_hostname.Insert(str_hostname.Length, "]");
		   	  	  hostname = str_hostname;
		   	  	  }
			}
		catch {}//everything is fine, then continue the program 
	   	comboBox_HostName.Text = hostname;
	   	comboBox_HostName.Refresh();
	   	
	   	//remove brackets [ ]
	   	hostname = hostname.Replace("[","");
	   	hostname = hostname.Replace("]","");	
    	
    	//change the title of WinPing
    	this.Text = hostname + " - WinPing";
    	
    	//for the Infinite Loop option
    	//WinPing saves automatically to the Text File
    	text_hostname = hostname;
    	
    	//add to the ComboBox_HostName if it does not already exist
    	if (! comboBox_HostName.Items.Contains(hostname))
    		{
    		// At the cap the last item, which is the oldest, is removed before the new host goes
    		// to the top.
    		if (comboBox_HostName.Items.Count == max_hostname)
    			{
	    		//remove last item
    			comboBox_HostName.Items.RemoveAt(max_hostname - 1);
    			}
    		//insert new hostname
    		comboBox_HostName.Items.Insert(0, hostname);
    		}
    	if (! hostnameList.Contains(hostname))
	   		{
	   		// In this list the oldest entry is at index 0, the reverse of the combo box order.
	   		if (hostnameList.Count == max_hostname)
	   			{
	   			//remove the oldest item, the first one
	   			hostnameList.RemoveAt(0);
	   			}
	   		//insert new hostname
	   		hostnameList.Add(hostname);
	   		}
    	
		//time at the beginning
		time_start = System.DateTime.Now;
		// Clears the stop time and restarts the elapsed clock that Timer_currentTick reads.
		time_stop = new DateTime();
		current_time = new DateTime();
		str_current_time = "00:00:00.000";
		current_time_start = true;
		current_time_tick = 0;
		if (showDate)
			{
		textBox_Out.Text += "\r\n" + time_start.ToString();
			}
		textBox_Out.Text += "\r\nping:  " + hostname;
 		line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);//get the last row of the text in the textbox
  		firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; //here I am getting the first character of the last row 
  		textBox_Out.SelectionStart = firstchar;
	    textBox_Out.ScrollToCaret();
	    textBox_Out.Refresh();
   		
		//Resolve the IP address or the hostname and get the country
		hostname = comboBox_HostName.Text; 
		});
   		// From here hostname is the combo box text again, so an IPv6 literal carries its brackets
   		// into the lookups and into Ping.
   		try
	   		{
	   		if (hostname == "")
	   			{      			
      			hostname = Dns.GetHostName();
      			IPHostEntry PC = Dns.GetHostEntry(hostname); 
      			ipa = PC.AddressList[0];
      			str_resolve = ipa.ToString();
	   			UI(delegate {
	   			textBox_Out.Text += hostname;
	   			if (! show_All_IP)
	    			{
	    			textBox_Out.Text += "  ( " + ipa.ToString() + " )";
	    			}
	   			else
	   				{
	   				foreach (IPAddress address in PC.AddressList)
	   					{
		   				textBox_Out.Text += "  ( " + address.ToString() + " )";
		   				}
	   				}
	   			});
	   			}
	   		
	   		else if (hostname != "0.0.0.0" && hostname != "::")
	   			{
	   			//first check if it exists already in the Dictionary 
	   						    										
	   			if (ip_hostname.ContainsKey(hostname))
	   				{
	   				//take value out of key
	   				if (ip_hostname[hostname] != "")
	   					{
	   					// On a cache hit, an empty cached value prints nothing and leaves
	   					// str_resolve as it was.
	   					UI(delegate {
	   					textBox_Out.Text += "  ( " + ip_hostname[hostname] + " )";
	   					});
	   					str_resolve = ip_hostname[hostname];
	   					}
   					if (ipv4)
   						{
   						string[] octets = hostname.Split('.');
   					    byte[] binaryIP = {Convert.ToByte(octets[0]), Convert.ToByte(octets[1]), Convert.ToByte(octets[2]), Convert.ToByte(octets[3])};
   					    ipa = new IPAddress (binaryIP);
   						}
   					}
   				else
   					{
   					//compute
	   				IPHostEntry PC = null; //Protocole Client
	      			// A name gets a forward lookup. Its first address is shown, or every address
	      			// when show_All_IP is set.
	      			if (! ipv4 && ! ipv6)
	      				{
	      				PC = Dns.GetHostEntry(hostname); 
		      			ipa = PC.AddressList[0];
		      			// hostname becomes the first resolved address, so every Ping in this run
		      			// targets that address without another lookup.
		      			hostname = ipa.ToString();

		      			UI(delegate {
		      			if (! show_All_IP)
			    			{
			    			textBox_Out.Text += "  ( " + hostname + " )";
			    			}
			   			else
			   				{
			   				foreach (IPAddress address in PC.AddressList)
			   					{
				   				textBox_Out.Text += "  ( " + address.ToString() + " )";
				   				}
			   				}
			   			});
	      		
	   					str_resolve = hostname;
	      				}
	   				else
	   					{
	   		  		    try
	   						{		    				
	      					// A literal address gets a reverse lookup. A name that differs from
	      					// the address is printed and cached; otherwise an empty value is
	      					// cached.
	      					if (ipv4)
	      						{
	      						PC = Dns.GetHostByAddress(hostname); 
		      					ipa = PC.AddressList[0];
	      						}									
	   						else
	   							{
	   							PC = Dns.GetHostEntry(hostname);
	   							}					
		      				if (hostname != PC.HostName)
		      					{
		      					UI(delegate {
		      					textBox_Out.Text += "  ( " + PC.HostName + " )";
		      					});
		      					str_resolve = PC.HostName;
		      					if (! ip_hostname.ContainsKey(hostname))
		      						{
		      						//create pairs of keys & value & add to the Dictionary
		      						ip_hostname.Add(hostname, PC.HostName);
		      						}
		      					}
		      				else
		      					{
		      					str_resolve = hostname;
		      					if (! ip_hostname.ContainsKey(hostname))
		      						{
		      						//no value
		      						ip_hostname.Add(hostname, "");
		      						}
		      					}
			  					}
			  				catch
			  					{
	   					  		// A failed reverse lookup still caches an empty value so that
	   					  		// later runs skip it, and IPv4 input rebuilds ipa from its octets
	   					  		// because PC may still be null.
	   					  		if (! ip_hostname.ContainsKey(hostname))
		      						{
		      						//no value
		      						ip_hostname.Add(hostname, "");
		      						}
		      					if (ipv4)//in some cases, PC is not initialized
		      						{
		      						string[] octets = hostname.Split('.');
		   					    	byte[] binaryIP = {Convert.ToByte(octets[0]), Convert.ToByte(octets[1]), Convert.ToByte(octets[2]), Convert.ToByte(octets[3])};
		   					    	ipa = new IPAddress (binaryIP);
		      						}
			  					}
		  					}
   						}
   					}
	  		UI(delegate {
	  		line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);//get the last row of the text in the textbox
      		firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; //here I am getting the first character of the last row 
      		textBox_Out.SelectionStart = firstchar;
		    textBox_Out.ScrollToCaret();

  			// The country lookup is skipped for IPv6 text, which contains a colon.
  			if (showCountry && (! hostname.Contains(":")))
  				{
  				textBox_Out.Text += "\r\n" + GetCountry(ipa);
  				}
   			line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);//get the last row of the text in the textbox
  			firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; //here I am getting the first character of the last row 
  			textBox_Out.SelectionStart = firstchar;
	    	textBox_Out.ScrollToCaret();
		    // Snapshot of the header taken after resolution; the infinite-mode summaries use it
		    // after the box has been cleared.
		    str_header = textBox_Out.Text;
		    });
	    	}
	   	catch
	   		{
	   		// Any failure during resolution, such as an unknown name, ends the run with a message.
	   		UI(delegate {
   		   	current_time_start = false;
		   	textBox_Out.Text +="\r\nUnknown host";
		   	textBox_Out.Focus();
		   	textBox_Out.Text += "\r\n";
	   	  	line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);
	   	  	firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; 
	   	  	textBox_Out.SelectionStart = firstchar;
		    textBox_Out.ScrollToCaret();
		    if (!run_multiPing)
		     	{
		     	button_Ping.Text = "Ping";
		     	toolTip1.SetToolTip(this.button_Ping, "Runs ping");
		    	button_Ping.Refresh();
		    	button_Options.Enabled = true;
		    	}
		    _button_Ping = "Ping"; 
		    });
		    return;
	   		}
				
//for INFINITE LOOP	   		
    	if (infiniteLoop)
    		{
    		if (noStop)//infinite (hard as ctrl + c to kill the prog (without saving automatically)
    			{
				count = 0;
				// The condition holds for every count below int.MaxValue. The loop ends when the
				// thread is aborted by Stop, when a ping throws, or when count + 1 wraps in
				// unchecked arithmetic.
				while(count < (count + 1))
					{
			   		try
			   			{
			   			UI(delegate {
			   			// Every hundredth ping, before the next echo, the block runs the optional
			   			// too-fast check, auto-saves the current block, and then clears the box,
			   			// so the box holds about 100 replies at most.
			   			if (count != 0 && count % 100 == 0)
			   				{
			   				if (tooFast && msgCPU)
			   					{
			   					//check how long for 100 ping to avoid CPU time error message
			   					DateTime b = DateTime.Now;
			   					TimeSpan duration_100 = b - time_100;
			   					time_100 = b;
			   					// The test accepts a span whose Days, Hours and Minutes are zero
			   					// and whose Seconds are at most 3, which means under four seconds.
			   					// For example, 100 pings in 2.6 s show the dialog and 4.2 s do
			   					// not.
			   					if (duration_100.Days == 0 && duration_100.Hours == 0 && duration_100.Minutes == 0 
			   					    && duration_100.Seconds <= 3 && duration_100.Seconds >= 0)
			   						{
			   						// ShowDialog is modal and runs inside the Invoke, so pinging
			   						// pauses until the dialog closes. Setting msgCPU to false
			   						// keeps the dialog from appearing again this run.
			   						inf = new InfosCPU();
			   						inf.ShowDialog();
			   						msgCPU = false;
			   						}
		   						}
				   				SaveAuto();
			   					textBox_Out.Text = "";
			   					textBox_Out.Refresh();
			   				}
			   			});
				   		// Ping runs on this thread, and an exception from Send leaves the loop
				   		// through the catch below.
				   		Ping(hostname);
			   			}
			   		catch
				   		{
				   		UI(delegate {
						current_time_start = false;
				   		textBox_Out.Text += "\r\n";
				   		button_Ping.Text = "Ping";
				   		toolTip1.SetToolTip(this.button_Ping, "Runs ping");
				   		button_Ping.Refresh();
				   		button_Options.Enabled = true;
				   		_button_Ping = "Ping"; 
				   		});
				   		return;
				   		}
					UI(delegate {
					textBox_Out.Focus();
			  	 	line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);
			   	  	firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; 
			  	  	textBox_Out.SelectionStart = firstchar;
			    	textBox_Out.ScrollToCaret();
			    	textBox_Out.Refresh();
			    	});
		    		// Ping reads count to number the reply and to index the graph lists, so count
		    		// advances only after the ping and the scroll.
		    		count++;
					}
    			return;
				}
			else
				{
				count = 0;
				// Capped run: it stops after nbInfiniteLoops pings, then writes the summary and
				// makes a final auto-save.
				while(count < nbInfiniteLoops)
					{
			   		try
					   	{
			   			UI(delegate {
			   			if (count != 0 && count % 100 == 0)
			   				{
			   				if (tooFast && msgCPU)
				   				{
				   				//check how long for 100 ping to avoid CPU time error message
				   				DateTime b = DateTime.Now;
				   				TimeSpan duration_100 = b - time_100;
				   				time_100 = b;
				   				if (duration_100.Days == 0 && duration_100.Hours == 0 && duration_100.Minutes == 0 
				   					&& duration_100.Seconds <= 3 && duration_100.Seconds >= 0)
			   						{
			   						inf = new InfosCPU();
			   						inf.ShowDialog();
			   						msgCPU = false;
					 						}
				   					}
				   				SaveAuto();
			   					textBox_Out.Text = "";
			   					textBox_Out.Refresh();
				   				}
			   			});
				   		Ping(hostname);
			   			}
			   		catch
					   	{
					   	UI(delegate {
						current_time_start = false;
				   		textBox_Out.Text += "\r\n";
				   		button_Ping.Text = "Ping";
				   		toolTip1.SetToolTip(this.button_Ping, "Runs ping");
				   		button_Ping.Refresh();
				   		button_Options.Enabled = true;
				   		_button_Ping = "Ping";
				   		});
				   		// This uses break rather than return, so the summary below still runs
				   		// after a failed ping.
				   		break;
				   		}
					UI(delegate {
					textBox_Out.Focus();
			  	 	line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);
			   	  	firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; 
			  	  	textBox_Out.SelectionStart = firstchar;
			    	textBox_Out.ScrollToCaret();
			    	textBox_Out.Refresh();
			    	});
		    		count++;
					}
				UI(delegate {
				current_time_start = false;
				textBox_Out.Focus();
		    	time_stop = System.DateTime.Now;
		   		TimeSpan duration_total = time_stop - time_start;
	  		 	string str_duration_total = duration_total.ToString();
	  		 	int duration_Length = str_duration_total.Length;
   				// TimeSpan text such as "00:01:05.1234567" loses its last four characters and
   				// reads "00:01:05.123".
   				str_duration_total = str_duration_total.Substring(0, duration_Length - 4);
   				// The box is cleared when the 101st ping begins, so the saved header with the date,
   				// host and resolved names is written again before the summary.
   				if (count >= 100 && nbInfiniteLoops > 100)
		   			{
			   		if (showDate)
			   			{
			   			// The search starts at index 3 to skip the leading "\r\n". With a dated
			   			// header "\r\n<start>\r\nping:  host", the stop time and duration are
			   			// inserted right after the start time.
			   			int int_index = str_header.IndexOf("\r\n", 3);
						str_header = str_header.Insert(int_index, " --> "+ time_stop.ToString() + "\r\nDuration: " + str_duration_total);
						if (only_duration)
							{
							// only_duration drops the start and stop dates and keeps the duration
							// line and the host lines that follow it.
							int_index = str_header.IndexOf("\r\nDuration: ");
							str_header = str_header.Substring(int_index);
							}
						}
					textBox_Out.Text += "\r\n" + str_header;
					}
				else
	   				{
		   			string str_time = "";
			   		if (showDate)
			   			{
			   			str_time = time_start.ToString() + " --> "+ time_stop.ToString()
					   	+ "\r\nDuration: " + str_duration_total;
					   	if (only_duration)
					   		{
					   		str_time = "Duration: " + str_duration_total;
					   		}
					   	textBox_Out.Text += "\r\n\r\n" + str_time;
			   			}
		   			}
				// The average is shown only when more than one reply succeeded and some round-trip
				// time was measured; with 100 pings and 99 timeouts, 100 - 99 = 1 and it is left
				// out.
				if (showAverage && (count - timedout_average > 1) && total != 0)
					{
		    		textBox_Out.Text += "\r\nAverage of the response times = " + String.Format("{0:F" + decim + "}",
		    		Math.Round(average, decim, MidpointRounding.AwayFromZero)) + " ms\r\n";
		    		}
				line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);//get the last row of the text in the textbox
		  		firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; //here I am getting the first character of the last row 
		  		textBox_Out.SelectionStart = firstchar;
			    textBox_Out.ScrollToCaret();
			    textBox_Out.Refresh();
				// Final auto-save, so the file also receives the summary.
				SaveAuto();
				button_Ping.Text = "Ping";
	   	 		toolTip1.SetToolTip(this.button_Ping, "Runs ping");
	   	 		button_Ping.Refresh();
	   	 		button_Options.Enabled = true;
	   	 		_button_Ping = "Ping";
	   	 		});
				}
			} //end of if (infiniteLoop)
			//--------------------------------------------------------
		else
			{//no infinite loop (the "retries" option is available)
			// Fixed-length run of retries pings; a ping that throws ends it early.
			count = 0;
			while(count < retries)
				{
		   		try
		   			{
		   			Ping(hostname);
		   			}
		   		catch
			   		{
			   		UI(delegate {
					current_time_start = false;
			   		textBox_Out.Text += "\r\n";
			   		button_Ping.Text = "Ping";
			   		toolTip1.SetToolTip(this.button_Ping, "Runs ping");
			   		button_Ping.Refresh();
			   		button_Options.Enabled = true;
			   		_button_Ping = "Ping";
			   		});
			   		break;
			   		}
				UI(delegate {
				textBox_Out.Focus();
		  	 	line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);
		   	  	firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; 
		  	  	textBox_Out.SelectionStart = firstchar;
		    	textBox_Out.ScrollToCaret();
		    	textBox_Out.Refresh();
		    	});
	     		count++;
				}
			UI(delegate {
			current_time_start = false;
			textBox_Out.Focus();
	   		time_stop = System.DateTime.Now;
		   	TimeSpan duration = time_stop - time_start;
	   		string str_duration = duration.ToString();
	   		int Length = str_duration.Length;
		   	str_duration = str_duration.Substring(0, Length - 4);
		   	string time = "";
		   	if (showDate)
		   		{
		   		// With fewer than 10 pings, the dates appear only when duration_Inf_10 is set.
		   		if ( (count >= 10) || (count < 10 && duration_Inf_10))
		   			{
		   			time = time_start.ToString() + " --> "+ time_stop.ToString()
		   			+ "\r\nDuration: " + str_duration;
		   			if (only_duration)
						{
						time = "Duration: " + str_duration;
						}
		    		textBox_Out.Text += "\r\n" + time;
		    		if (multiPing)
		    			{
		    			// Marks that this host already printed its duration, so Timer1Tick does
		    			// not print it again if a multiping is stopped.
		    			already_duration_multiping = true;
		    			}
		   			}
		   		}
		   	// This uses retries instead of count: with retries 4 and 3 timeouts, 4 - 3 = 1, so the
		   	// average is left out.
		   	if (showAverage && (retries - timedout_average > 1) && total != 0)
		   		{
		    	textBox_Out.Text += "\r\nAverage of the response times = " + String.Format("{0:F" + decim + "}",
		    	Math.Round(average, decim, MidpointRounding.AwayFromZero)) + " ms\r\n";
		    	if (multiPing)
	    			{
	    			already_average_multiping = true;
	    			}
		   		}
		   	else
		   		{
				textBox_Out.Text += "\r\n";
				}
		   	line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);//get the last row of the text in the textbox
	  		firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; //here I am getting the first character of the last row 
	  		textBox_Out.SelectionStart = firstchar;
		    textBox_Out.ScrollToCaret();
		    // Inside a multiping the buttons stay in run state until MultiPing's finally block
		    // restores them.
		    if (!run_multiPing)
		     	{
	    		button_Ping.Text = "Ping";
	    		toolTip1.SetToolTip(this.button_Ping, "Runs ping");
	    		button_Ping.Refresh();
	    		button_Options.Enabled = true;
	    		_button_Ping = "Ping";
	    		}
	    	});
	    	}//end of no infinite loop
		}//end of RunPing()
			
	/// <summary>
	/// Sends one echo and writes its line; Run_Ping calls it once per loop iteration and owns
	/// count. Successful replies update total, average and the graph lists, and failures increase
	/// timedout_average and add zero samples.
	/// </summary>
	public void Ping (string host)
		{
		// Optional pause before each echo, set by tempo_ping.
		System.Threading.Thread.Sleep(tempo_ping);
//resfresh colAverage.Clear(); & colPing.Clear(); for INFINITE LOOP mode
		UI(delegate {
		// In infinite mode, at each multiple of 100 the live lists shrink to their last value. At
		// count 100 they hold entries 0 to 99, so index 99 is the last; after that they hold the
		// carried value plus 100 new entries, so index 100 is the last.
		if (infiniteLoop && count != 0 && count % 100 == 0)
			{
			//we need the 100 average and ping
			if (count == 100)
				{
				colAverage_100 = colAverage[99];
				}
			else
				{
				colAverage_100 = colAverage[100];
				}
    		colAverage.Clear();
    		colAverage.Add(colAverage_100);
    		
			if (count == 100)
				{
				colPing_100 = colPing[99];
				}
			else
				{
				colPing_100 = colPing[100];
				}
    		colPing.Clear();
    		colPing.Add(colPing_100);		
	    	}
		});
//end of clearing	
		string bytes = "";
		string ttl = "";
		string str_time = "";
   		// A new Ping object is created for each echo, and the previous one is disposed first.
   		if (pingSender != null) pingSender.Dispose();
   		pingSender = new Ping ();
   		PingOptions options = new PingOptions();	
   		// Use the default Ttl value which is 128,
	   	// but change the fragmentation behavior.
	   	options.DontFragment = false;
	   	// Create a buffer of 32 bytes of data to be transmitted.
	   	string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
	   	// The payload is 32 ASCII bytes; showBytes reports the length of the buffer that comes
	   	// back.
	   	byte[] buffer = Encoding.ASCII.GetBytes (data);
	   	// The host goes to Send as passed; brackets are stripped afterwards, only for the text
	   	// shown.
	   	// Mono's own ICMP socket sends IPv4 only, so there an IPv6 host goes through the ping
	   	// command. .NET Framework has no such field and is left alone.
	   	if (monoRawPing) typeof(Ping).GetField("canSendPrivileged", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, ! host.Contains(":"));
	   	// Send blocks this thread for up to timeout milliseconds. A failure shows up either as a
	   	// non-Success status or as an exception that Run_Ping catches.
	   	PingReply reply = pingSender.Send(host, timeout, buffer, options);
	   	UI(delegate {
   		//if only the timedout to come, indicate the host name !
   		host = host.Replace("[","");
	   	host = host.Replace("]","");
	   	string str_reply;
   		if (reply.Status == IPStatus.Success)
   			{
			if (showBytes)
				{
				bytes = " ; Bytes: " + reply.Buffer.Length;			
				}
		 	// .NET gives an IPv6 reply no Options, so no TTL is shown for it.
		 	if (showTTL && reply.Options != null)
		 		{
		 		ttl = " ; TTL: " + reply.Options.Ttl;
		 		}
		 	if (b_current_time)
	   			{
	   			str_time = " ; Time: " + str_current_time;
	   			}
		 	// A run with a single retry in normal mode keeps no average and no graph data.
		 	if (retries > 1 || infiniteLoop)
				{
				total += reply.RoundtripTime;
		  		// Timeouts are left out of the divisor. For example, on the third ping (count 2)
		  		// after one timeout, with total 60, the average is 60 / (2 + 1 - 1) = 30 ms.
		  		average = total / (count + 1 - timedout_average);
		  		//for Real-Time Graph
				colPing.Add((int)reply.RoundtripTime);
			   	colAverage.Add(average);
			   	if (count <= 1000)
			   		{
			   		colPing1000.Add((int)reply.RoundtripTime);
			   		colAverage1000.Add(average);
			   		}
		   		// Only counts that are multiples of 10 reach this list, so the 21st ping (count
		   		// 20) is kept and the 22nd is not.
		   		if (count <= 10000 && count != 0 && count % 10 == 0)
		   			{
		   			colPing10000.Add((int)reply.RoundtripTime);
			   		colAverage10000.Add(average);
		   			}
		   		if (count <= 100000 && count != 0 && count % 100 == 0)
		   			{
		   			colPing100000.Add((int)reply.RoundtripTime);
			   		colAverage100000.Add(average);
		   			}
				}
				
		 	// Above 4 retries, or in infinite mode, lines are numbered. {0, -4} left-aligns count
		 	// + 1 in four columns, so the seventh reply starts with "7   " followed by two spaces.
		 	if (retries > 4 || infiniteLoop)
		   		{
		   		// An empty box means a fresh block after a clear, so the line is written without a
		   		// leading line break.
		   		if (textBox_Out.Text == "")
		   			{
		   			// The running average appears on each line only in infinite mode, and only
		   			// with both showAverage and realTimeAverage set.
		   			if (showAverage && infiniteLoop && realTimeAverage)
		   				{
		   				//show real-time average only for Infinite Loop mode
		   				textBox_Out.AppendText(String.Format("{0, -4}", count + 1) + "  Reply from " + host + " in " + String.Format("{0, 3}", reply.RoundtripTime) + " ms" + bytes + ttl 
		   				+ " ; Average: " + String.Format("{0:F" + decim + "}",
	   					Math.Round(average, decim, MidpointRounding.AwayFromZero)) + " ms" + str_time);
		   				}
		   			else
		   				{
		   				textBox_Out.AppendText(String.Format("{0, -4}", count + 1) + "  Reply from " + host + " in " + String.Format("{0, 3}", reply.RoundtripTime) + " ms" + bytes + ttl + str_time);
		   				}
	   				}
		   		else 
		   			{
		   			if (showAverage && infiniteLoop && realTimeAverage)
		   				{
		   				//show real-time average only for Infinite Loop mode
		   				textBox_Out.AppendText("\r\n" + String.Format("{0, -4}", count + 1) + "  Reply from " + host + " in " + String.Format("{0, 3}", reply.RoundtripTime) + " ms" + bytes + ttl
	   				 + " ; Average: " + String.Format("{0:F" + decim + "}",
	   					Math.Round(average, decim, MidpointRounding.AwayFromZero)) + " ms" + str_time);
		   				}
		   			else
		   				{
		   				textBox_Out.AppendText("\r\n" + String.Format("{0, -4}", count + 1) + "  Reply from " + host + " in " + String.Format("{0, 3}", reply.RoundtripTime) + " ms" + bytes + ttl + str_time);
		   				}  
	   				}
	   			}
	   		else
	   			{
		   		// Small runs print unnumbered lines.
		   		textBox_Out.AppendText("\r\nReply from " + host + " in " + String.Format("{0, 3}", reply.RoundtripTime)
		   		+ " ms" + bytes + ttl + str_time);
				}
			}
    	else
    		{
	    	// Each failure counts against the average's divisor and puts a zero sample into every
	    	// graph list that is due at this count.
	    	timedout_average ++;
	    	//for Real-Time Graph
	    	colAverage.Add(0.0);
    	 	colPing.Add(0);
    	 	if (count <= 1000)
	   		{
	   		colPing1000.Add(0);
	   		colAverage1000.Add(0.0);
	   		}
    		if (count <= 10000 && count != 0 && count % 10 == 0)
    			{
    			colPing10000.Add(0);
	   			colAverage10000.Add(0.0);
    			}
    		if (count <= 100000 && count != 0 && count % 100 == 0)
    			{			
    	 		colPing100000.Add(0);
	   			colAverage100000.Add(0.0);
    			}
		    str_reply = reply.Status.ToString();
		    
		    // A status that has no named IPStatus member prints as its number, and this chain
		    // gives those numbers readable names; named statuses pass through unchanged.
		    if (str_reply == "2")
    	   		{
    	   		str_reply = "DestinationNetworkUnreachable";
    	   		}
    	   	else if (str_reply == "4" || str_reply == "5")
    	   		{
    	   		str_reply = "DestinationProhibited";
    	   		}
    	   	else if (str_reply == "6")
    	   		{
    	   		str_reply = "DestinationPortUnreachable";
    	   		}
    	   	else if (str_reply == "7")
    	   		{
				str_reply = "NoResources"; 
				}
			else if (str_reply == "8")
    	   		{
    	   		str_reply = "BadOption"; 
    	   		}
    	   	else if (str_reply == "9")
    	   		{
    	   		str_reply = "HardwareError"; 
    	   		}
    	   	else if (str_reply == "10")
    	   		{
    	   		str_reply = "PacketTooBig"; 
    	   		}
    	   	else if (str_reply == "11")
    	   		{
    	   		str_reply = "TimedOut"; 
    	   		}
    	   	else if (str_reply == "12")
    	   		{
    	   		str_reply = "BadRoute"; 
    	   		}
    	   	else if (str_reply == "13")
    	   		{
    	   		str_reply = "TtlExpired"; 
    	   		}
    	   	else if (str_reply == "14")
    	   		{
    	   		str_reply = "TtlReassemblyTimeExceeded"; 
    	   		}
    	   	else if (str_reply == "15")
    	   		{
    	   		str_reply = "ParameterProblem"; 
    	   		}
    	   	else if (str_reply == "16")
    	   		{
    	   		str_reply = "SourceQuench"; 
    	   		}
    	   	else if (str_reply == "17")
    	   		{
    	   		str_reply = "BadDestination"; 
    	   		}
    	   	else if (str_reply == "18")
    	   		{
    	   		str_reply = "DestinationUnreachable"; 
    	   		}
    	   	else if (str_reply == "19")
    	   		{
    	   		str_reply = "TimeExceeded"; 
    	   		}
    	   	else if (str_reply == "20")
    	   		{
    	   		str_reply = "BadHeader"; 
    	   		}
    	   	else if (str_reply == "21")
    	   		{
    	   		str_reply = "UnrecognizedNextHeader"; 
    	   		}
    	   	else if (str_reply == "22")
    	   		{
    	   		str_reply = "IcmpError"; 
    	   		}
    	   	else if (str_reply == "23")
    	   		{
    	   		str_reply = "DestinationScopeMismatch"; 
    	   		}
    	   	else if (str_reply == "24")
    	   		{
    	   		str_reply = "Unknown"; 
    	   		}
    	   	else if (str_reply == "1231" || str_reply == "1232")
    	   		{
    	   		str_reply = "Unidentified Network"; 
    	   		}

			if (retries > 4 || infiniteLoop)
				{
		   		if (textBox_Out.Text == "")
		   			{
			   		textBox_Out.AppendText(String.Format("{0, -4}", count + 1) + "  " + str_reply);
				   	}
			   	else
			   		{
			   	textBox_Out.AppendText("\r\n" + String.Format("{0, -4}", count + 1) + "  " + str_reply);
			   		}
			   	// The numbered line is complete, so the unnumbered line below is skipped.
			   	return;
				}
				
	   		textBox_Out.AppendText("\r\n" + str_reply);
			}
		});
		}

		void button_About_Click(object sender, EventArgs e)
		        {
		        // Modal, so the main window waits until it closes.
		        About f = new About();
		        f.ShowDialog();
		        }
		
//------------------------[Options Button]------------------------
		void Button_OptionsClick(object sender, EventArgs e)
   			{
			// The Options dialog runs modally and sets the shared statics. ok is cleared first, so
			// only a dialog that sets it again can start a multiping.
			ok = false;
			run_multiPing = false;
   			Options f = new Options();
   			f.ShowDialog();
   			//change features when back to main program
   			if (infiniteLoop)
   				{
   				// In infinite mode Auto becomes available, and manual Save and Clear are disabled
   				// while it is checked.
   				checkBox_AutoSave.Enabled = true;
   				button_Save.Enabled = ! checkBox_AutoSave.Checked;
  				button_Clear.Enabled = ! checkBox_AutoSave.Checked;
   				}
   			else
   				{
   				checkBox_AutoSave.Enabled = false;
   				button_Save.Enabled = true;
  				button_Clear.Enabled = true;
   				}
   			
   			//update comboBox list for hostname
   			try
	   			{
	   			// Inserting each entry at index 0 reverses the list, so hostnameList [a, b, c]
	   			// shows c, b, a with the newest on top.
	   			comboBox_HostName.Items.Clear();
	   			foreach (string str_hostname in hostnameList)
	   				{
	   				comboBox_HostName.Items.Insert(0, str_hostname);
	   				}
	   			// The drop-down grows to 220 pixels only for 100 or more entries.
	   			if (comboBox_HostName.Items.Count >= 100)
	   				{
	   				comboBox_HostName.DropDownHeight = 220;
	   				}
	   			else 
		   			{
		   			comboBox_HostName.DropDownHeight = 106;
	   				}
	   			}
	   		catch {}
	   			
   			//For MultiPing for loop
			if (multiPing && multi_list != null && ok)
				{
				// Puts the window in run state, as a Ping click does, before MultiPing starts on
				// thread t.
				run_multiPing = true;
		   		button_Ping.Text = "Stop";
		   		toolTip1.SetToolTip(this.button_Ping, "");
		   		button_Ping.Refresh();
		   		button_Options.Enabled = false;
		   		_button_Ping = "Stop"; 
		   			
		   		try
		   		   	{
				   	if (t != null)
					   	{
					   	t.Abort();
				   		}
				   	t = new Thread(new ThreadStart(MultiPing));
				   	t.Start();
					}
				catch {run_multiPing = false;}			
				}
			} //end of Button_OptionClick
		
		public void MultiPing()
			{
			try
				{
				time_start_multiping = System.DateTime.Now;			
				// i counts the hosts still to run, so the pause is skipped after the last one.
				int i = multi_list.Length;
				foreach (string name in multi_list)
					{
					UI(delegate {
					comboBox_HostName.Text = name;
					this.Refresh();
					});
					// Run_Ping runs synchronously on this thread, one host after another, and
					// run_multiPing keeps it from resetting the button in between.
					Run_Ping();
					if (i > 1)
						{
						Thread.Sleep(tempo_multiping * 1000);
						}
					i--;
					}
					
				time_stop_multiping = System.DateTime.Now;
				TimeSpan duration = time_stop_multiping - time_start_multiping;
		   		string str_duration = duration.ToString();
		   		int Length = str_duration.Length;
			   	// Same trim as elsewhere: the last four characters of the TimeSpan text are
			   	// dropped.
			   	str_duration = str_duration.Substring(0, Length - 4); 	
		 		string time = "";
		 		UI(delegate {
		  	 	if (multiping_duration)
		   			{
		   			time = "\r\n" + time_start_multiping.ToString() + " --> "+ time_stop_multiping.ToString()
					+ "\r\nMultiPing Duration: " + str_duration;
		    		textBox_Out.Text += time + "\r\n\r\n";
		   			}
		   		line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);//get the last row of the text in the textbox
	  	 		firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; //here I am getting the first character of the last row 
	  			textBox_Out.SelectionStart = firstchar;
		    	textBox_Out.ScrollToCaret();
		    	});
				}
			catch {}
			finally
				{
				// The finally block restores the buttons whether the list completes or throws.
				UI(delegate {
				run_multiPing = false;
				button_Ping.Text = "Ping";
	    		toolTip1.SetToolTip(this.button_Ping, "Runs ping");
	    		button_Ping.Refresh();
	    		button_Options.Enabled = true;
	    		_button_Ping = "Ping";
	    		});
				}
			}
		
		/// <summary>
		/// Runs once after a Stop click and writes the summary for the aborted run on the UI
		/// thread. It picks one of three summary forms from infiniteLoop and count. In multiping
		/// mode it adds the duration and average the stopped host had not yet printed, plus the
		/// span of the whole multiping.
		/// </summary>
		void Timer1Tick(object sender, EventArgs e)
		    {
		    button_Ping.Enabled = true;
			button_Ping.Text = "Ping";
	   	 	toolTip1.SetToolTip(this.button_Ping, "Runs ping");
	   	 	button_Ping.Refresh();
	   	 	button_Options.Enabled = true;
		    current_time_start = false;
		    textBox_Out.Focus();
		    time_stop = System.DateTime.Now;
		    TimeSpan duration = time_stop - time_start;
	   	 	string str_duration = duration.ToString();
		   	int Length = str_duration.Length;
	   	 	str_duration = str_duration.Substring(0, Length - 4);
	   	 	string time = "";
	  	 	// count + 1 > 100 means the box was cleared at least once, so the saved header is
	  	 	// written again with the stop time.
	  	 	if (infiniteLoop && count + 1 > 100)
	   			{
	   			if (showDate)
					{
			   		int int_index = str_header.IndexOf("\r\n", 3);
					str_header = str_header.Insert(int_index, " --> "+time_stop.ToString() + "\r\nDuration: " + str_duration);
					if (only_duration)
						{
						int_index = str_header.IndexOf("\r\nDuration: ");
						str_header = str_header.Substring(int_index);
						}
		    		}
	   			textBox_Out.Text += str_header;
	   			}
	   		else if (infiniteLoop && count + 1 <= 100 && count != 0)
	   			{
	   			if (showDate)
	   				{
	   				time = time_start.ToString() + " --> "+ time_stop.ToString()
					+ "\r\nDuration: " + str_duration;
		  			if (only_duration)
						{
						time = "Duration: " + str_duration;
						}
		    		textBox_Out.Text += "\r\n" + time;
		    		}
	   			}
	   		else if (showDate && (! multiPing))
	   			{
	   			// count != 0 keeps a stop before any reply from printing dates.
	   			if ((count >= 10) || (count != 0 && count < 10 && duration_Inf_10))
		   			{
	   				time = time_start.ToString() + " --> "+ time_stop.ToString()
					+ "\r\nDuration: " + str_duration;
			  		if (only_duration)
						{
						time = "Duration: " + str_duration;
						}
		    		textBox_Out.Text += "\r\n" + time;
		    		}
	   			}
		    // Same rule as the run summaries: the average appears only when more than one reply
		    // succeeded.
		    if (showAverage && (count - timedout_average > 1) && total != 0 && (! multiPing))
		    	{
		    	textBox_Out.Text += "\r\nAverage of the response times = " + String.Format("{0:F" + decim + "}",
	    		Math.Round(average, decim, MidpointRounding.AwayFromZero)) + " ms\r\n"
		    		+ "\r\nStopped Ping\r\n";
		    	}
		    else if (! multiPing)
		   		{
				textBox_Out.Text += "\r\nStopped Ping\r\n";
				}
			if (multiPing)
				{
				// The stopped host's duration and average are printed only if its run had not
				// already printed them.
				if (! already_duration_multiping)
					{
		   			time = time_start.ToString() + " --> "+ time_stop.ToString()
					+ "\r\nDuration: " + str_duration;
					if (only_duration)
						{
						time = "Duration: " + str_duration;
						}
		    		textBox_Out.Text += "\r\n" + time;
					}
				if (! already_average_multiping)
					{
					textBox_Out.Text += "\r\nAverage of the response times = " 
					+ String.Format("{0:F" + decim + "}",
	    			Math.Round(average, decim, MidpointRounding.AwayFromZero)) + " ms\r\n"
		    		+ "\r\nStopped Ping\r\n";
		    		}
		    	else
		    		{
		   			textBox_Out.Text += "\r\nStopped Ping\r\n";
					}
				// The multiping span is measured from time_start_multiping, which MultiPing set
				// when it began.
				time_stop_multiping = System.DateTime.Now;
				TimeSpan duration_multiping = time_stop_multiping - time_start_multiping;
		  	 	string str_duration_multiping = duration_multiping.ToString();
		   		int Length_1 = str_duration_multiping.Length;
			   	str_duration_multiping = str_duration_multiping.Substring(0, Length_1 - 4);
	  			string time_1 = "";
		  	 	if (multiping_duration)
		   			{
		   			time_1 = "\r\n" + time_start_multiping.ToString() + " --> "+ time_stop_multiping.ToString()
					+ "\r\nMultiPing Duration: " + str_duration_multiping;
		    		textBox_Out.Text += time_1 + "\r\n\r\n";
		   			}
				}
				
     		line = textBox_Out.GetLineFromCharIndex(textBox_Out.TextLength);//get the last row of the text in the textbox
			firstchar = textBox_Out.Text.LastIndexOf('\n') + 1; //here I am getting the first character of the last row 
			textBox_Out.SelectionStart = firstchar;
		    textBox_Out.ScrollToCaret();
		    textBox_Out.Refresh();
		    // Final auto-save; the timer is then disabled so this summary is written only once.
		    SaveAuto();
		    //stop Timer
		   	timer1.Enabled = false;
		    }
		
		/// <summary>
		/// Looks up the IPv4 address in ip-to-country.wpi beside the executable and returns the
		/// country field of the first line whose inclusive numeric range contains it. An empty
		/// string means IPv6, null, no match, or any read or parse error.
		/// </summary>
		private string GetCountry(IPAddress address)
			{
			if (address == null || address.ToString().Contains(":"))
				{
				return "";
				}
			try
				{
				uint iIPAddress = 
   				(uint)address.GetAddressBytes()[0] << 24 |
    			(uint)address.GetAddressBytes()[1] << 16 |
    			(uint)address.GetAddressBytes()[2] << 8 |
	   			address.GetAddressBytes()[3];
	   			
   				using (StreamReader reader = new StreamReader(Application.StartupPath + "\\ip-to-country.wpi"))
   					{
					string line;
					string[] parsedLine;
					string country;
					while ((line = reader.ReadLine()) != null)
						{
						// Quoted lines are stripped of quotes and carry the country in field 4;
						// unquoted lines carry it in field 2. In both forms fields 0 and 1 are the
						// range bounds.
						if (line.StartsWith("\""))
							{
							line = line.Replace("\"", "");
							parsedLine = line.Split(',');
							country = parsedLine[4];
							}
						else
							{
							 parsedLine = line.Split(',');
							 country = parsedLine[2];
							}
						if (uint.Parse(parsedLine[0]) <= iIPAddress && iIPAddress <= uint.Parse(parsedLine[1]))
							{
							return country;
							}
						}
					}
				}
			catch (Exception) {}
			return "";
			}
		
		/// <summary>
		/// Does nothing unless Auto is checked. Otherwise it appends the box text to str_save,
		/// rewrites strFileName with the whole accumulation so the file holds every block of the
		/// run, and updates the size label. Write errors are ignored.
		/// </summary>
		private void SaveAuto()
			{
			if (! checkBox_AutoSave.Checked)
   				{
				return;
				}
			try
				{
				str_save += textBox_Out.Text + "\r\n";
	   			using (StreamWriter sw = new StreamWriter(strFileName))
					{
		   			sw.Write(str_save);
  				 	}
  				 DisplaySize();
  				}
  			catch {}
  				}
		
		/// <summary>
		/// Reports str_save's length in characters, scaled by powers of 1024. For example, 1536
		/// characters show "Saved: 1.50 KB" and 900 show "Saved: 900 Bytes".
		/// </summary>
		private void DisplaySize()
			{
			double d = str_save.Length;
			if (d >= (1024*1024*1024)) //GB
				{
				label_Size.Text = String.Format("Saved: {0:F} GB", d/(1024*1024*1024));
				}
			else if (d >= (1024*1024)) //MB
				{
				label_Size.Text = String.Format("Saved: {0:F} MB", d/(1024*1024) );
				}
			else if (d >= (1024)) //KB
				{
				label_Size.Text = String.Format("Saved: {0:F} KB", d/(1024) );
				}
			else if (d == 0) //B
				{
				label_Size.Text = "Saved: 0 Byte";
				}
			else
				{
				label_Size.Text = String.Format("Saved: {0} Bytes", d );
				}
			}
		
		void CheckBox_AutoSaveCheckedChanged(object sender, EventArgs e)
			{
			// While Auto is checked, manual Save and Clear are disabled, so the auto-saved
			// accumulation and the box stay in step.
			button_Save.Enabled = ! checkBox_AutoSave.Checked;
			button_Clear.Enabled = ! checkBox_AutoSave.Checked;
			}
		
		/// <summary>
		/// Writes the box text to a file chosen in the dialog, shows its size, and makes that file
		/// the auto-save target.
		/// </summary>
		void Button_SaveClick(object sender, EventArgs e)
   			{
   			try
   				{
   				saveFileDialog1.InitialDirectory = Path.GetDirectoryName(strFileName);
   				saveFileDialog1.FileName = Path.GetFileName(strFileName);
   				saveFileDialog1.AddExtension = true;
				saveFileDialog1.Filter = "Text File (*.txt)|*.txt";
				}
			catch (Exception ex)
				{
				MessageBox.Show(ex.Message, "WinPing");
   				return;
  				}
   			if (saveFileDialog1.ShowDialog() == DialogResult.OK) //if ok
  		 		{
  		 		try
   					{
  		 			 str_save = textBox_Out.Text;
  		 			 using (StreamWriter sw = new StreamWriter(saveFileDialog1.FileName))
  		 			 	{
		   				sw.Write(str_save);
  				 		}
  				 	 DisplaySize();
  				 	 // str_save is emptied after the size is shown, so a later auto-save starts a
  				 	 // new accumulation in the chosen file.
  				 	 str_save = "";
  				 	}
  				 catch (Exception ex)
   					{
					MessageBox.Show(ex.Message, "WinPing");
   					return;
  					}
  		 		// Reached only when writing succeeded.
  		 		strFileName = saveFileDialog1.FileName;
  		 		}
    		} //end of save button
		
		void Button_GraphClick(object sender, EventArgs e)
			{
			if (gr != null)
				{
				gr.Close();
				}
			// Each click opens a fresh graph window, which reads the static graph lists.
			gr = new Graph();
			gr.Show();
			}
		
		void CheckBox_TopCheckedChanged(object sender, EventArgs e)
			{
			this.TopMost = checkBox_Top.Checked;
			}
		
		void CheckBox_TransparentCheckedChanged(object sender, EventArgs e)
			{
			if (checkBox_Transparent.Checked)
				{
				// 70 percent opacity.
				this.Opacity = 0.7;
				}
			else
				{
				this.Opacity = 1;
				}
			}
		
		/// <summary>
		/// Shifting the form by the measured border sizes keeps the client area in the same place
		/// on screen; with an 8-pixel side border and a 30-pixel title, hiding the frame moves the
		/// form 8 right and 30 down. Showing the frame again reverses the shift.
		/// </summary>
		void CheckBox_NoBorderCheckedChanged(object sender, EventArgs e)
			{
			try
	   			{
	   			if (checkBox_NoBorder.Checked)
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
   					this.FormBorderStyle = FormBorderStyle.Sizable;
   					this.Left -= border_w;
   					this.Top -= border_h;
	   				this.ResumeLayout();
	   				this.Refresh();
	   				this.Visible = true;
	   				}
	   			}
	   		catch
	   			{
	   			// Whatever failed, layout resumes and the window becomes visible again.
	   			this.ResumeLayout();
   				this.Refresh();
   				this.Visible = true;
	   			}
			}
		
		void Form1MouseDown(object sender, MouseEventArgs e)
			{
  			if(e.Button == MouseButtons.Left)
  				{
     	 		mouseDown = true;
     	 		//lastPoint keeps the coordinate where the mouse Down event occurred.
     	 		//Those coordinates are relative to the form.
     	 		lastPoint = new Point(e.X, e.Y);
     	 		}
 			}
 			

		/// <summary>
		/// Moves the form by the pointer's offset from lastPoint; moving from (10,10) to (15,12)
		/// shifts the form 5 right and 2 down.
		/// </summary>
		void Form1MouseMove(object sender, MouseEventArgs e)
			{
  			if(mouseDown)
  				{
     	 		//change the form's location to create the moving effect.
     	 		this.Location = new Point((this.Left - (lastPoint.X - e.X)), this.Top - (lastPoint.Y - e.Y));
     	 		}
 			}
		
		void Form1MouseUp(object sender, MouseEventArgs e)
		  	{
  			mouseDown = false;
  			//To fix a bug where the window moves in little bits after the first movement.
  			lastPoint = new Point(e.X, e.Y);
  			}
		
		/// <summary>
		/// Dragging from the text box works only with No Border checked; otherwise the box keeps
		/// its normal mouse behavior.
		/// </summary>
		void TextBox_OutMouseDown(object sender, MouseEventArgs e)
			{
			if (! checkBox_NoBorder.Checked)
				{
				return;
				}
  			if(e.Button == MouseButtons.Left)
  				{
     	 		mouseDown = true;
     	 		//lastPoint keeps the coordinate where the mouse Down event occurred.
     	 		//Those coordinates are relative to the form.
     	 		lastPoint = new Point(e.X, e.Y);
     	 		}
 			}

		void TextBox_OutMouseMove(object sender, MouseEventArgs e)
			{
			if (! checkBox_NoBorder.Checked)
				{
				return;
				}
			if(mouseDown)
  				{
     	 		//change the form's location to create the moving effect.
     	 		this.Location = new Point((this.Left - (lastPoint.X - e.X)), this.Top - (lastPoint.Y - e.Y));
     	 		}
 			}
		
		void TextBox_OutMouseUp(object sender, MouseEventArgs e)
		  	{
		  	if (! checkBox_NoBorder.Checked)
				{
				return;
				}
  			mouseDown = false;
  			//To fix a bug where the window moves in little bits after the first movement.
  			lastPoint = new Point(e.X, e.Y);
  			}
		
		/// <summary>
		/// Every 50 ms during a run this refreshes the elapsed time that Ping appends to reply
		/// lines.
		/// </summary>
		void Timer_currentTick(object sender, EventArgs e)
			{
			if (current_time_start)
	   			{
	   			current_time_tick ++;
	   			try
	   				{
					current_time = System.DateTime.Now;
					str_current_time = (current_time - time_start).ToString();
					int Length_current = str_current_time.Length;
	   		 		// The last four characters are trimmed, so "00:00:03.4567891" becomes
	   		 		// "00:00:03.456".
	   		 		str_current_time = str_current_time.Substring(0, Length_current - 4);
	   				}
	   			catch {}
	   			}
			}
		
		/// <summary>
		/// Launches NetTraffic.exe by name; any failure is reported in a message box.
		/// </summary>
		void Button_TrafficClick(object sender, EventArgs e)
			{
			try
				{
				Process.Start("NetTraffic.exe");
				}
			catch (PlatformNotSupportedException excep) //Do not work with Win 98 & Millenium
				{
				MessageBox.Show("This tool does not work with Windows 98 and Windows Millennium Edition.\r\n" + excep.Message, "WinPing");
				}
			catch (Exception ex)
				{
				MessageBox.Show("NetTraffic.exe Not Found.\r\n" + ex.Message, "WinPing");
	   			return;
	  			}
			}
		
		void Button_addBracketClick(object sender, EventArgs e)
			{
			// Wraps the trimmed text, so "2001:db8::1" becomes "[2001:db8::1]".
			string t = comboBox_HostName.Text.Trim();
			t = t.Insert(0, "[");
		   	t = t.Insert(t.Length, "]");
		   	comboBox_HostName.Text = t;
			}
		
		void ComboBox_HostNameTextChanged(object sender, EventArgs e)
			{
			button_addBracket.Enabled = false;
			string p = comboBox_HostName.Text;
			// Enables Add [] only for text with at least two colons, no scheme and no brackets;
			// "fe80::1" enables it and "host:8080" does not.
			if (! p.Contains("://") && ! p.Contains("[") && ! p.Contains("]") && p.IndexOf(":") != -1 && p.IndexOf(":") != p.LastIndexOf(":"))
				{
				button_addBracket.Enabled = true;		    						
		    	}
			}
		}
	}
