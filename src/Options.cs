/*
 * Options dialog that copies WinPing's settings from static fields on Form1 into private fields
 * and controls, lets the user edit them, and writes them back only when OK is pressed with no
 * validation error showing. Check-box handlers update the private fields at once, while text boxes
 * are parsed and range-checked in their Validated handlers, which record failures in
 * errorProvider1 for the OK button to inspect. The Misc tab also edits the host name history list
 * and maintains ip-to-country.wpi: it converts a downloaded IpToCountry.csv into that file, lists
 * its country names, and rewrites names inside it. The selected tab index is the one setting
 * written to Form1 before OK.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

//------------------------------------------------
namespace WinPing
{
	
	/// <summary>
	/// Holds a working copy of every option so that Cancel can discard edits; values reach Form1
	/// only through Button_OKClick, apart from the tab index written by
	/// TabControl1SelectedIndexChanged.
	/// </summary>
	public class Options : Form
		{		
	
		/// <summary>
		/// Builds the three tabs and hooks each control's CheckedChanged, Validated or Click event
		/// to the handlers below. The default Text and Checked values set here match the field
		/// defaults and are replaced by the constructor from Form1. The loop-related controls start
		/// disabled and are enabled by CheckBox_InfiniteLoopCheckedChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
			this.checkBox_MultiPing = new System.Windows.Forms.CheckBox();
			this.textBox_URL = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.checkBox_InfiniteLoop = new System.Windows.Forms.CheckBox();
			this.groupBox_InfiniteLoop = new System.Windows.Forms.GroupBox();
			this.checkBox_TooFast = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox_StopLoop = new System.Windows.Forms.TextBox();
			this.checkBox_RealTimeAverage = new System.Windows.Forms.CheckBox();
			this.checkBox_NoStopLoop = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.textBox_SavedFile = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.button_ChangeFile = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.groupBox_Udpate = new System.Windows.Forms.GroupBox();
			this.radioButton_Length = new System.Windows.Forms.RadioButton();
			this.radioButton_Alpha = new System.Windows.Forms.RadioButton();
			this.label13 = new System.Windows.Forms.Label();
			this.textBox_txt_File = new System.Windows.Forms.TextBox();
			this.button_Open_txt_File = new System.Windows.Forms.Button();
			this.button_Replace_List = new System.Windows.Forms.Button();
			this.button_Get_Countries_List = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox_New_Countries = new System.Windows.Forms.TextBox();
			this.textBox_Old_Countries = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.button_Open_and_Create = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label16 = new System.Windows.Forms.Label();
			this.groupBox_HostName_List = new System.Windows.Forms.GroupBox();
			this.button_Set_List = new System.Windows.Forms.Button();
			this.button_Sort = new System.Windows.Forms.Button();
			this.button_Get_List = new System.Windows.Forms.Button();
			this.textBox_Hostname = new System.Windows.Forms.TextBox();
			this.textBox_Max_Hostname = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.checkBox_Top = new System.Windows.Forms.CheckBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage_General = new System.Windows.Forms.TabPage();
			this.groupBox_Misc = new System.Windows.Forms.GroupBox();
			this.checkBox_show_all_IP = new System.Windows.Forms.CheckBox();
			this.textBox_Retries = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBox_ShowAverage = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox_Decimal = new System.Windows.Forms.TextBox();
			this.checkBox_ShowCountry = new System.Windows.Forms.CheckBox();
			this.checkBox_ShowBytes = new System.Windows.Forms.CheckBox();
			this.checkBox_ShowsTTL = new System.Windows.Forms.CheckBox();
			this.tabPage_Time = new System.Windows.Forms.TabPage();
			this.groupBox_MultiPing_Time = new System.Windows.Forms.GroupBox();
			this.checkBox_MultiPing_Duration = new System.Windows.Forms.CheckBox();
			this.textBox_MultiPing_Tempo = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.groupBox_Common_Time = new System.Windows.Forms.GroupBox();
			this.checkBox_current_time = new System.Windows.Forms.CheckBox();
			this.checkBox_only_duration = new System.Windows.Forms.CheckBox();
			this.checkBox_Duration_Inf_10 = new System.Windows.Forms.CheckBox();
			this.label18 = new System.Windows.Forms.Label();
			this.textBox_Tempo = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_Timeout = new System.Windows.Forms.TextBox();
			this.checkBox_ShowDate = new System.Windows.Forms.CheckBox();
			this.tabPage_Misc = new System.Windows.Forms.TabPage();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.groupBox_InfiniteLoop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.groupBox_Udpate.SuspendLayout();
			this.groupBox_HostName_List.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage_General.SuspendLayout();
			this.groupBox_Misc.SuspendLayout();
			this.tabPage_Time.SuspendLayout();
			this.groupBox_MultiPing_Time.SuspendLayout();
			this.groupBox_Common_Time.SuspendLayout();
			this.tabPage_Misc.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkBox_MultiPing
			// 
			this.checkBox_MultiPing.Location = new System.Drawing.Point(23, 6);
			this.checkBox_MultiPing.Name = "checkBox_MultiPing";
			this.checkBox_MultiPing.Size = new System.Drawing.Size(75, 24);
			this.checkBox_MultiPing.TabIndex = 5;
			this.checkBox_MultiPing.Text = "MultiPing";
			this.checkBox_MultiPing.UseVisualStyleBackColor = true;
			this.checkBox_MultiPing.CheckedChanged += new System.EventHandler(this.CheckBox_MultiPingCheckedChanged);
			// 
			// textBox_URL
			// 
			this.textBox_URL.Enabled = false;
			this.textBox_URL.Location = new System.Drawing.Point(23, 36);
			this.textBox_URL.Multiline = true;
			this.textBox_URL.Name = "textBox_URL";
			this.textBox_URL.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_URL.Size = new System.Drawing.Size(285, 299);
			this.textBox_URL.TabIndex = 6;
			this.textBox_URL.WordWrap = false;
			this.textBox_URL.Validated += new System.EventHandler(this.TextBox_URLValidated);
			// 
			// checkBox_InfiniteLoop
			// 
			this.checkBox_InfiniteLoop.Location = new System.Drawing.Point(10, 19);
			this.checkBox_InfiniteLoop.Name = "checkBox_InfiniteLoop";
			this.checkBox_InfiniteLoop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.checkBox_InfiniteLoop.Size = new System.Drawing.Size(65, 25);
			this.checkBox_InfiniteLoop.TabIndex = 11;
			this.checkBox_InfiniteLoop.Text = "Enable";
			this.checkBox_InfiniteLoop.UseVisualStyleBackColor = true;
			this.checkBox_InfiniteLoop.CheckedChanged += new System.EventHandler(this.CheckBox_InfiniteLoopCheckedChanged);
			// 
			// groupBox_InfiniteLoop
			// 
			this.groupBox_InfiniteLoop.Controls.Add(this.checkBox_TooFast);
			this.groupBox_InfiniteLoop.Controls.Add(this.label4);
			this.groupBox_InfiniteLoop.Controls.Add(this.textBox_StopLoop);
			this.groupBox_InfiniteLoop.Controls.Add(this.checkBox_RealTimeAverage);
			this.groupBox_InfiniteLoop.Controls.Add(this.checkBox_NoStopLoop);
			this.groupBox_InfiniteLoop.Controls.Add(this.checkBox_InfiniteLoop);
			this.groupBox_InfiniteLoop.Location = new System.Drawing.Point(343, 219);
			this.groupBox_InfiniteLoop.Name = "groupBox_InfiniteLoop";
			this.groupBox_InfiniteLoop.Size = new System.Drawing.Size(285, 162);
			this.groupBox_InfiniteLoop.TabIndex = 14;
			this.groupBox_InfiniteLoop.TabStop = false;
			this.groupBox_InfiniteLoop.Text = "Infinite Loop";
			// 
			// checkBox_TooFast
			// 
			this.checkBox_TooFast.Checked = true;
			this.checkBox_TooFast.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_TooFast.Enabled = false;
			this.checkBox_TooFast.Location = new System.Drawing.Point(10, 119);
			this.checkBox_TooFast.Name = "checkBox_TooFast";
			this.checkBox_TooFast.Size = new System.Drawing.Size(125, 24);
			this.checkBox_TooFast.TabIndex = 15;
			this.checkBox_TooFast.Text = "\"Too Fast\" Message";
			this.checkBox_TooFast.UseVisualStyleBackColor = true;
			this.checkBox_TooFast.CheckedChanged += new System.EventHandler(this.CheckBox_TooFastCheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(123, 75);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(39, 13);
			this.label4.TabIndex = 14;
			this.label4.Text = "Loops:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// textBox_StopLoop
			// 
			this.textBox_StopLoop.Enabled = false;
			this.textBox_StopLoop.Location = new System.Drawing.Point(162, 71);
			this.textBox_StopLoop.Name = "textBox_StopLoop";
			this.textBox_StopLoop.Size = new System.Drawing.Size(80, 20);
			this.textBox_StopLoop.TabIndex = 13;
			this.textBox_StopLoop.Text = "1000";
			this.textBox_StopLoop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_StopLoop.Validated += new System.EventHandler(this.textBox_StopLoop_Validated);
			// 
			// checkBox_RealTimeAverage
			// 
			this.checkBox_RealTimeAverage.AutoSize = true;
			this.checkBox_RealTimeAverage.Checked = true;
			this.checkBox_RealTimeAverage.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_RealTimeAverage.Enabled = false;
			this.checkBox_RealTimeAverage.Location = new System.Drawing.Point(127, 23);
			this.checkBox_RealTimeAverage.Name = "checkBox_RealTimeAverage";
			this.checkBox_RealTimeAverage.Size = new System.Drawing.Size(128, 17);
			this.checkBox_RealTimeAverage.TabIndex = 12;
			this.checkBox_RealTimeAverage.Text = "Average in Real Time";
			this.checkBox_RealTimeAverage.UseVisualStyleBackColor = true;
			this.checkBox_RealTimeAverage.CheckedChanged += new System.EventHandler(this.checkBox_RealTimeAverage_CheckedChanged);
			// 
			// checkBox_NoStopLoop
			// 
			this.checkBox_NoStopLoop.AutoSize = true;
			this.checkBox_NoStopLoop.Checked = true;
			this.checkBox_NoStopLoop.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_NoStopLoop.Enabled = false;
			this.checkBox_NoStopLoop.Location = new System.Drawing.Point(10, 73);
			this.checkBox_NoStopLoop.Name = "checkBox_NoStopLoop";
			this.checkBox_NoStopLoop.Size = new System.Drawing.Size(65, 17);
			this.checkBox_NoStopLoop.TabIndex = 12;
			this.checkBox_NoStopLoop.Text = "No Stop";
			this.checkBox_NoStopLoop.UseVisualStyleBackColor = true;
			this.checkBox_NoStopLoop.CheckedChanged += new System.EventHandler(this.checkBox_NoStopLoop_CheckedChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(96, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(147, 12);
			this.label3.TabIndex = 15;
			this.label3.Text = "(disabled if Infinite Loop is enabled)";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// textBox_SavedFile
			// 
			this.textBox_SavedFile.Location = new System.Drawing.Point(76, 360);
			this.textBox_SavedFile.Name = "textBox_SavedFile";
			this.textBox_SavedFile.Size = new System.Drawing.Size(165, 20);
			this.textBox_SavedFile.TabIndex = 18;
			this.textBox_SavedFile.Text = "PingTest.txt";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(33, 354);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(40, 29);
			this.label6.TabIndex = 19;
			this.label6.Text = "Saved file:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button_ChangeFile
			// 
			this.button_ChangeFile.Location = new System.Drawing.Point(247, 358);
			this.button_ChangeFile.Name = "button_ChangeFile";
			this.button_ChangeFile.Size = new System.Drawing.Size(52, 23);
			this.button_ChangeFile.TabIndex = 20;
			this.button_ChangeFile.Text = "Change";
			this.button_ChangeFile.UseVisualStyleBackColor = true;
			this.button_ChangeFile.Click += new System.EventHandler(this.Button_ChangeFileClick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// groupBox_Udpate
			// 
			this.groupBox_Udpate.Controls.Add(this.radioButton_Length);
			this.groupBox_Udpate.Controls.Add(this.radioButton_Alpha);
			this.groupBox_Udpate.Controls.Add(this.label13);
			this.groupBox_Udpate.Controls.Add(this.textBox_txt_File);
			this.groupBox_Udpate.Controls.Add(this.button_Open_txt_File);
			this.groupBox_Udpate.Controls.Add(this.button_Replace_List);
			this.groupBox_Udpate.Controls.Add(this.button_Get_Countries_List);
			this.groupBox_Udpate.Controls.Add(this.label12);
			this.groupBox_Udpate.Controls.Add(this.label11);
			this.groupBox_Udpate.Controls.Add(this.textBox_New_Countries);
			this.groupBox_Udpate.Controls.Add(this.textBox_Old_Countries);
			this.groupBox_Udpate.Controls.Add(this.label10);
			this.groupBox_Udpate.Controls.Add(this.label9);
			this.groupBox_Udpate.Controls.Add(this.label8);
			this.groupBox_Udpate.Controls.Add(this.button_Open_and_Create);
			this.groupBox_Udpate.Controls.Add(this.label7);
			this.groupBox_Udpate.Controls.Add(this.label14);
			this.groupBox_Udpate.Controls.Add(this.label15);
			this.groupBox_Udpate.Controls.Add(this.linkLabel1);
			this.groupBox_Udpate.Controls.Add(this.label16);
			this.groupBox_Udpate.Location = new System.Drawing.Point(54, 19);
			this.groupBox_Udpate.Name = "groupBox_Udpate";
			this.groupBox_Udpate.Size = new System.Drawing.Size(258, 365);
			this.groupBox_Udpate.TabIndex = 23;
			this.groupBox_Udpate.TabStop = false;
			this.groupBox_Udpate.Text = "Update ip-to-country File";
			// 
			// radioButton_Length
			// 
			this.radioButton_Length.AutoSize = true;
			this.radioButton_Length.Checked = true;
			this.radioButton_Length.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_Length.Location = new System.Drawing.Point(6, 346);
			this.radioButton_Length.Name = "radioButton_Length";
			this.radioButton_Length.Size = new System.Drawing.Size(51, 16);
			this.radioButton_Length.TabIndex = 27;
			this.radioButton_Length.TabStop = true;
			this.radioButton_Length.Text = "Length";
			this.radioButton_Length.UseVisualStyleBackColor = true;
			// 
			// radioButton_Alpha
			// 
			this.radioButton_Alpha.AutoSize = true;
			this.radioButton_Alpha.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_Alpha.Location = new System.Drawing.Point(6, 328);
			this.radioButton_Alpha.Name = "radioButton_Alpha";
			this.radioButton_Alpha.Size = new System.Drawing.Size(50, 16);
			this.radioButton_Alpha.TabIndex = 26;
			this.radioButton_Alpha.Text = "Alpha.";
			this.radioButton_Alpha.UseVisualStyleBackColor = true;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(3, 177);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(88, 14);
			this.label13.TabIndex = 23;
			this.label13.Text = "ip-to-country.wpi:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox_txt_File
			// 
			this.textBox_txt_File.Location = new System.Drawing.Point(90, 175);
			this.textBox_txt_File.Name = "textBox_txt_File";
			this.textBox_txt_File.Size = new System.Drawing.Size(101, 20);
			this.textBox_txt_File.TabIndex = 22;
			// 
			// button_Open_txt_File
			// 
			this.button_Open_txt_File.Location = new System.Drawing.Point(197, 173);
			this.button_Open_txt_File.Name = "button_Open_txt_File";
			this.button_Open_txt_File.Size = new System.Drawing.Size(47, 23);
			this.button_Open_txt_File.TabIndex = 21;
			this.button_Open_txt_File.Text = "Open";
			this.button_Open_txt_File.UseVisualStyleBackColor = true;
			this.button_Open_txt_File.Click += new System.EventHandler(this.Button_Open_txt_FileClick);
			// 
			// button_Replace_List
			// 
			this.button_Replace_List.Enabled = false;
			this.button_Replace_List.Location = new System.Drawing.Point(162, 333);
			this.button_Replace_List.Name = "button_Replace_List";
			this.button_Replace_List.Size = new System.Drawing.Size(66, 23);
			this.button_Replace_List.TabIndex = 20;
			this.button_Replace_List.Text = "Replace";
			this.button_Replace_List.UseVisualStyleBackColor = true;
			this.button_Replace_List.Click += new System.EventHandler(this.Button_Replace_ListClick);
			// 
			// button_Get_Countries_List
			// 
			this.button_Get_Countries_List.Location = new System.Drawing.Point(60, 333);
			this.button_Get_Countries_List.Name = "button_Get_Countries_List";
			this.button_Get_Countries_List.Size = new System.Drawing.Size(60, 23);
			this.button_Get_Countries_List.TabIndex = 19;
			this.button_Get_Countries_List.Text = "Get List";
			this.button_Get_Countries_List.UseVisualStyleBackColor = true;
			this.button_Get_Countries_List.Click += new System.EventHandler(this.Button_Get_Countries_ListClick);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(142, 199);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(110, 14);
			this.label12.TabIndex = 18;
			this.label12.Text = "New Countries List:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(16, 199);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(104, 14);
			this.label11.TabIndex = 17;
			this.label11.Text = "Old Countries List:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBox_New_Countries
			// 
			this.textBox_New_Countries.AcceptsReturn = true;
			this.textBox_New_Countries.Location = new System.Drawing.Point(136, 216);
			this.textBox_New_Countries.MaxLength = 100000000;
			this.textBox_New_Countries.Multiline = true;
			this.textBox_New_Countries.Name = "textBox_New_Countries";
			this.textBox_New_Countries.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_New_Countries.Size = new System.Drawing.Size(116, 109);
			this.textBox_New_Countries.TabIndex = 16;
			this.textBox_New_Countries.WordWrap = false;
			// 
			// textBox_Old_Countries
			// 
			this.textBox_Old_Countries.AcceptsReturn = true;
			this.textBox_Old_Countries.Location = new System.Drawing.Point(6, 216);
			this.textBox_Old_Countries.MaxLength = 100000000;
			this.textBox_Old_Countries.Multiline = true;
			this.textBox_Old_Countries.Name = "textBox_Old_Countries";
			this.textBox_Old_Countries.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_Old_Countries.Size = new System.Drawing.Size(116, 109);
			this.textBox_Old_Countries.TabIndex = 15;
			this.textBox_Old_Countries.WordWrap = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(6, 148);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(247, 13);
			this.label10.TabIndex = 14;
			this.label10.Text = "--------------------------------------------------------------------------------";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(4, 134);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(116, 14);
			this.label9.TabIndex = 7;
			this.label9.Text = "WinPing.exe folder.";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(3, 120);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(218, 14);
			this.label8.TabIndex = 6;
			this.label8.Text = "3. Replace the old ip-to-country.wpi in the";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// button_Open_and_Create
			// 
			this.button_Open_and_Create.Location = new System.Drawing.Point(74, 88);
			this.button_Open_and_Create.Name = "button_Open_and_Create";
			this.button_Open_and_Create.Size = new System.Drawing.Size(110, 23);
			this.button_Open_and_Create.TabIndex = 5;
			this.button_Open_and_Create.Text = "Open and Create";
			this.button_Open_and_Create.UseVisualStyleBackColor = true;
			this.button_Open_and_Create.Click += new System.EventHandler(this.Button_Open_and_CreateClick);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(4, 72);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(127, 14);
			this.label7.TabIndex = 4;
			this.label7.Text = "a new ip-to-country.wpi:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(3, 58);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(218, 14);
			this.label14.TabIndex = 3;
			this.label14.Text = "2. Open IpToCountry.csv, and create";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(12, 33);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(240, 14);
			this.label15.TabIndex = 2;
			this.label15.Text = "(IPV4 CSV zip -> IpToCountry.csv)";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(147, 19);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(39, 14);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "here";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1LinkClicked);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(3, 19);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(154, 14);
			this.label16.TabIndex = 0;
			this.label16.Text = "1. Download a new database: ";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox_HostName_List
			// 
			this.groupBox_HostName_List.Controls.Add(this.button_Set_List);
			this.groupBox_HostName_List.Controls.Add(this.button_Sort);
			this.groupBox_HostName_List.Controls.Add(this.button_Get_List);
			this.groupBox_HostName_List.Controls.Add(this.textBox_Hostname);
			this.groupBox_HostName_List.Controls.Add(this.textBox_Max_Hostname);
			this.groupBox_HostName_List.Controls.Add(this.label17);
			this.groupBox_HostName_List.Location = new System.Drawing.Point(369, 107);
			this.groupBox_HostName_List.Name = "groupBox_HostName_List";
			this.groupBox_HostName_List.Size = new System.Drawing.Size(220, 188);
			this.groupBox_HostName_List.TabIndex = 22;
			this.groupBox_HostName_List.TabStop = false;
			this.groupBox_HostName_List.Text = "Host Name List";
			// 
			// button_Set_List
			// 
			this.button_Set_List.Location = new System.Drawing.Point(15, 132);
			this.button_Set_List.Name = "button_Set_List";
			this.button_Set_List.Size = new System.Drawing.Size(66, 23);
			this.button_Set_List.TabIndex = 7;
			this.button_Set_List.Text = "Set List";
			this.button_Set_List.UseVisualStyleBackColor = true;
			this.button_Set_List.Click += new System.EventHandler(this.Button_Set_ListClick);
			// 
			// button_Sort
			// 
			this.button_Sort.Location = new System.Drawing.Point(15, 101);
			this.button_Sort.Name = "button_Sort";
			this.button_Sort.Size = new System.Drawing.Size(66, 23);
			this.button_Sort.TabIndex = 6;
			this.button_Sort.Text = "Sort";
			this.button_Sort.UseVisualStyleBackColor = true;
			this.button_Sort.Click += new System.EventHandler(this.Button_SortClick);
			// 
			// button_Get_List
			// 
			this.button_Get_List.Location = new System.Drawing.Point(15, 68);
			this.button_Get_List.Name = "button_Get_List";
			this.button_Get_List.Size = new System.Drawing.Size(66, 23);
			this.button_Get_List.TabIndex = 5;
			this.button_Get_List.Text = "Get List";
			this.button_Get_List.UseVisualStyleBackColor = true;
			this.button_Get_List.Click += new System.EventHandler(this.Button_Get_ListClick);
			// 
			// textBox_Hostname
			// 
			this.textBox_Hostname.AcceptsReturn = true;
			this.textBox_Hostname.Location = new System.Drawing.Point(96, 17);
			this.textBox_Hostname.MaxLength = 100000000;
			this.textBox_Hostname.Multiline = true;
			this.textBox_Hostname.Name = "textBox_Hostname";
			this.textBox_Hostname.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_Hostname.Size = new System.Drawing.Size(116, 160);
			this.textBox_Hostname.TabIndex = 4;
			this.textBox_Hostname.WordWrap = false;
			// 
			// textBox_Max_Hostname
			// 
			this.textBox_Max_Hostname.Location = new System.Drawing.Point(46, 25);
			this.textBox_Max_Hostname.Name = "textBox_Max_Hostname";
			this.textBox_Max_Hostname.Size = new System.Drawing.Size(35, 20);
			this.textBox_Max_Hostname.TabIndex = 3;
			this.textBox_Max_Hostname.Text = "20";
			this.textBox_Max_Hostname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Max_Hostname.Validated += new System.EventHandler(this.TextBox_Max_HostnameValidated);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(14, 23);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(34, 23);
			this.label17.TabIndex = 2;
			this.label17.Text = "Max.:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBox_Top
			// 
			this.checkBox_Top.Checked = true;
			this.checkBox_Top.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Top.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Top.Location = new System.Drawing.Point(587, 11);
			this.checkBox_Top.Name = "checkBox_Top";
			this.checkBox_Top.Size = new System.Drawing.Size(41, 16);
			this.checkBox_Top.TabIndex = 24;
			this.checkBox_Top.Text = "Top";
			this.checkBox_Top.UseVisualStyleBackColor = true;
			this.checkBox_Top.CheckedChanged += new System.EventHandler(this.CheckBox_TopCheckedChanged);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage_General);
			this.tabControl1.Controls.Add(this.tabPage_Time);
			this.tabControl1.Controls.Add(this.tabPage_Misc);
			this.tabControl1.Location = new System.Drawing.Point(3, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(651, 428);
			this.tabControl1.TabIndex = 25;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1SelectedIndexChanged);
			// 
			// tabPage_General
			// 
			this.tabPage_General.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage_General.Controls.Add(this.groupBox_Misc);
			this.tabPage_General.Controls.Add(this.groupBox_InfiniteLoop);
			this.tabPage_General.Controls.Add(this.checkBox_MultiPing);
			this.tabPage_General.Controls.Add(this.textBox_URL);
			this.tabPage_General.Controls.Add(this.checkBox_Top);
			this.tabPage_General.Controls.Add(this.button_ChangeFile);
			this.tabPage_General.Controls.Add(this.label6);
			this.tabPage_General.Controls.Add(this.textBox_SavedFile);
			this.tabPage_General.Controls.Add(this.label3);
			this.tabPage_General.Location = new System.Drawing.Point(4, 22);
			this.tabPage_General.Name = "tabPage_General";
			this.tabPage_General.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_General.Size = new System.Drawing.Size(643, 402);
			this.tabPage_General.TabIndex = 0;
			this.tabPage_General.Text = "General";
			// 
			// groupBox_Misc
			// 
			this.groupBox_Misc.Controls.Add(this.checkBox_show_all_IP);
			this.groupBox_Misc.Controls.Add(this.textBox_Retries);
			this.groupBox_Misc.Controls.Add(this.label2);
			this.groupBox_Misc.Controls.Add(this.checkBox_ShowAverage);
			this.groupBox_Misc.Controls.Add(this.label5);
			this.groupBox_Misc.Controls.Add(this.textBox_Decimal);
			this.groupBox_Misc.Controls.Add(this.checkBox_ShowCountry);
			this.groupBox_Misc.Controls.Add(this.checkBox_ShowBytes);
			this.groupBox_Misc.Controls.Add(this.checkBox_ShowsTTL);
			this.groupBox_Misc.Location = new System.Drawing.Point(343, 33);
			this.groupBox_Misc.Name = "groupBox_Misc";
			this.groupBox_Misc.Size = new System.Drawing.Size(285, 180);
			this.groupBox_Misc.TabIndex = 26;
			this.groupBox_Misc.TabStop = false;
			this.groupBox_Misc.Text = "Misc";
			// 
			// checkBox_show_all_IP
			// 
			this.checkBox_show_all_IP.Location = new System.Drawing.Point(32, 140);
			this.checkBox_show_all_IP.Name = "checkBox_show_all_IP";
			this.checkBox_show_all_IP.Size = new System.Drawing.Size(192, 24);
			this.checkBox_show_all_IP.TabIndex = 27;
			this.checkBox_show_all_IP.Text = "Shows All Resolved IP Addresses";
			this.checkBox_show_all_IP.UseVisualStyleBackColor = true;
			this.checkBox_show_all_IP.CheckedChanged += new System.EventHandler(this.CheckBox_show_all_IPCheckedChanged);
			// 
			// textBox_Retries
			// 
			this.textBox_Retries.Location = new System.Drawing.Point(172, 106);
			this.textBox_Retries.Name = "textBox_Retries";
			this.textBox_Retries.Size = new System.Drawing.Size(35, 20);
			this.textBox_Retries.TabIndex = 19;
			this.textBox_Retries.Text = "4";
			this.textBox_Retries.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Retries.Validated += new System.EventHandler(this.TextBox_RetriesValidated);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(169, 87);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 18);
			this.label2.TabIndex = 18;
			this.label2.Text = "Retries:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBox_ShowAverage
			// 
			this.checkBox_ShowAverage.Checked = true;
			this.checkBox_ShowAverage.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_ShowAverage.Location = new System.Drawing.Point(32, 9);
			this.checkBox_ShowAverage.Name = "checkBox_ShowAverage";
			this.checkBox_ShowAverage.Size = new System.Drawing.Size(75, 34);
			this.checkBox_ShowAverage.TabIndex = 20;
			this.checkBox_ShowAverage.Text = "Shows Average";
			this.checkBox_ShowAverage.UseVisualStyleBackColor = true;
			this.checkBox_ShowAverage.CheckedChanged += new System.EventHandler(this.CheckBox_ShowAverageCheckedChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(60, 85);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(55, 18);
			this.label5.TabIndex = 25;
			this.label5.Text = "Decimals:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// textBox_Decimal
			// 
			this.textBox_Decimal.Location = new System.Drawing.Point(73, 106);
			this.textBox_Decimal.Name = "textBox_Decimal";
			this.textBox_Decimal.Size = new System.Drawing.Size(18, 20);
			this.textBox_Decimal.TabIndex = 26;
			this.textBox_Decimal.Text = "2";
			this.textBox_Decimal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Decimal.Validated += new System.EventHandler(this.TextBox_DecimalValidated);
			// 
			// checkBox_ShowCountry
			// 
			this.checkBox_ShowCountry.Location = new System.Drawing.Point(148, 11);
			this.checkBox_ShowCountry.Name = "checkBox_ShowCountry";
			this.checkBox_ShowCountry.Size = new System.Drawing.Size(104, 31);
			this.checkBox_ShowCountry.TabIndex = 22;
			this.checkBox_ShowCountry.Text = "Shows Country name";
			this.checkBox_ShowCountry.UseVisualStyleBackColor = true;
			this.checkBox_ShowCountry.CheckedChanged += new System.EventHandler(this.CheckBox_ShowCountryCheckedChanged);
			// 
			// checkBox_ShowBytes
			// 
			this.checkBox_ShowBytes.AutoSize = true;
			this.checkBox_ShowBytes.Location = new System.Drawing.Point(32, 62);
			this.checkBox_ShowBytes.Name = "checkBox_ShowBytes";
			this.checkBox_ShowBytes.Size = new System.Drawing.Size(87, 17);
			this.checkBox_ShowBytes.TabIndex = 23;
			this.checkBox_ShowBytes.Text = "Shows Bytes";
			this.checkBox_ShowBytes.UseVisualStyleBackColor = true;
			this.checkBox_ShowBytes.CheckedChanged += new System.EventHandler(this.checkBox_ShowBytes_CheckedChanged);
			// 
			// checkBox_ShowsTTL
			// 
			this.checkBox_ShowsTTL.AutoSize = true;
			this.checkBox_ShowsTTL.Location = new System.Drawing.Point(149, 62);
			this.checkBox_ShowsTTL.Name = "checkBox_ShowsTTL";
			this.checkBox_ShowsTTL.Size = new System.Drawing.Size(81, 17);
			this.checkBox_ShowsTTL.TabIndex = 24;
			this.checkBox_ShowsTTL.Text = "Shows TTL";
			this.checkBox_ShowsTTL.UseVisualStyleBackColor = true;
			this.checkBox_ShowsTTL.CheckedChanged += new System.EventHandler(this.checkBox_ShowsTTL_CheckedChanged);
			// 
			// tabPage_Time
			// 
			this.tabPage_Time.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage_Time.Controls.Add(this.groupBox_MultiPing_Time);
			this.tabPage_Time.Controls.Add(this.groupBox_Common_Time);
			this.tabPage_Time.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Time.Name = "tabPage_Time";
			this.tabPage_Time.Size = new System.Drawing.Size(643, 402);
			this.tabPage_Time.TabIndex = 2;
			this.tabPage_Time.Text = "Time";
			// 
			// groupBox_MultiPing_Time
			// 
			this.groupBox_MultiPing_Time.Controls.Add(this.checkBox_MultiPing_Duration);
			this.groupBox_MultiPing_Time.Controls.Add(this.textBox_MultiPing_Tempo);
			this.groupBox_MultiPing_Time.Controls.Add(this.label19);
			this.groupBox_MultiPing_Time.Location = new System.Drawing.Point(334, 13);
			this.groupBox_MultiPing_Time.Name = "groupBox_MultiPing_Time";
			this.groupBox_MultiPing_Time.Size = new System.Drawing.Size(303, 77);
			this.groupBox_MultiPing_Time.TabIndex = 27;
			this.groupBox_MultiPing_Time.TabStop = false;
			this.groupBox_MultiPing_Time.Text = "MultiPing";
			// 
			// checkBox_MultiPing_Duration
			// 
			this.checkBox_MultiPing_Duration.Checked = true;
			this.checkBox_MultiPing_Duration.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_MultiPing_Duration.Location = new System.Drawing.Point(181, 11);
			this.checkBox_MultiPing_Duration.Name = "checkBox_MultiPing_Duration";
			this.checkBox_MultiPing_Duration.Size = new System.Drawing.Size(116, 54);
			this.checkBox_MultiPing_Duration.TabIndex = 25;
			this.checkBox_MultiPing_Duration.Text = "Shows MultiPing Duration";
			this.checkBox_MultiPing_Duration.UseVisualStyleBackColor = true;
			this.checkBox_MultiPing_Duration.CheckedChanged += new System.EventHandler(this.CheckBox_MultiPing_DurationCheckedChanged);
			// 
			// textBox_MultiPing_Tempo
			// 
			this.textBox_MultiPing_Tempo.Location = new System.Drawing.Point(114, 28);
			this.textBox_MultiPing_Tempo.Name = "textBox_MultiPing_Tempo";
			this.textBox_MultiPing_Tempo.Size = new System.Drawing.Size(35, 20);
			this.textBox_MultiPing_Tempo.TabIndex = 24;
			this.textBox_MultiPing_Tempo.Text = "0";
			this.textBox_MultiPing_Tempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_MultiPing_Tempo.Validated += new System.EventHandler(this.TextBox_MultiPing_TempoValidated);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(5, 26);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(110, 23);
			this.label19.TabIndex = 23;
			this.label19.Text = "MultiPing Tempo (s):";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox_Common_Time
			// 
			this.groupBox_Common_Time.Controls.Add(this.checkBox_current_time);
			this.groupBox_Common_Time.Controls.Add(this.checkBox_only_duration);
			this.groupBox_Common_Time.Controls.Add(this.checkBox_Duration_Inf_10);
			this.groupBox_Common_Time.Controls.Add(this.label18);
			this.groupBox_Common_Time.Controls.Add(this.textBox_Tempo);
			this.groupBox_Common_Time.Controls.Add(this.label1);
			this.groupBox_Common_Time.Controls.Add(this.textBox_Timeout);
			this.groupBox_Common_Time.Controls.Add(this.checkBox_ShowDate);
			this.groupBox_Common_Time.Location = new System.Drawing.Point(5, 13);
			this.groupBox_Common_Time.Name = "groupBox_Common_Time";
			this.groupBox_Common_Time.Size = new System.Drawing.Size(285, 227);
			this.groupBox_Common_Time.TabIndex = 26;
			this.groupBox_Common_Time.TabStop = false;
			this.groupBox_Common_Time.Text = "Common Options";
			// 
			// checkBox_current_time
			// 
			this.checkBox_current_time.Location = new System.Drawing.Point(23, 190);
			this.checkBox_current_time.Name = "checkBox_current_time";
			this.checkBox_current_time.Size = new System.Drawing.Size(122, 24);
			this.checkBox_current_time.TabIndex = 24;
			this.checkBox_current_time.Text = "Shows Ping Time";
			this.checkBox_current_time.UseVisualStyleBackColor = true;
			this.checkBox_current_time.CheckedChanged += new System.EventHandler(this.CheckBox_current_timeCheckedChanged);
			// 
			// checkBox_only_duration
			// 
			this.checkBox_only_duration.Location = new System.Drawing.Point(139, 131);
			this.checkBox_only_duration.Name = "checkBox_only_duration";
			this.checkBox_only_duration.Size = new System.Drawing.Size(123, 24);
			this.checkBox_only_duration.TabIndex = 23;
			this.checkBox_only_duration.Text = "Shows only Duration";
			this.checkBox_only_duration.UseVisualStyleBackColor = true;
			this.checkBox_only_duration.CheckedChanged += new System.EventHandler(this.CheckBox_only_durationCheckedChanged);
			// 
			// checkBox_Duration_Inf_10
			// 
			this.checkBox_Duration_Inf_10.Location = new System.Drawing.Point(23, 116);
			this.checkBox_Duration_Inf_10.Name = "checkBox_Duration_Inf_10";
			this.checkBox_Duration_Inf_10.Size = new System.Drawing.Size(90, 54);
			this.checkBox_Duration_Inf_10.TabIndex = 22;
			this.checkBox_Duration_Inf_10.Text = "Shows Duration if Retries < 10";
			this.checkBox_Duration_Inf_10.UseVisualStyleBackColor = true;
			this.checkBox_Duration_Inf_10.CheckedChanged += new System.EventHandler(this.CheckBox_Duration_Inf_10CheckedChanged);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(175, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(69, 22);
			this.label18.TabIndex = 5;
			this.label18.Text = "Tempo (ms):";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_Tempo
			// 
			this.textBox_Tempo.Location = new System.Drawing.Point(169, 38);
			this.textBox_Tempo.Name = "textBox_Tempo";
			this.textBox_Tempo.Size = new System.Drawing.Size(80, 20);
			this.textBox_Tempo.TabIndex = 6;
			this.textBox_Tempo.Text = "0";
			this.textBox_Tempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Tempo.Validated += new System.EventHandler(this.TextBox_TempoValidated);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(25, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 22);
			this.label1.TabIndex = 3;
			this.label1.Text = "Timeout (ms):";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_Timeout
			// 
			this.textBox_Timeout.Location = new System.Drawing.Point(40, 38);
			this.textBox_Timeout.Name = "textBox_Timeout";
			this.textBox_Timeout.Size = new System.Drawing.Size(35, 20);
			this.textBox_Timeout.TabIndex = 4;
			this.textBox_Timeout.Text = "1000";
			this.textBox_Timeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Timeout.Validated += new System.EventHandler(this.TextBox_TimeoutValidated);
			// 
			// checkBox_ShowDate
			// 
			this.checkBox_ShowDate.Checked = true;
			this.checkBox_ShowDate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_ShowDate.Location = new System.Drawing.Point(76, 76);
			this.checkBox_ShowDate.Name = "checkBox_ShowDate";
			this.checkBox_ShowDate.Size = new System.Drawing.Size(132, 33);
			this.checkBox_ShowDate.TabIndex = 21;
			this.checkBox_ShowDate.Text = "Shows Date and Time";
			this.checkBox_ShowDate.UseVisualStyleBackColor = true;
			this.checkBox_ShowDate.CheckedChanged += new System.EventHandler(this.CheckBox_ShowDateCheckedChanged);
			// 
			// tabPage_Misc
			// 
			this.tabPage_Misc.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage_Misc.Controls.Add(this.groupBox_Udpate);
			this.tabPage_Misc.Controls.Add(this.groupBox_HostName_List);
			this.tabPage_Misc.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Misc.Name = "tabPage_Misc";
			this.tabPage_Misc.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Misc.Size = new System.Drawing.Size(643, 402);
			this.tabPage_Misc.TabIndex = 1;
			this.tabPage_Misc.Text = "Misc";
			// 
			// button_Cancel
			// 
			this.button_Cancel.Location = new System.Drawing.Point(341, 434);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 27;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.Button_CancelClick);
			// 
			// button_OK
			// 
			this.button_OK.Location = new System.Drawing.Point(240, 434);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 23);
			this.button_OK.TabIndex = 26;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.Button_OKClick);
			// 
			// Options
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(656, 466);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Options";
			this.Text = "WinPing Options";
			this.TopMost = true;
			this.groupBox_InfiniteLoop.ResumeLayout(false);
			this.groupBox_InfiniteLoop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.groupBox_Udpate.ResumeLayout(false);
			this.groupBox_Udpate.PerformLayout();
			this.groupBox_HostName_List.ResumeLayout(false);
			this.groupBox_HostName_List.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage_General.ResumeLayout(false);
			this.tabPage_General.PerformLayout();
			this.groupBox_Misc.ResumeLayout(false);
			this.groupBox_Misc.PerformLayout();
			this.tabPage_Time.ResumeLayout(false);
			this.groupBox_MultiPing_Time.ResumeLayout(false);
			this.groupBox_MultiPing_Time.PerformLayout();
			this.groupBox_Common_Time.ResumeLayout(false);
			this.groupBox_Common_Time.PerformLayout();
			this.tabPage_Misc.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Working copies of the options: the constructor fills them from Form1, the event handlers
		/// change them, and Button_OKClick copies them back. The initial values here matter only
		/// until the constructor runs.
		/// </summary>
		private bool multiPing = false;
		/// <summary>
		/// MultiPing targets, one host per entry. Each validation of textBox_URL with non-empty
		/// text replaces the whole array, so clearing the box leaves the previous list in place.
		/// </summary>
		private string[] multi_list;
		private bool showCountry = false;
		private bool showAverage = true;
		private int retries = 4;
		/// <summary>
		/// Number of decimals for the average, kept within 0..6 by TextBox_DecimalValidated.
		/// </summary>
		private int decim = 2;
		private bool showBytes = false;
		private bool showTTL = false;
		private bool show_All_IP = false;
		private bool infiniteLoop = false;
		private bool realTimeAverage = true;
		private bool noStop = true;
		/// <summary>
		/// Loop count, editable only while Infinite Loop is on and No Stop is off, and kept within
		/// 10..1000000000 by textBox_StopLoop_Validated.
		/// </summary>
		private int nbInfiniteLoops = 1000;
		private bool tooFast = true;
		private bool showDate = true;
		private bool duration_Inf_10 = false;
		private bool only_duration = false;
		private bool b_current_time = false;
		private int timeout = 1000;
		private int tempo_ping = 0;
		private int tempo_multiping = 0;
		/// <summary>
		/// Set by Button_Open_txt_FileClick when the chosen file's name ends with
		/// ip-to-country.wpi. When true, Button_Get_Countries_ListClick reads the names from that
		/// file instead of from the Old Countries box.
		/// </summary>
		private bool country_file = false;
		private bool multiping_duration = true;
		/// <summary>
		/// Cap on host name history entries, kept within 10..1000. It limits the rows read by
		/// Button_Set_ListClick and trims the list in Button_OKClick.
		/// </summary>
		private int max_hostname = 20;
		/// <summary>
		/// Separate instance from Form1.hostnameList. The constructor copies the elements across,
		/// so Set List edits do not touch Form1's list until OK assigns this instance to it.
		/// </summary>
		private List<string> hostnameList = new List<string>();
		
		/// <summary>
		/// Owns the tooltip and the error provider, and Dispose releases them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox checkBox_show_all_IP;
		private System.Windows.Forms.CheckBox checkBox_current_time;
		private System.Windows.Forms.CheckBox checkBox_only_duration;
		private System.Windows.Forms.CheckBox checkBox_MultiPing_Duration;
		private System.Windows.Forms.GroupBox groupBox_Common_Time;
		private System.Windows.Forms.GroupBox groupBox_MultiPing_Time;
		private System.Windows.Forms.TextBox textBox_MultiPing_Tempo;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TabPage tabPage_Time;
		private System.Windows.Forms.CheckBox checkBox_InfiniteLoop;
		private System.Windows.Forms.CheckBox checkBox_Top;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBox_Max_Hostname;
		private System.Windows.Forms.TextBox textBox_Hostname;
		private System.Windows.Forms.Button button_Get_List;
		private System.Windows.Forms.Button button_Sort;
		private System.Windows.Forms.Button button_Set_List;
		private System.Windows.Forms.GroupBox groupBox_HostName_List;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button button_Open_and_Create;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox_Old_Countries;
		private System.Windows.Forms.TextBox textBox_New_Countries;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button button_Get_Countries_List;
		private System.Windows.Forms.Button button_Replace_List;
		private System.Windows.Forms.Button button_Open_txt_File;
		private System.Windows.Forms.TextBox textBox_txt_File;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox_Udpate;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button button_ChangeFile;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBox_SavedFile;
		private System.Windows.Forms.CheckBox checkBox_TooFast;		
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TextBox textBox_Timeout;
		private System.Windows.Forms.Label label1;		
		private System.Windows.Forms.TextBox textBox_URL;
		private System.Windows.Forms.CheckBox checkBox_MultiPing;
		private System.Windows.Forms.GroupBox groupBox_InfiniteLoop;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox checkBox_RealTimeAverage;
		private System.Windows.Forms.CheckBox checkBox_NoStopLoop;
		private System.Windows.Forms.TextBox textBox_StopLoop;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.RadioButton radioButton_Length;
		private System.Windows.Forms.RadioButton radioButton_Alpha;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage_General;
		private System.Windows.Forms.TabPage tabPage_Misc; 		
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.GroupBox groupBox_Misc;
		private System.Windows.Forms.TextBox textBox_Retries;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBox_ShowAverage;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox checkBox_ShowDate;
		private System.Windows.Forms.TextBox textBox_Decimal;
		private System.Windows.Forms.CheckBox checkBox_ShowCountry;
		private System.Windows.Forms.CheckBox checkBox_ShowBytes;
		private System.Windows.Forms.CheckBox checkBox_ShowsTTL;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox textBox_Tempo;		
		private System.Windows.Forms.CheckBox checkBox_Duration_Inf_10;
			
		/// <summary>
		/// Reopens on the tab used last, attaches the tooltips, then loads each option from Form1
		/// into both its field and its control.
		/// </summary>
		public Options()
		{
			// Must run first, because every control used below is created there.
			InitializeComponent();
			
			// 1. Manage allocated tabPage
			tabControl1.SelectedIndex = Form1.tab_index;
			
			//2. Manage tooltips
			toolTip1.SetToolTip(this.button_OK, "Validates the changes and runs MultiPing mode if enabled");
			toolTip1.SetToolTip(this.button_Cancel, "Cancels the changes");
		
			toolTip1.SetToolTip(this.checkBox_Top, "If checked, stays always above all windows");
			
			toolTip1.SetToolTip(this.checkBox_MultiPing, "Enables Multiping Mode");
			toolTip1.SetToolTip(this.textBox_URL, "MultiPing: Web address, IP address or valid host name, one per line");
			toolTip1.SetToolTip(this.textBox_SavedFile, "Saved file path");
			toolTip1.SetToolTip(this.button_ChangeFile, "Changes the saved file");
			
			toolTip1.SetToolTip(this.checkBox_ShowCountry, "Shows country name of host or IP Address");
			toolTip1.SetToolTip(this.checkBox_ShowAverage, "Shows the average of the response times");
			toolTip1.SetToolTip(this.checkBox_ShowBytes, "Shows the number of bytes received");
			toolTip1.SetToolTip(this.checkBox_ShowsTTL, "Shows the Time-to-Live");
			toolTip1.SetToolTip(this.label2, "Number of retries per host name from 1 to 100");
			toolTip1.SetToolTip(this.textBox_Retries, "Number of retries per host name from 1 to 100");			
			toolTip1.SetToolTip(this.label5, "Decimal precision for the average from 0 to 6");
			toolTip1.SetToolTip(this.textBox_Decimal, "Decimal precision for the average from 0 to 6");
			toolTip1.SetToolTip(this.checkBox_show_all_IP, "Shows All Resolved IP Addresses (IPv4 and IPv6");
			
			toolTip1.SetToolTip(this.checkBox_InfiniteLoop, "Runs pings in an infinite loop");
			toolTip1.SetToolTip(this.checkBox_RealTimeAverage, "Shows the average in real time (if \"Shows Average\" is checked)");
			toolTip1.SetToolTip(this.checkBox_NoStopLoop, "No Stop Infinite Loop");
			toolTip1.SetToolTip(this.label4, "Number of loops from 10 to 1000000000");
			toolTip1.SetToolTip(this.textBox_StopLoop, "Number of loops from 10 to 1000000000");
			toolTip1.SetToolTip(this.checkBox_TooFast, "Shows a message if loops too fast");
						
			// 3. Initilializes elements from current Options
						
			//3.1 General Tab				
			multiPing = Form1.multiPing;
			// Setting Checked raises CheckedChanged only when the value changes. The handler
			// therefore runs here only if Form1.multiPing is true; otherwise textBox_URL stays
			// disabled from the designer.
			checkBox_MultiPing.Checked = Form1.multiPing;
			
			multi_list = Form1.multi_list;
			if (multi_list != null)
			{
				string strTemp = "";			
				// Ends every entry, the last one included, with CRLF, so the text splits back into
				// the same entries in TextBox_URLValidated. Example: {"a","b"} becomes
				// "a\r\nb\r\n".
				foreach(string addr in multi_list) { strTemp = strTemp + addr + "\r\n"; }
				textBox_URL.Text = strTemp;
			}
			
			showCountry = Form1.showCountry;
			checkBox_ShowCountry.Checked = Form1.showCountry;
			showAverage = Form1.showAverage;
			checkBox_ShowAverage.Checked = Form1.showAverage;
			showBytes = Form1.showBytes;
			checkBox_ShowBytes.Checked = Form1.showBytes;
			showTTL = Form1.showTTL;
			checkBox_ShowsTTL.Checked = Form1.showTTL;
			retries =Form1.retries;
			textBox_Retries.Text = Form1.retries.ToString();
			// Computed before checkBox_InfiniteLoop is loaded below. If that box turns on, its
			// handler disables Retries again.
			textBox_Retries.Enabled = !checkBox_InfiniteLoop.Checked;
			decim =Form1.decim;
			textBox_Decimal.Text = Form1.decim.ToString();
			show_All_IP = Form1.show_All_IP;
			checkBox_show_all_IP.Checked = Form1.show_All_IP;
			infiniteLoop = Form1.infiniteLoop;			
			// Turning this on runs CheckBox_InfiniteLoopCheckedChanged, which enables the loop
			// controls. If MultiPing is checked, that handler also sets multiPing back to false,
			// even when Form1.multiPing was true.
			checkBox_InfiniteLoop.Checked = Form1.infiniteLoop;				
			realTimeAverage = Form1.realTimeAverage;
			checkBox_RealTimeAverage.Checked = Form1.realTimeAverage;
			noStop = Form1.noStop;
			checkBox_NoStopLoop.Checked = Form1.noStop;
			nbInfiniteLoops = Form1.nbInfiniteLoops;
			textBox_StopLoop.Text = Form1.nbInfiniteLoops.ToString();
			tooFast = Form1.tooFast;
			checkBox_TooFast.Checked = Form1.tooFast;
			
			// Same three-way rule as in the check-box handlers: the loop count box is usable only
			// when Infinite Loop is on and No Stop is off. It is repeated here because those
			// handlers fire only on a change, and the designer defaults may already match the
			// loaded values.
			if (!checkBox_InfiniteLoop.Checked)
			{
				textBox_StopLoop.Enabled = false;
				label4.Enabled = false;
			}
			else
			if (checkBox_InfiniteLoop.Checked & !checkBox_NoStopLoop.Checked)
			{
				textBox_StopLoop.Enabled = true;
				label4.Enabled = true;	
			}
			else
			if (checkBox_InfiniteLoop.Checked & checkBox_NoStopLoop.Checked)
			{
				textBox_StopLoop.Enabled = false;
				label4.Enabled = false;	
			}
	
			textBox_SavedFile.Text = Form1.strFileName;
			// Moves the caret to the end and scrolls, so the file-name end of a long path stays
			// visible in the narrow box.
			textBox_SavedFile.SelectionStart = textBox_SavedFile.Text.Length;
			textBox_SavedFile.ScrollToCaret();

			// 3.2 Time Tab
			toolTip1.SetToolTip(this.checkBox_ShowDate, "Shows date and time of the ping");
			toolTip1.SetToolTip(this.checkBox_Duration_Inf_10, "Shows duration of the ping if retries < 10");
			toolTip1.SetToolTip(this.checkBox_only_duration, "Shows only duration and does not show date at the end of the ping informations");
			toolTip1.SetToolTip(this.checkBox_current_time, "Shows the current time (duration) after each ping");
			toolTip1.SetToolTip(this.label1, "Timeout from 1 to 3000 ms");
			toolTip1.SetToolTip(this.textBox_Timeout, "Timeout from 1 to 3000 ms");
			toolTip1.SetToolTip(this.label18, "Tempo between each ping (ms)"); 
			toolTip1.SetToolTip(this.textBox_Tempo, "Tempo between each ping (ms)"); 
			toolTip1.SetToolTip(this.label19, "Tempo between each series of ping (seconds)");
			toolTip1.SetToolTip(this.textBox_MultiPing_Tempo, "Tempo between series of each ping (seconds)"); 
			toolTip1.SetToolTip(this.checkBox_MultiPing_Duration, "Shows MultiPing duration");
			
			showDate = Form1.showDate;
			checkBox_ShowDate.Checked = Form1.showDate;
			duration_Inf_10 = Form1.duration_Inf_10;
			checkBox_Duration_Inf_10.Checked = Form1.duration_Inf_10;
			// Both duration options depend on Show Date. From here on,
			// CheckBox_ShowDateCheckedChanged keeps their Enabled state in step.
			checkBox_Duration_Inf_10.Enabled = Form1.showDate;			
			only_duration = Form1.only_duration;
			checkBox_only_duration.Checked = Form1.only_duration;
			checkBox_only_duration.Enabled = Form1.showDate;
			b_current_time = Form1.b_current_time;
			checkBox_current_time.Checked = Form1.b_current_time;
			timeout = Form1.timeout;
			textBox_Timeout.Text = Form1.timeout.ToString();
			tempo_ping = Form1.tempo_ping;
			textBox_Tempo.Text = Form1.tempo_ping.ToString();
			tempo_multiping = Form1.tempo_multiping;
			textBox_MultiPing_Tempo.Text = Form1.tempo_multiping.ToString();
			multiping_duration = Form1.multiping_duration;
			checkBox_MultiPing_Duration.Checked = Form1.multiping_duration;

			// 3.3 misc tab		
								
			toolTip1.SetToolTip(this.label17, "Sets the max number of hostnames (from 10 to 1000) in the combo box");
			toolTip1.SetToolTip(this.textBox_Max_Hostname, "Sets the max number of hostnames (from 10 to 1000) in the combo box");
			toolTip1.SetToolTip(this.button_Get_List, "Gets the hostnames list from the combo box");
			toolTip1.SetToolTip(this.button_Sort, "Sorts this list");
			toolTip1.SetToolTip(this.button_Set_List, "Sets the hostnames list in the combo box");
			
			toolTip1.SetToolTip(this.linkLabel1, "http://software77.net/geo-ip/");
			toolTip1.SetToolTip(this.button_Open_and_Create, "Opens IpToCountry.csv, and creates a new ip-to-country.wpi");
			toolTip1.SetToolTip(this.label13, "ip-to-country.wpi or text file path");
			toolTip1.SetToolTip(this.textBox_txt_File, "ip-to-country.wpi or text file path");
			toolTip1.SetToolTip(this.button_Open_txt_File, "Opens ip-to-country.wpi or a text file");
			toolTip1.SetToolTip(this.label11, "One or more name to replace");
			toolTip1.SetToolTip(this.textBox_Old_Countries, "One or more name to replace");
			toolTip1.SetToolTip(this.label12, "One or more new name (same number of items for the 2 lists)");
			toolTip1.SetToolTip(this.textBox_New_Countries, "One or more new name (same number of items for the 2 lists)");
			toolTip1.SetToolTip(this.button_Get_Countries_List, "Gets the countries list from ip-to-country.wpi");
			toolTip1.SetToolTip(this.button_Replace_List, "Permanently replaces the old names by the new names in the opened file");
			toolTip1.SetToolTip(this.radioButton_Alpha, "Countries names sorted alphabetically");
			toolTip1.SetToolTip(this.radioButton_Length, "Countries names sorted by length (most successful with a Replace tool)");
			
			max_hostname = Form1.max_hostname;
			textBox_Max_Hostname.Text = Form1.max_hostname.ToString();

			// Copies the entries one by one, so later edits work on this form's own list.
			foreach(string hostname in Form1.hostnameList) hostnameList.Add(hostname);	
			
		}
		//----------------------------------

		void Button_CancelClick(object sender, EventArgs e)
		{			
			// Closes without writing anything back. Only Form1.tab_index may already have changed.
			Close();
		}
		
		//-------------------------------------------
		void CheckBox_MultiPingCheckedChanged(object sender, EventArgs e)
		{
			// The URL box is editable only while MultiPing is checked. Infinite Loop is not
			// checked here, because the MultiPing box itself is disabled while looping is on.
			textBox_URL.Enabled = checkBox_MultiPing.Checked;
			multiPing = checkBox_MultiPing.Checked;
		}			
		//-------------------------------------------			
		void Button_OKClick(object sender, EventArgs e)
		{
			// Any of these seven boxes with a non-empty error message blocks OK entirely, and the
			// dialog stays open. Fields behind rejected boxes still hold their last accepted
			// values.
			if (errorProvider1.GetError(textBox_Timeout) != "" || 
			    errorProvider1.GetError(textBox_Retries) != ""  || 
			    errorProvider1.GetError(textBox_StopLoop) != ""  || 
			    errorProvider1.GetError(textBox_Decimal) != "" ||
			    errorProvider1.GetError(textBox_Max_Hostname) != "" ||
			    errorProvider1.GetError(textBox_Tempo) != "" ||
			    errorProvider1.GetError(textBox_MultiPing_Tempo) != "" )
				return;
			
             // Set only on this path, after every error check has passed.
             Form1.ok = true;
            // 1 General Tab
            Form1.showCountry = showCountry;
            Form1.showAverage = showAverage;
            
            Form1.multiPing = multiPing;
            // Hands over the array reference as it is; the dialog never changes the array's
            // elements, only replaces the reference.
            Form1.multi_list =  multi_list;
            
            Form1.retries = retries;
            Form1.decim = decim;
            
            Form1.showBytes = showBytes;
            Form1.showTTL = showTTL;	    
            Form1.show_All_IP = show_All_IP;
            
            Form1.infiniteLoop = infiniteLoop;	            
            Form1.realTimeAverage = realTimeAverage;
            
            Form1.noStop = noStop;
            Form1.nbInfiniteLoops = nbInfiniteLoops;
            Form1.tooFast = tooFast;
            // The only value read straight from its control here; it is trimmed first, while
            // Button_ChangeFileClick stores the chosen path untrimmed.
            Form1.strFileName = textBox_SavedFile.Text.Trim();
			
			// 2 Time Tab
			Form1.showDate = showDate;
			Form1.duration_Inf_10 = duration_Inf_10;
			Form1.only_duration = only_duration;
			Form1.b_current_time = b_current_time;
			Form1.timeout = timeout;
			Form1.tempo_ping = tempo_ping;
			Form1.tempo_multiping = tempo_multiping;
			Form1.multiping_duration = multiping_duration;
			
           // 3 Misc Tab
            
            Form1.max_hostname = max_hostname;
            
			try
            { 
				// Removes entries from the front so that only the last max_hostname remain.
				// Example: 25 entries with a cap of 20 removes indexes 0 to 4.
				if (max_hostname < hostnameList.Count)
					hostnameList.RemoveRange(0,(hostnameList.Count-max_hostname));
				// Form1 receives this form's list instance.
				Form1.hostnameList = hostnameList;    
            }                       
            catch
            {}
  
			Close();
		}
		
		//----------------------------------		

        void TextBox_TimeoutValidated(object sender, EventArgs e)
		{
            try
			{
                // Int32.Parse accepts surrounding white space and leading zeros, and the value is
                // written back in plain form, so " 0500" becomes "500". Non-numbers and values
                // beyond Int32 throw and land in the catch.
                int tempo = Int32.Parse(textBox_Timeout.Text);
				textBox_Timeout.Text = tempo.ToString();
                // Accepts 1..3000 ms. Out-of-range input sets an error and leaves timeout at its
                // previous value.
                if (tempo > 3000 || tempo < 1)
                {
                    errorProvider1.SetError(textBox_Timeout, "Invalid input");
                } 
                else 
                {
                    timeout = tempo;
                    errorProvider1.SetError(textBox_Timeout, ""); 
                }
			}
            catch
            {
                errorProvider1.SetError(textBox_Timeout, "Invalid input");
            }
        }
        //-------------------------
		void TextBox_TempoValidated(object sender, EventArgs e)
		{
            try
			{
                Int32 tempo = Int32.Parse(textBox_Tempo.Text);
				textBox_Tempo.Text = tempo.ToString();
                // Accepts any non-negative tempo; there is no upper bound here.
                if (tempo < 0)
                {
                    errorProvider1.SetError(textBox_Tempo, "Invalid input");
                } 
                else 
                {
                    tempo_ping = tempo;
                    errorProvider1.SetError(textBox_Tempo, ""); 
                }
			}
            catch
            {
                errorProvider1.SetError(textBox_Tempo, "Invalid input");
            }
        }
        //-------------------------
        void TextBox_URLValidated(object sender, EventArgs e)
		{
          // Empty text is ignored, so multi_list keeps its earlier entries.
          if (textBox_URL.Text != "")
		  {
		 	try
			{				
				 string [] txt = new string[2];
                 txt[0] = "\r\n";
                 // Mono's text box ends a typed line with "\n" alone.
                 txt[1] = "\n";
				 // Splits on either line ending and drops empty entries, so blank lines between
				 // hosts vanish. At most 1000 elements are returned, and any text past the 999th
				 // entry stays together in the last element.
				 multi_list = textBox_URL.Text.Split(txt,1000,StringSplitOptions.RemoveEmptyEntries); 				
				}
				catch
				{}
			}
        }
		//------------------------

        void TextBox_RetriesValidated(object sender, EventArgs e)
		{
            try
			{
                int ret = Int32.Parse(textBox_Retries.Text);
				textBox_Retries.Text = ret.ToString();
                // Accepts 1..100 retries; anything else leaves retries unchanged and flags the
                // box.
                if (ret > 100 || ret < 1)
                {
                    errorProvider1.SetError(textBox_Retries, "Invalid input");
                } 
                else 
                {
                    retries = ret;
                    errorProvider1.SetError(textBox_Retries, ""); 
                }
			}
            catch
            {
                errorProvider1.SetError(textBox_Retries, "Invalid input");
            }
        }
		//----------------------------------

         void CheckBox_ShowAverageCheckedChanged(object sender, EventArgs e)
		{
			showAverage = checkBox_ShowAverage.Checked;
		}
		//------------------------
		
		void CheckBox_ShowDateCheckedChanged(object sender, EventArgs e)
		{
			showDate = checkBox_ShowDate.Checked;
			// Show Date only governs whether the two duration options can be edited. Their checked
			// states and fields are kept while they are disabled.
			checkBox_Duration_Inf_10.Enabled = checkBox_ShowDate.Checked;		
			checkBox_only_duration.Enabled = checkBox_ShowDate.Checked;		
 		}
		//----------------------------------

         void CheckBox_ShowCountryCheckedChanged(object sender, EventArgs e)
		{
			showCountry = checkBox_ShowCountry.Checked;
		}
				//----------------------------------
							
         void CheckBox_InfiniteLoopCheckedChanged(object sender, EventArgs e)
		{
			infiniteLoop = checkBox_InfiniteLoop.Checked;
            // Retries cannot be edited in infinite loop mode; the loop count settings take over
            // instead.
            textBox_Retries.Enabled = !checkBox_InfiniteLoop.Checked;
            checkBox_RealTimeAverage.Enabled = checkBox_InfiniteLoop.Checked;
            checkBox_NoStopLoop.Enabled = checkBox_InfiniteLoop.Checked;
            checkBox_TooFast.Enabled = checkBox_InfiniteLoop.Checked;
            
            // Re-evaluates the loop count rule: the box is editable only with Infinite Loop on and
            // No Stop off.
            if (!checkBox_InfiniteLoop.Checked)
			{
				textBox_StopLoop.Enabled = false;
				label4.Enabled = false;
			}
			else
			if (checkBox_InfiniteLoop.Checked & !checkBox_NoStopLoop.Checked)
			{
				textBox_StopLoop.Enabled = true;
				label4.Enabled = true;	
			}
			else
			if (checkBox_InfiniteLoop.Checked & checkBox_NoStopLoop.Checked)
			{
				textBox_StopLoop.Enabled = false;
				label4.Enabled = false;	
			}

			// MultiPing and Infinite Loop exclude each other. While looping, the MultiPing box is
			// locked and multiPing is forced false, but the check mark stays. Turning looping off
			// therefore sets multiPing true again from the still-checked box.
			checkBox_MultiPing.Enabled = !checkBox_InfiniteLoop.Checked;
			
			if (checkBox_MultiPing.Checked & checkBox_InfiniteLoop.Checked)
			{
				textBox_URL.Enabled = false;
				multiPing = false;
			}
			else
			if (checkBox_MultiPing.Checked & !checkBox_InfiniteLoop.Checked)
			{
				textBox_URL.Enabled = true;
				multiPing = true;
			}
			else if (!checkBox_MultiPing.Checked)
			{
				textBox_URL.Enabled = false;
				multiPing = false;
			}
		}
		//-------------------------------
		void checkBox_ShowBytes_CheckedChanged(object sender, EventArgs e)
		{
			showBytes = checkBox_ShowBytes.Checked;
		}
		//---------------------------------
        void checkBox_ShowsTTL_CheckedChanged(object sender, EventArgs e)
        {
            showTTL = checkBox_ShowsTTL.Checked;
        }
        //-------------------------	
		void checkBox_RealTimeAverage_CheckedChanged(object sender, EventArgs e)
		{
			realTimeAverage = checkBox_RealTimeAverage.Checked;
		}
		//------------------------
		void checkBox_NoStopLoop_CheckedChanged(object sender, EventArgs e)
		{
			// Stores the No Stop choice, then applies the same rule that enables the loop count
			// box only when looping without No Stop.
			noStop = checkBox_NoStopLoop.Checked;
            
			if (!checkBox_InfiniteLoop.Checked)
			{
				textBox_StopLoop.Enabled = false;
				label4.Enabled = false;
			}
			else
			if (checkBox_InfiniteLoop.Checked & !checkBox_NoStopLoop.Checked)
			{
				textBox_StopLoop.Enabled = true;
				label4.Enabled = true;	
			}
			else
			if (checkBox_InfiniteLoop.Checked & checkBox_NoStopLoop.Checked)
			{
				textBox_StopLoop.Enabled = false;
				label4.Enabled = false;	
			}
		}
		//--------------------
		
		void textBox_StopLoop_Validated(object sender, EventArgs e)
		{
            try
			{
                int val = Int32.Parse(textBox_StopLoop.Text);
				textBox_StopLoop.Text = val.ToString();
                // Accepts 10..1000000000 loops; the upper bound stays below Int32.MaxValue.
                if (val > 1000000000 || val < 10)
                {
                    errorProvider1.SetError(textBox_StopLoop, "Invalid input");
                } 
                else 
                {
                    nbInfiniteLoops = val;
                    errorProvider1.SetError(textBox_StopLoop, ""); 
                }
			}
            catch
            {
                errorProvider1.SetError(textBox_StopLoop, "Invalid input");
            }
        }
		//----------------------------------

        void TextBox_DecimalValidated(object sender, EventArgs e)
		{
            try
			{
                int val = Int32.Parse(textBox_Decimal.Text);
				textBox_Decimal.Text = val.ToString();
                // Accepts 0..6 decimals.
                if (val > 6 || val < 0)
                {
                    errorProvider1.SetError(textBox_Decimal, "Invalid input");
                } 
                else 
                {
                    decim = val;
                    errorProvider1.SetError(textBox_Decimal, ""); 
                }
			}
            catch
            {
                errorProvider1.SetError(textBox_Decimal, "Invalid input");
            }
        }
        //------------------------------------------
		void CheckBox_TooFastCheckedChanged(object sender, EventArgs e)
		{
			tooFast = checkBox_TooFast.Checked;
		}		
        // --------------------
        void Button_ChangeFileClick(object sender, EventArgs e)
		{             	
			// Gets txt file        
			try
			{				
                // GetDirectoryName throws on a path it cannot parse. The message is shown and the
                // handler returns before the dialog opens.
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(textBox_SavedFile.Text.Trim());
				// openFileDialog1 is shared with the .csv and .wpi buttons, which leave their own
				// FileName and Filter behind, so both are reset here.
				openFileDialog1.FileName = ""; 
        		openFileDialog1.AddExtension = true;		
				openFileDialog1.Filter = "Text File (*.txt)|*.txt";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message,"WinPing");
				return;
			}
			
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{			
				    // The chosen path only goes to the text box; Form1.strFileName changes on OK.
				    textBox_SavedFile.Text = openFileDialog1.FileName;
				    textBox_SavedFile.SelectionStart = textBox_SavedFile.Text.Length;
                    textBox_SavedFile.ScrollToCaret();
				}
				catch(Exception exc)
				{
					MessageBox.Show(exc.Message,"WinPing");
				}
			}
		}
		
		//-------------- 3 Misc Tab ----------------
        //--------------------------------------------------------
        void TextBox_Max_HostnameValidated(object sender, EventArgs e)
		{
            try
			{
                int val = Int32.Parse(textBox_Max_Hostname.Text);
				textBox_Max_Hostname.Text = val.ToString();
                // Accepts 10..1000 entries.
                if (val > 1000 || val < 10)
                {
                    errorProvider1.SetError(textBox_Max_Hostname, "Invalid input");
                } 
                else 
                {
                    max_hostname = val;
                    errorProvider1.SetError(textBox_Max_Hostname, ""); 
                }
			}
            catch
            {
                errorProvider1.SetError(textBox_Max_Hostname, "Invalid input");
            }
        }
		//--------------------------------------------					
		void Button_Get_ListClick(object sender, EventArgs e)
		{
			try
			{
                // Reads Form1's list rather than this form's copy, and shows it from last entry to
                // first. Example: ["a","b","c"] is shown as "c\r\nb\r\na\r\n".
                List<string> temp_list = Form1.hostnameList;
				string strTemp = "";
				for (int i=0; i<Form1.hostnameList.Count; i++)
				{
					strTemp = strTemp + temp_list[temp_list.Count-1-i] + "\r\n";	
				}
				textBox_Hostname.Text = strTemp;
				
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message,"WinPing");
			}
		}
		//--------------------------------------
        void Button_SortClick(object sender, EventArgs e)
		{
            // Only a completely empty box returns early; a box of blank lines yields empty text
            // below.
            if (textBox_Hostname.Text == "") return;
            try
			{
                Cursor = Cursors.WaitCursor;
                List<string> sort_list = new List<string>();
                
                foreach (string hostname in textBox_Hostname.Lines)
                {
                    // Drops blank lines, including the empty one after a trailing line break.
                    if (hostname == "")	continue;				
                    sort_list.Add(hostname);
                }
                
                // Uses the default string comparer, which compares by the current culture.
                sort_list.Sort();
                
                string strTemp = "";
                foreach (string hostname in sort_list) strTemp = strTemp + hostname + "\r\n";
				textBox_Hostname.Text = strTemp;
            }
			catch
			{
            }
			finally
			{
                this.Cursor = Cursors.Default;
            }
        }
         //-------------------------					
		void Button_Set_ListClick(object sender, EventArgs e)
		{	
			try
			{
                Cursor = Cursors.WaitCursor;
				List<string> listreverse = new List<string>();
				
		        for (int i=0; i < (Math.Min(textBox_Hostname.Lines.Length, max_hostname)); i++)
				{
                    if (textBox_Hostname.Lines[i] == "")	continue;				
					listreverse.Add(textBox_Hostname.Lines[i]);
                }
                string str = "";
                
                // The list is replaced, not merged with earlier entries.
                hostnameList.Clear();
				foreach(string hostname in listreverse)
                {
                    str = hostname;
                    str = str.ToLower().Trim();
                    if (str.StartsWith("http://")) str = str.Replace("http://","");
                    if (str.StartsWith("https://")) str = str.Replace("https://","");  
                    if (str.IndexOf("/") != -1) str = str.Substring(0,str.IndexOf("/"));
                    if (str.IndexOf(":") != -1) str = str.Substring(0,str.IndexOf(":"));  
                    // Names longer than 126 characters are cut to 126.
                    if (str.Length > 126) str = str.Substring(0,126);
                    // Inserting at index 0 stores the rows in reverse, so the last row of the box
                    // becomes the first list entry.
                    hostnameList.Insert(0,str);
                }
                str = "";
                for (int i=0; i<hostnameList.Count; i++)
				{
					// Reading from the end undoes that reversal, so the box shows the cleaned
					// names in typed order. Example: rows "a","b" are stored as ["b","a"] and
					// shown as "a\r\nb\r\n", which matches how Get List displays Form1's list.
					str = str + hostnameList[hostnameList.Count-1-i] + "\r\n";	
				}
                textBox_Hostname.Text = str;
            } 
			catch
			{}
			finally
			{
                this.Cursor = Cursors.Default;
			}
		}
		//------------------- Update ip-to-country File --------------------
		void LinkLabel1LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Mono's shell-execute does not hand an address on to xdg-open, so there it goes to
			// xdg-open itself.
			if (Type.GetType("Mono.Runtime") != null) { Process.Start("xdg-open", "http://software77.net/geo-ip/"); return; }
			// On other runtimes, shell execution opens the address with the system's default
			// handler.
			Process.Start("http://software77.net/geo-ip/");
		}

		/// <summary>
		/// Turns a downloaded IpToCountry.csv into ip-to-country.wpi in the same folder. Each row
		/// keeps three fields, and a temporary file is used and then deleted.
		/// </summary>
		void Button_Open_and_CreateClick(object sender, EventArgs e)
		{              	
			// Gets csv file        
			try
			{
				// Preselects the expected file name; an empty Filter lists all files.
				openFileDialog1.FileName = "IpToCountry.csv"; 
				openFileDialog1.Filter = "";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message,"WinPing");
				return;
			}
			
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{			
					// Accepts only a file named exactly IpToCountry.csv; the comparison is
					// case-sensitive.
					if (Path.GetFileName(openFileDialog1.FileName) != "IpToCountry.csv")	
					{
				    	MessageBox.Show("Invalid File Name.","WinPing");
					    return; 		
					}
					Cursor = Cursors.WaitCursor;		 
					
					string strLine;
                    string str;
                    string text;
					
                    // 1. Open file and cleanup text				
					using(StreamReader original_sr = new StreamReader(openFileDialog1.FileName))
					{
						text = original_sr.ReadToEnd();    		
						// Drops everything before the first row that starts with a quoted "0"
						// field. If there is no such row, pos is -1, Substring throws, and the
						// catch reports it.
						int pos = text.IndexOf("\"0\",\"");
						text = text.Substring(pos);
						// Rows that end in "\r\n" or in "\n" all end in "\r\n" after this.
						text = text.Replace("\r\n","\n").Replace("\n","\r\n");
						// Quotes are removed and the text is upper-cased, so the output is all
						// upper case. The replacement below runs after upper-casing so that it
						// matches the upper-case form.
						text = text.Replace("\"",""); 
						text = text.ToUpper();
                        text = text.Replace("ÅLAND ISLANDS","ALAND ISLANDS");
					}
					
                    // 2. Create a working temporary file
					using(StreamWriter copy_sw = new StreamWriter(Path.GetDirectoryName(openFileDialog1.FileName) + "\\temp_ip.txt" ))
					{
						// The cleaned text goes to temp_ip.txt beside the CSV so it can be read
						// back line by line.
						copy_sw.Write(text);
					}					
				
					// Any existing ip-to-country.wpi in that folder is overwritten.
					using(StreamReader sr = new StreamReader(Path.GetDirectoryName(openFileDialog1.FileName) + "\\temp_ip.txt"))
					{						
						//3. Create ip-to-country.wpi
						using(StreamWriter sw = new StreamWriter(Path.GetDirectoryName(openFileDialog1.FileName) + "\\ip-to-country.wpi" )) 
						{
  							// Each row keeps fields 0, 1 and 6, joined by commas. Example: a row
  							// "A,B,C,D,E,F,G" is written as "A,B,G". A row with fewer than seven
  							// fields throws IndexOutOfRangeException, which the catch reports, and
  							// the rows written so far remain in the .wpi.
  							while(((strLine = sr.ReadLine()) != null))	
  							{
  								string[] items = strLine.Split(',');
                                str = items[0] + "," + items[1] + "," + items[6];
  								sw.WriteLine(str);			
  							}
  						}
  					}
				}
				catch(Exception exc)
				{
					MessageBox.Show(exc.Message,"WinPing");
				}
    			finally
    			{
        			// Also runs after the invalid-name return, where no temporary file exists and
        			// the cursor was never changed.
        			if (File.Exists(Path.GetDirectoryName(openFileDialog1.FileName) + "\\temp_ip.txt")) File.Delete(Path.GetDirectoryName(openFileDialog1.FileName) + "\\temp_ip.txt");
					Cursor = Cursors.Default;
    			} 
    		}
		}
        //-----------------------
		void Button_Open_txt_FileClick(object sender, EventArgs e)
		{            
            // Get wpi or txt file        
         	try
			{
                // Preselects the expected .wpi name; the filter also allows .txt or any file.
                openFileDialog1.FileName = "ip-to-country.wpi"; 
				openFileDialog1.Filter = "WPI File (*.wpi)|*.wpi|Text File (*.txt)|*.txt|All Files (*.*)|*.*";
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message,"WinPing");
				return;
			}
			
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
                    textBox_txt_File.Text = openFileDialog1.FileName;

                    string str = Path.GetFileName(openFileDialog1.FileName);
					// The suffix test decides how Get List works. A match means each line is
					// parsed as comma-separated fields; anything else means the Old Countries box
					// is only reordered.
					country_file = str.EndsWith("ip-to-country.wpi");
                        
	                // Replace stays disabled until a file has been chosen once.
	                button_Replace_List.Enabled = true;
				}
				catch(Exception exc)
				{
					MessageBox.Show(exc.Message,"WinPing");
				}
			}
		}
        //---------------------
        void Button_Get_Countries_ListClick(object sender, EventArgs e)
		{           
			try
			{
				Cursor = Cursors.WaitCursor;
	
				// The radio buttons are locked during the run so the mode cannot switch halfway;
				// the finally block re-enables them.
				radioButton_Alpha.Enabled = false;
	            radioButton_Length.Enabled = false;
	            
                string str_3 = "";				
				string strTemp = "";
				string strLine = "";
				string country = "";
				string[] items = null;
                List<string> listGetCountries = new List<string>();

                if (country_file)            
			    { 
			        // 1.Read file, populate countries list (and delete duplicate)
                    using(StreamReader sr = new StreamReader(textBox_txt_File.Text.Trim()))	
					{
  						while(((strLine = sr.ReadLine()) != null))	
  						{
  							items = strLine.Split(',');
  							// In files made by Button_Open_and_CreateClick, the third field holds
  							// the country name. A line with fewer than three fields throws, and
  							// the catch reports it.
  							country = items[2];

							// Alphabetical mode keeps each distinct name once.
							if (radioButton_Alpha.Checked)  
							{ 
                                if (!listGetCountries.Contains(country)) listGetCountries.Add(country);
							}
							else
							{
                                // Length mode prefixes each name with 1000 minus its length, so a
                                // plain ascending sort puts longer names first. Example: "CHAD"
                                // (4) becomes "996CHAD" and "COLOMBIA" (8) becomes "992COLOMBIA",
                                // so COLOMBIA sorts ahead. Names of equal length then sort by
                                // name, and duplicates are checked on the prefixed string.
                                str_3 = String.Format("{0:D3}",(1000 - country.Length).ToString());
								if (!listGetCountries.Contains(str_3 + country)) listGetCountries.Add(str_3 + country);
							}
  						}
  					}
                }
                else
                {                    
					// Without a .wpi file, the names already in the Old Countries box are
					// reordered. Blank lines are skipped, and duplicates are removed only in
					// length mode.
					foreach (string str in textBox_Old_Countries.Lines)
					{
						if (str == "") continue;
                        
                        if (radioButton_Alpha.Checked)  listGetCountries.Add(str);
                        else
                        {
                            str_3 = String.Format("{0:D3}",(1000 - str.Length).ToString());
                            if (!listGetCountries.Contains(str_3 + str)) listGetCountries.Add(str_3 + str);
                        }                               
					}
                }

				// 2. Sort countries list  				
                listGetCountries.Sort();
               			
                // After the sort, Substring(3) strips the three-digit length prefix in length
                // mode.
                foreach (string str in listGetCountries)
                {
                    if (radioButton_Alpha.Checked) strTemp = strTemp + str + "\r\n";
                    else strTemp = strTemp + str.Substring(3) + "\r\n";
                }
                
				// The Old box is replaced by the ordered list, each line ending in CRLF, ready to
				// be paired line by line with the New box.
				textBox_Old_Countries.Text = strTemp;
			}   
        	catch(Exception exc)
			{
				MessageBox.Show(exc.Message,"WinPing");
				// The finally block still runs, so the radio buttons and cursor are restored after
				// an error.
				return;
			} 
			finally
			{
	            radioButton_Alpha.Enabled = true;
	            radioButton_Length.Enabled = true;
  				Cursor = Cursors.Default;	
			}
		}
		//--------------------------
		void Button_Replace_ListClick(object sender, EventArgs e)
		{
			// Nothing to do without a file path.
			if (textBox_txt_File.Text == "") return;
			// Nothing to do without old names.
			if (textBox_Old_Countries.Text == "") return;
            
			// A trailing line break makes both boxes end the same way, so their Lines counts can be
			// compared one to one. Mono's text box ends a typed line with "\n" alone.
			if (!textBox_Old_Countries.Text.EndsWith("\n"))
                textBox_Old_Countries.Text = textBox_Old_Countries.Text + "\r\n";
                
			// Gives the New box the same trailing line break, so the count check below compares
			// names, not line endings.
			if (!textBox_New_Countries.Text.EndsWith("\n")) 
			    textBox_New_Countries.Text = textBox_New_Countries.Text + "\r\n";
 			
            // Example: "A\r\nB\r\n" gives Lines {"A","B",""}, a count of 3, so both boxes must
            // hold the same number of names.
            if (textBox_Old_Countries.Lines.Length != textBox_New_Countries.Lines.Length)
            {
                MessageBox.Show("There are not the same number of items for the 2 lists.","WinPing");
			    return; 			
            }     					
				
			string message = "This operation permanently replaces the old names by the new names in the opened file. Do you want to continue this operation?";
			string caption = "WinPing";
			MessageBoxButtons buttons = MessageBoxButtons.YesNo;
			DialogResult result;
			result = MessageBox.Show(message, caption, buttons);
			// Only an explicit No cancels; Yes goes on to rewrite the file.
			if (result == DialogResult.No) return;
			try
			{	
				Cursor = Cursors.WaitCursor;
				
				string text = "";
                string txt_Old = ""; 
                string txt_New = ""; 
			
				using(StreamReader original_sr = new StreamReader(textBox_txt_File.Text.Trim()))
				{
					// The whole file is read into memory and edited there.
					text = original_sr.ReadToEnd();    		

					// The bound stops before the empty last element left by the trailing line
					// break. Pairs are applied in order to the running text, and String.Replace
					// matches any case-sensitive substring. A name contained in a longer one would
					// therefore also change inside it unless the longer name comes first, which
					// Get List's length ordering arranges.
					for (int i=0; i < (textBox_New_Countries.Lines.Length-1); i++)  
                    {
                        txt_Old = textBox_Old_Countries.Lines[i].Trim();
                        txt_New = textBox_New_Countries.Lines[i].Trim();
                        
                        // A blank old name is skipped, while a blank new name deletes every
                        // occurrence of its old name.
                        if (txt_Old == "") continue;  
                       	text = text.Replace(txt_Old, txt_New); 
					}
				}
							
				// The file is overwritten only after the reader has closed and every replacement
				// has finished.
				using(StreamWriter original_sw = new StreamWriter(textBox_txt_File.Text.Trim()))
				{
					original_sw.Write(text);
				}
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message,"WinPing");
			}
			finally
			{
				Cursor = Cursors.Default;
			} 
		}
		//-----------------  2 Time Tab ------------
		void CheckBox_TopCheckedChanged(object sender, EventArgs e)
		{
            // Affects only this dialog window, which the designer opens as TopMost.
            TopMost = checkBox_Top.Checked;
		}
				//----------------------------------

         void CheckBox_Duration_Inf_10CheckedChanged(object sender, EventArgs e)
		{
			duration_Inf_10 = checkBox_Duration_Inf_10.Checked;
		}
		//----------------------------------
		 void TextBox_MultiPing_TempoValidated(object sender, EventArgs e)
		{
            try
			{
                Int32 tempo = Int32.Parse(textBox_MultiPing_Tempo.Text);
				textBox_MultiPing_Tempo.Text = tempo.ToString();
                if (tempo < 0)
                {
                    errorProvider1.SetError(textBox_MultiPing_Tempo, "Invalid input");
                } 
                else 
                {
                    tempo_multiping = tempo;
                    errorProvider1.SetError(textBox_MultiPing_Tempo, ""); 
                }
			}
            catch
            {
                errorProvider1.SetError(textBox_MultiPing_Tempo, "Invalid input");
            }
        }
        //-------------------------
		void CheckBox_MultiPing_DurationCheckedChanged(object sender, EventArgs e)
		{
			multiping_duration = checkBox_MultiPing_Duration.Checked;
		}
        //-------------------------	
		void CheckBox_only_durationCheckedChanged(object sender, EventArgs e)
		{
			only_duration = checkBox_only_duration.Checked;
		}	
        //----------------------------------
		
		void TabControl1SelectedIndexChanged(object sender, EventArgs e)
		{
			// Written at once, so the next Options window opens on this tab even after Cancel.
			Form1.tab_index = tabControl1.SelectedIndex;
		}
        //-------------------------	
		void CheckBox_current_timeCheckedChanged(object sender, EventArgs e)
		{
			b_current_time = checkBox_current_time.Checked;
		}
        // ------------------
		void CheckBox_show_all_IPCheckedChanged(object sender, EventArgs e)
		{
			show_All_IP = checkBox_show_all_IP.Checked;
		}
        // ------------------
		protected override void Dispose(bool disposing)
		{
			// Releases the tooltip and error provider held by components; base.Dispose handles the
			// controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}//------------------------
}
