namespace WinPing
{
	partial class Graph
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button_Graph_Options;
		private System.Windows.Forms.CheckBox checkBox_Show_Last_Curve;
		private System.Windows.Forms.CheckBox checkBox_Show_Points;
		private System.Windows.Forms.Button button_scaleX_plus;
		private System.Windows.Forms.Label label_xScale;
		private System.Windows.Forms.Button button_scaleX_minus;
		private System.Windows.Forms.Label label_yScale;
		private System.Windows.Forms.Button button_scaleY_minus;
		private System.Windows.Forms.Button button_scaleY_plus;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label_average;
		private System.Windows.Forms.Label label_count;
		private System.Windows.Forms.Label label_loops;
		private System.Windows.Forms.Label label_x9;
		private System.Windows.Forms.Label label_x8;
		private System.Windows.Forms.Label label_x7;
		private System.Windows.Forms.Label label_x6;
		private System.Windows.Forms.Label label_x5;
		private System.Windows.Forms.Label label_x4;
		private System.Windows.Forms.Label label_x3;
		private System.Windows.Forms.Label label_x2;
		private System.Windows.Forms.Label label_x1;
		private System.Windows.Forms.Label label_x0;
		private System.Windows.Forms.Label label_y4;
		private System.Windows.Forms.Label label_y3;
		private System.Windows.Forms.Label label_y2;
		private System.Windows.Forms.Label label_y1;
		private System.Windows.Forms.Label label_ms;
		private System.Windows.Forms.Label label_y0;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.PictureBox pictureBox1;
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Graph));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.label_y0 = new System.Windows.Forms.Label();
			this.label_y1 = new System.Windows.Forms.Label();
			this.label_y2 = new System.Windows.Forms.Label();
			this.label_y3 = new System.Windows.Forms.Label();
			this.label_y4 = new System.Windows.Forms.Label();
			this.label_ms = new System.Windows.Forms.Label();
			this.label_x0 = new System.Windows.Forms.Label();
			this.label_x1 = new System.Windows.Forms.Label();
			this.label_x2 = new System.Windows.Forms.Label();
			this.label_x3 = new System.Windows.Forms.Label();
			this.label_x4 = new System.Windows.Forms.Label();
			this.label_x5 = new System.Windows.Forms.Label();
			this.label_x6 = new System.Windows.Forms.Label();
			this.label_x7 = new System.Windows.Forms.Label();
			this.label_x8 = new System.Windows.Forms.Label();
			this.label_x9 = new System.Windows.Forms.Label();
			this.label_loops = new System.Windows.Forms.Label();
			this.label_count = new System.Windows.Forms.Label();
			this.label_average = new System.Windows.Forms.Label();
			this.button_scaleY_plus = new System.Windows.Forms.Button();
			this.button_scaleY_minus = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label_yScale = new System.Windows.Forms.Label();
			this.button_scaleX_minus = new System.Windows.Forms.Button();
			this.label_xScale = new System.Windows.Forms.Label();
			this.button_scaleX_plus = new System.Windows.Forms.Button();
			this.checkBox_Show_Points = new System.Windows.Forms.CheckBox();
			this.checkBox_Show_Last_Curve = new System.Windows.Forms.CheckBox();
			this.button_Graph_Options = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Location = new System.Drawing.Point(37, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(500, 250);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 250;
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// label_y0
			// 
			this.label_y0.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label_y0.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_y0.Location = new System.Drawing.Point(-4, 241);
			this.label_y0.Name = "label_y0";
			this.label_y0.Size = new System.Drawing.Size(40, 12);
			this.label_y0.TabIndex = 1;
			this.label_y0.Text = "0";
			this.label_y0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_y1
			// 
			this.label_y1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label_y1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_y1.Location = new System.Drawing.Point(-4, 191);
			this.label_y1.Name = "label_y1";
			this.label_y1.Size = new System.Drawing.Size(40, 12);
			this.label_y1.TabIndex = 2;
			this.label_y1.Text = "20";
			this.label_y1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_y2
			// 
			this.label_y2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label_y2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_y2.Location = new System.Drawing.Point(-4, 141);
			this.label_y2.Name = "label_y2";
			this.label_y2.Size = new System.Drawing.Size(40, 12);
			this.label_y2.TabIndex = 3;
			this.label_y2.Text = "40";
			this.label_y2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_y3
			// 
			this.label_y3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label_y3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_y3.Location = new System.Drawing.Point(-4, 91);
			this.label_y3.Name = "label_y3";
			this.label_y3.Size = new System.Drawing.Size(40, 12);
			this.label_y3.TabIndex = 4;
			this.label_y3.Text = "60";
			this.label_y3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_y4
			// 
			this.label_y4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label_y4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_y4.Location = new System.Drawing.Point(-4, 41);
			this.label_y4.Name = "label_y4";
			this.label_y4.Size = new System.Drawing.Size(40, 12);
			this.label_y4.TabIndex = 5;
			this.label_y4.Text = "80";
			this.label_y4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_ms
			// 
			this.label_ms.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_ms.Location = new System.Drawing.Point(8, 0);
			this.label_ms.Name = "label_ms";
			this.label_ms.Size = new System.Drawing.Size(27, 12);
			this.label_ms.TabIndex = 6;
			this.label_ms.Text = "ms";
			this.label_ms.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_x0
			// 
			this.label_x0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label_x0.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_x0.Location = new System.Drawing.Point(20, 252);
			this.label_x0.Name = "label_x0";
			this.label_x0.Size = new System.Drawing.Size(40, 12);
			this.label_x0.TabIndex = 7;
			this.label_x0.Text = "0";
			this.label_x0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_x1
			// 
			this.label_x1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label_x1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_x1.Location = new System.Drawing.Point(75, 252);
			this.label_x1.Name = "label_x1";
			this.label_x1.Size = new System.Drawing.Size(30, 12);
			this.label_x1.TabIndex = 8;
			this.label_x1.Text = "10";
			this.label_x1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_x2
			// 
			this.label_x2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label_x2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_x2.Location = new System.Drawing.Point(125, 252);
			this.label_x2.Name = "label_x2";
			this.label_x2.Size = new System.Drawing.Size(30, 12);
			this.label_x2.TabIndex = 9;
			this.label_x2.Text = "20";
			this.label_x2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_x3
			// 
			this.label_x3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label_x3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_x3.Location = new System.Drawing.Point(175, 252);
			this.label_x3.Name = "label_x3";
			this.label_x3.Size = new System.Drawing.Size(30, 12);
			this.label_x3.TabIndex = 10;
			this.label_x3.Text = "30";
			this.label_x3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_x4
			// 
			this.label_x4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label_x4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_x4.Location = new System.Drawing.Point(225, 252);
			this.label_x4.Name = "label_x4";
			this.label_x4.Size = new System.Drawing.Size(30, 12);
			this.label_x4.TabIndex = 11;
			this.label_x4.Text = "40";
			this.label_x4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_x5
			// 
			this.label_x5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label_x5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_x5.Location = new System.Drawing.Point(275, 252);
			this.label_x5.Name = "label_x5";
			this.label_x5.Size = new System.Drawing.Size(30, 12);
			this.label_x5.TabIndex = 12;
			this.label_x5.Text = "50";
			this.label_x5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_x6
			// 
			this.label_x6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label_x6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_x6.Location = new System.Drawing.Point(325, 252);
			this.label_x6.Name = "label_x6";
			this.label_x6.Size = new System.Drawing.Size(30, 12);
			this.label_x6.TabIndex = 13;
			this.label_x6.Text = "60";
			this.label_x6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_x7
			// 
			this.label_x7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label_x7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_x7.Location = new System.Drawing.Point(375, 252);
			this.label_x7.Name = "label_x7";
			this.label_x7.Size = new System.Drawing.Size(30, 12);
			this.label_x7.TabIndex = 14;
			this.label_x7.Text = "70";
			this.label_x7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_x8
			// 
			this.label_x8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label_x8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_x8.Location = new System.Drawing.Point(425, 252);
			this.label_x8.Name = "label_x8";
			this.label_x8.Size = new System.Drawing.Size(30, 12);
			this.label_x8.TabIndex = 15;
			this.label_x8.Text = "80";
			this.label_x8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_x9
			// 
			this.label_x9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label_x9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_x9.Location = new System.Drawing.Point(475, 252);
			this.label_x9.Name = "label_x9";
			this.label_x9.Size = new System.Drawing.Size(30, 12);
			this.label_x9.TabIndex = 16;
			this.label_x9.Text = "90";
			this.label_x9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_loops
			// 
			this.label_loops.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label_loops.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_loops.Location = new System.Drawing.Point(512, 252);
			this.label_loops.Name = "label_loops";
			this.label_loops.Size = new System.Drawing.Size(27, 12);
			this.label_loops.TabIndex = 17;
			this.label_loops.Text = "loops";
			this.label_loops.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_count
			// 
			this.label_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label_count.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_count.ForeColor = System.Drawing.Color.Blue;
			this.label_count.Location = new System.Drawing.Point(0, 275);
			this.label_count.Name = "label_count";
			this.label_count.Size = new System.Drawing.Size(85, 12);
			this.label_count.TabIndex = 18;
			this.label_count.Text = "Count: 0";
			this.label_count.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label_average
			// 
			this.label_average.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label_average.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_average.ForeColor = System.Drawing.Color.Red;
			this.label_average.Location = new System.Drawing.Point(424, 274);
			this.label_average.Name = "label_average";
			this.label_average.Size = new System.Drawing.Size(113, 12);
			this.label_average.TabIndex = 19;
			this.label_average.Text = "Average: 0.00 ms";
			this.label_average.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// button_scaleY_plus
			// 
			this.button_scaleY_plus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.button_scaleY_plus.Location = new System.Drawing.Point(0, 91);
			this.button_scaleY_plus.Name = "button_scaleY_plus";
			this.button_scaleY_plus.Size = new System.Drawing.Size(14, 22);
			this.button_scaleY_plus.TabIndex = 20;
			this.button_scaleY_plus.Text = "+";
			this.button_scaleY_plus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button_scaleY_plus.UseVisualStyleBackColor = true;
			this.button_scaleY_plus.Click += new System.EventHandler(this.Button_scaleY_plusClick);
			// 
			// button_scaleY_minus
			// 
			this.button_scaleY_minus.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.button_scaleY_minus.Location = new System.Drawing.Point(0, 131);
			this.button_scaleY_minus.Name = "button_scaleY_minus";
			this.button_scaleY_minus.Size = new System.Drawing.Size(14, 22);
			this.button_scaleY_minus.TabIndex = 21;
			this.button_scaleY_minus.Text = "-";
			this.button_scaleY_minus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button_scaleY_minus.UseVisualStyleBackColor = true;
			this.button_scaleY_minus.Click += new System.EventHandler(this.Button_scaleY_minusClick);
			// 
			// label_yScale
			// 
			this.label_yScale.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label_yScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_yScale.Location = new System.Drawing.Point(0, 116);
			this.label_yScale.Name = "label_yScale";
			this.label_yScale.Size = new System.Drawing.Size(16, 12);
			this.label_yScale.TabIndex = 22;
			this.label_yScale.Text = "5";
			this.label_yScale.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// button_scaleX_minus
			// 
			this.button_scaleX_minus.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.button_scaleX_minus.Location = new System.Drawing.Point(266, 267);
			this.button_scaleX_minus.Name = "button_scaleX_minus";
			this.button_scaleX_minus.Size = new System.Drawing.Size(14, 22);
			this.button_scaleX_minus.TabIndex = 23;
			this.button_scaleX_minus.Text = "-";
			this.button_scaleX_minus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button_scaleX_minus.UseVisualStyleBackColor = true;
			this.button_scaleX_minus.Click += new System.EventHandler(this.Button_scaleX_minusClick);
			// 
			// label_xScale
			// 
			this.label_xScale.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label_xScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_xScale.Location = new System.Drawing.Point(281, 272);
			this.label_xScale.Name = "label_xScale";
			this.label_xScale.Size = new System.Drawing.Size(16, 12);
			this.label_xScale.TabIndex = 24;
			this.label_xScale.Text = "4";
			this.label_xScale.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// button_scaleX_plus
			// 
			this.button_scaleX_plus.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.button_scaleX_plus.Location = new System.Drawing.Point(298, 267);
			this.button_scaleX_plus.Name = "button_scaleX_plus";
			this.button_scaleX_plus.Size = new System.Drawing.Size(14, 22);
			this.button_scaleX_plus.TabIndex = 25;
			this.button_scaleX_plus.Text = "+";
			this.button_scaleX_plus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button_scaleX_plus.UseVisualStyleBackColor = true;
			this.button_scaleX_plus.Click += new System.EventHandler(this.Button_scaleX_plusClick);
			// 
			// checkBox_Show_Points
			// 
			this.checkBox_Show_Points.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.checkBox_Show_Points.Checked = true;
			this.checkBox_Show_Points.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Show_Points.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Show_Points.Location = new System.Drawing.Point(90, 272);
			this.checkBox_Show_Points.Name = "checkBox_Show_Points";
			this.checkBox_Show_Points.Size = new System.Drawing.Size(76, 18);
			this.checkBox_Show_Points.TabIndex = 26;
			this.checkBox_Show_Points.Text = "Show Points";
			this.checkBox_Show_Points.UseVisualStyleBackColor = true;
			this.checkBox_Show_Points.CheckedChanged += new System.EventHandler(this.checkBox_Show_Points_CheckedChanged);
			// 
			// checkBox_Show_Last_Curve
			// 
			this.checkBox_Show_Last_Curve.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.checkBox_Show_Last_Curve.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Show_Last_Curve.Location = new System.Drawing.Point(351, 272);
			this.checkBox_Show_Last_Curve.Name = "checkBox_Show_Last_Curve";
			this.checkBox_Show_Last_Curve.Size = new System.Drawing.Size(70, 18);
			this.checkBox_Show_Last_Curve.TabIndex = 27;
			this.checkBox_Show_Last_Curve.Text = "Last Curve";
			this.checkBox_Show_Last_Curve.UseVisualStyleBackColor = true;
			this.checkBox_Show_Last_Curve.CheckedChanged += new System.EventHandler(this.checkBox_Show_Last_Curve_CheckedChanged);
			// 
			// button_Graph_Options
			// 
			this.button_Graph_Options.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.button_Graph_Options.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Graph_Options.Location = new System.Drawing.Point(185, 267);
			this.button_Graph_Options.Name = "button_Graph_Options";
			this.button_Graph_Options.Size = new System.Drawing.Size(54, 22);
			this.button_Graph_Options.TabIndex = 28;
			this.button_Graph_Options.Text = "Options...";
			this.button_Graph_Options.UseVisualStyleBackColor = true;
			this.button_Graph_Options.Click += new System.EventHandler(this.Button_Graph_OptionsClick);
			// 
			// Graph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(536, 289);
			this.Controls.Add(this.button_Graph_Options);
			this.Controls.Add(this.checkBox_Show_Last_Curve);
			this.Controls.Add(this.checkBox_Show_Points);
			this.Controls.Add(this.button_scaleX_plus);
			this.Controls.Add(this.label_xScale);
			this.Controls.Add(this.button_scaleX_minus);
			this.Controls.Add(this.label_yScale);
			this.Controls.Add(this.button_scaleY_minus);
			this.Controls.Add(this.button_scaleY_plus);
			this.Controls.Add(this.label_average);
			this.Controls.Add(this.label_count);
			this.Controls.Add(this.label_loops);
			this.Controls.Add(this.label_x9);
			this.Controls.Add(this.label_x8);
			this.Controls.Add(this.label_x7);
			this.Controls.Add(this.label_x6);
			this.Controls.Add(this.label_x5);
			this.Controls.Add(this.label_x4);
			this.Controls.Add(this.label_x3);
			this.Controls.Add(this.label_x2);
			this.Controls.Add(this.label_x1);
			this.Controls.Add(this.label_x0);
			this.Controls.Add(this.label_ms);
			this.Controls.Add(this.label_y4);
			this.Controls.Add(this.label_y3);
			this.Controls.Add(this.label_y2);
			this.Controls.Add(this.label_y1);
			this.Controls.Add(this.label_y0);
			this.Controls.Add(this.pictureBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Graph";
			this.Text = "Graph";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
