namespace WinPing
{
	partial class Graph_Options
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.Button button_Save;
		private System.Windows.Forms.Button button_Load1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.CheckBox checkBox_Transparent;
		private System.Windows.Forms.CheckBox checkBox_NoBorder;
		private System.Windows.Forms.CheckBox checkBox_Top;
		private System.Windows.Forms.CheckBox checkBox_Y_offset_Auto;
		private System.Windows.Forms.Button button_Plus_Y_offset;
		private System.Windows.Forms.Button button_Minus_Y_offset;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button button_Color1;
		private System.Windows.Forms.CheckBox checkBox_Show1;
		private System.Windows.Forms.TextBox textBox_Curve1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.TextBox textBox_Curve2;
		private System.Windows.Forms.CheckBox checkBox_Show2;
		private System.Windows.Forms.Button button_Color2;
		private System.Windows.Forms.Button button_Load2;
		private System.Windows.Forms.TextBox textBox_Curve3;
		private System.Windows.Forms.CheckBox checkBox_Show3;
		private System.Windows.Forms.Button button_Color3;
		private System.Windows.Forms.Button button_Load3;
		private System.Windows.Forms.TextBox textBox_Curve4;
		private System.Windows.Forms.CheckBox checkBox_Show4;
		private System.Windows.Forms.Button button_Color4;
		private System.Windows.Forms.Button button_Load4;
		private System.Windows.Forms.TextBox textBox_Curve5;
		private System.Windows.Forms.CheckBox checkBox_Show5;
		private System.Windows.Forms.Button button_Color5;
		private System.Windows.Forms.Button button_Load5;
		private System.Windows.Forms.TextBox textBox_Curve6;
		private System.Windows.Forms.CheckBox checkBox_Show6;
		private System.Windows.Forms.Button button_Color6;
		private System.Windows.Forms.Button button_Load6;
		private System.Windows.Forms.TextBox textBox_Curve7;
		private System.Windows.Forms.CheckBox checkBox_Show7;
		private System.Windows.Forms.Button button_Color7;
		private System.Windows.Forms.Button button_Load7;
		private System.Windows.Forms.TextBox textBox_Curve8;
		private System.Windows.Forms.CheckBox checkBox_Show8;
		private System.Windows.Forms.Button button_Color8;
		private System.Windows.Forms.Button button_Load8;
		private System.Windows.Forms.TextBox textBox_Y_offset;
		private System.Windows.Forms.GroupBox groupBox_Y_offset;
		private System.Windows.Forms.Button button_Y_offset_Go;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.CheckBox checkBox_show_CurrentCurve;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Graph_Options));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.button_Minus_Y_offset = new System.Windows.Forms.Button();
			this.button_Plus_Y_offset = new System.Windows.Forms.Button();
			this.checkBox_Y_offset_Auto = new System.Windows.Forms.CheckBox();
			this.checkBox_Top = new System.Windows.Forms.CheckBox();
			this.checkBox_NoBorder = new System.Windows.Forms.CheckBox();
			this.checkBox_Transparent = new System.Windows.Forms.CheckBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.button_Load1 = new System.Windows.Forms.Button();
			this.button_Save = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.button_Color1 = new System.Windows.Forms.Button();
			this.checkBox_Show1 = new System.Windows.Forms.CheckBox();
			this.textBox_Curve1 = new System.Windows.Forms.TextBox();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.textBox_Curve2 = new System.Windows.Forms.TextBox();
			this.checkBox_Show2 = new System.Windows.Forms.CheckBox();
			this.button_Color2 = new System.Windows.Forms.Button();
			this.button_Load2 = new System.Windows.Forms.Button();
			this.textBox_Curve3 = new System.Windows.Forms.TextBox();
			this.checkBox_Show3 = new System.Windows.Forms.CheckBox();
			this.button_Color3 = new System.Windows.Forms.Button();
			this.button_Load3 = new System.Windows.Forms.Button();
			this.textBox_Curve4 = new System.Windows.Forms.TextBox();
			this.checkBox_Show4 = new System.Windows.Forms.CheckBox();
			this.button_Color4 = new System.Windows.Forms.Button();
			this.button_Load4 = new System.Windows.Forms.Button();
			this.textBox_Curve5 = new System.Windows.Forms.TextBox();
			this.checkBox_Show5 = new System.Windows.Forms.CheckBox();
			this.button_Color5 = new System.Windows.Forms.Button();
			this.button_Load5 = new System.Windows.Forms.Button();
			this.textBox_Curve6 = new System.Windows.Forms.TextBox();
			this.checkBox_Show6 = new System.Windows.Forms.CheckBox();
			this.button_Color6 = new System.Windows.Forms.Button();
			this.button_Load6 = new System.Windows.Forms.Button();
			this.textBox_Curve7 = new System.Windows.Forms.TextBox();
			this.checkBox_Show7 = new System.Windows.Forms.CheckBox();
			this.button_Color7 = new System.Windows.Forms.Button();
			this.button_Load7 = new System.Windows.Forms.Button();
			this.textBox_Curve8 = new System.Windows.Forms.TextBox();
			this.checkBox_Show8 = new System.Windows.Forms.CheckBox();
			this.button_Color8 = new System.Windows.Forms.Button();
			this.button_Load8 = new System.Windows.Forms.Button();
			this.textBox_Y_offset = new System.Windows.Forms.TextBox();
			this.groupBox_Y_offset = new System.Windows.Forms.GroupBox();
			this.button_Y_offset_Go = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.checkBox_show_CurrentCurve = new System.Windows.Forms.CheckBox();
			this.groupBox_Y_offset.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// button_Minus_Y_offset
			// 
			this.button_Minus_Y_offset.Enabled = false;
			this.button_Minus_Y_offset.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Minus_Y_offset.Location = new System.Drawing.Point(4, 14);
			this.button_Minus_Y_offset.Name = "button_Minus_Y_offset";
			this.button_Minus_Y_offset.Size = new System.Drawing.Size(60, 23);
			this.button_Minus_Y_offset.TabIndex = 2;
			this.button_Minus_Y_offset.Text = "- Y offset";
			this.button_Minus_Y_offset.UseVisualStyleBackColor = true;
			this.button_Minus_Y_offset.Click += new System.EventHandler(this.Button_Minus_Y_offsetClick);
			// 
			// button_Plus_Y_offset
			// 
			this.button_Plus_Y_offset.Enabled = false;
			this.button_Plus_Y_offset.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Plus_Y_offset.Location = new System.Drawing.Point(4, 64);
			this.button_Plus_Y_offset.Name = "button_Plus_Y_offset";
			this.button_Plus_Y_offset.Size = new System.Drawing.Size(60, 23);
			this.button_Plus_Y_offset.TabIndex = 1;
			this.button_Plus_Y_offset.Text = "+ Y offset";
			this.button_Plus_Y_offset.UseVisualStyleBackColor = true;
			this.button_Plus_Y_offset.Click += new System.EventHandler(this.Button_Plus_Y_offsetClick);
			// 
			// checkBox_Y_offset_Auto
			// 
			this.checkBox_Y_offset_Auto.Checked = true;
			this.checkBox_Y_offset_Auto.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Y_offset_Auto.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Y_offset_Auto.Location = new System.Drawing.Point(70, 10);
			this.checkBox_Y_offset_Auto.Name = "checkBox_Y_offset_Auto";
			this.checkBox_Y_offset_Auto.Size = new System.Drawing.Size(44, 16);
			this.checkBox_Y_offset_Auto.TabIndex = 0;
			this.checkBox_Y_offset_Auto.Text = "Auto";
			this.checkBox_Y_offset_Auto.UseVisualStyleBackColor = true;
			this.checkBox_Y_offset_Auto.CheckedChanged += new System.EventHandler(this.CheckBox_Y_offset_AutoCheckedChanged);
			// 
			// checkBox_Top
			// 
			this.checkBox_Top.Checked = true;
			this.checkBox_Top.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Top.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Top.Location = new System.Drawing.Point(4, 308);
			this.checkBox_Top.Name = "checkBox_Top";
			this.checkBox_Top.Size = new System.Drawing.Size(39, 16);
			this.checkBox_Top.TabIndex = 4;
			this.checkBox_Top.Text = "Top";
			this.checkBox_Top.UseVisualStyleBackColor = true;
			this.checkBox_Top.CheckedChanged += new System.EventHandler(this.CheckBox_TopCheckedChanged);
			// 
			// checkBox_NoBorder
			// 
			this.checkBox_NoBorder.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_NoBorder.Location = new System.Drawing.Point(141, 308);
			this.checkBox_NoBorder.Name = "checkBox_NoBorder";
			this.checkBox_NoBorder.Size = new System.Drawing.Size(65, 16);
			this.checkBox_NoBorder.TabIndex = 6;
			this.checkBox_NoBorder.Text = "No Border";
			this.checkBox_NoBorder.UseVisualStyleBackColor = true;
			this.checkBox_NoBorder.CheckedChanged += new System.EventHandler(this.CheckBox_NoBorderCheckedChanged);
			// 
			// checkBox_Transparent
			// 
			this.checkBox_Transparent.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Transparent.Location = new System.Drawing.Point(55, 308);
			this.checkBox_Transparent.Name = "checkBox_Transparent";
			this.checkBox_Transparent.Size = new System.Drawing.Size(73, 16);
			this.checkBox_Transparent.TabIndex = 5;
			this.checkBox_Transparent.Text = "Transparent";
			this.checkBox_Transparent.UseVisualStyleBackColor = true;
			this.checkBox_Transparent.CheckedChanged += new System.EventHandler(this.CheckBox_TransparentCheckedChanged);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// button_Load1
			// 
			this.button_Load1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Load1.Location = new System.Drawing.Point(157, 4);
			this.button_Load1.Name = "button_Load1";
			this.button_Load1.Size = new System.Drawing.Size(44, 20);
			this.button_Load1.TabIndex = 10;
			this.button_Load1.Text = "Load...";
			this.button_Load1.UseVisualStyleBackColor = true;
			this.button_Load1.Click += new System.EventHandler(this.button_Load1_Click);
			// 
			// button_Save
			// 
			this.button_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Save.Location = new System.Drawing.Point(133, 244);
			this.button_Save.Name = "button_Save";
			this.button_Save.Size = new System.Drawing.Size(60, 23);
			this.button_Save.TabIndex = 3;
			this.button_Save.Text = "Save...";
			this.button_Save.UseVisualStyleBackColor = true;
			this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// button_Color1
			// 
			this.button_Color1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Color1.Location = new System.Drawing.Point(107, 4);
			this.button_Color1.Name = "button_Color1";
			this.button_Color1.Size = new System.Drawing.Size(44, 20);
			this.button_Color1.TabIndex = 9;
			this.button_Color1.Text = "Color...";
			this.button_Color1.UseVisualStyleBackColor = true;
			this.button_Color1.Click += new System.EventHandler(this.button_Color1_Click);
			// 
			// checkBox_Show1
			// 
			this.checkBox_Show1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Show1.Location = new System.Drawing.Point(4, 6);
			this.checkBox_Show1.Name = "checkBox_Show1";
			this.checkBox_Show1.Size = new System.Drawing.Size(16, 16);
			this.checkBox_Show1.TabIndex = 7;
			this.checkBox_Show1.UseVisualStyleBackColor = true;
			this.checkBox_Show1.CheckedChanged += new System.EventHandler(this.checkBox_Show1_CheckedChanged);
			// 
			// textBox_Curve1
			// 
			this.textBox_Curve1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_Curve1.Location = new System.Drawing.Point(22, 4);
			this.textBox_Curve1.Name = "textBox_Curve1";
			this.textBox_Curve1.Size = new System.Drawing.Size(80, 18);
			this.textBox_Curve1.TabIndex = 8;
			this.textBox_Curve1.Text = "PingCurve1";
			this.textBox_Curve1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Curve1.Validated += new System.EventHandler(this.textBox_Curve1_Validated);
			// 
			// textBox_Curve2
			// 
			this.textBox_Curve2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_Curve2.Location = new System.Drawing.Point(22, 28);
			this.textBox_Curve2.Name = "textBox_Curve2";
			this.textBox_Curve2.Size = new System.Drawing.Size(80, 18);
			this.textBox_Curve2.TabIndex = 12;
			this.textBox_Curve2.Text = "PingCurve2";
			this.textBox_Curve2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Curve2.Validated += new System.EventHandler(this.textBox_Curve2_Validated);
			// 
			// checkBox_Show2
			// 
			this.checkBox_Show2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Show2.Location = new System.Drawing.Point(4, 30);
			this.checkBox_Show2.Name = "checkBox_Show2";
			this.checkBox_Show2.Size = new System.Drawing.Size(16, 16);
			this.checkBox_Show2.TabIndex = 11;
			this.checkBox_Show2.UseVisualStyleBackColor = true;
			this.checkBox_Show2.CheckedChanged += new System.EventHandler(this.checkBox_Show2_CheckedChanged);
			// 
			// button_Color2
			// 
			this.button_Color2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Color2.Location = new System.Drawing.Point(107, 28);
			this.button_Color2.Name = "button_Color2";
			this.button_Color2.Size = new System.Drawing.Size(44, 20);
			this.button_Color2.TabIndex = 13;
			this.button_Color2.Text = "Color...";
			this.button_Color2.UseVisualStyleBackColor = true;
			this.button_Color2.Click += new System.EventHandler(this.button_Color2_Click);
			// 
			// button_Load2
			// 
			this.button_Load2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Load2.Location = new System.Drawing.Point(157, 28);
			this.button_Load2.Name = "button_Load2";
			this.button_Load2.Size = new System.Drawing.Size(44, 20);
			this.button_Load2.TabIndex = 14;
			this.button_Load2.Text = "Load...";
			this.button_Load2.UseVisualStyleBackColor = true;
			this.button_Load2.Click += new System.EventHandler(this.button_Load2_Click);
			// 
			// textBox_Curve3
			// 
			this.textBox_Curve3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_Curve3.Location = new System.Drawing.Point(22, 52);
			this.textBox_Curve3.Name = "textBox_Curve3";
			this.textBox_Curve3.Size = new System.Drawing.Size(80, 18);
			this.textBox_Curve3.TabIndex = 16;
			this.textBox_Curve3.Text = "PingCurve3";
			this.textBox_Curve3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Curve3.Validated += new System.EventHandler(this.textBox_Curve3_Validated);
			// 
			// checkBox_Show3
			// 
			this.checkBox_Show3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Show3.Location = new System.Drawing.Point(4, 54);
			this.checkBox_Show3.Name = "checkBox_Show3";
			this.checkBox_Show3.Size = new System.Drawing.Size(16, 16);
			this.checkBox_Show3.TabIndex = 15;
			this.checkBox_Show3.UseVisualStyleBackColor = true;
			this.checkBox_Show3.CheckedChanged += new System.EventHandler(this.checkBox_Show3_CheckedChanged);
			// 
			// button_Color3
			// 
			this.button_Color3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Color3.Location = new System.Drawing.Point(107, 52);
			this.button_Color3.Name = "button_Color3";
			this.button_Color3.Size = new System.Drawing.Size(44, 20);
			this.button_Color3.TabIndex = 17;
			this.button_Color3.Text = "Color...";
			this.button_Color3.UseVisualStyleBackColor = true;
			this.button_Color3.Click += new System.EventHandler(this.button_Color3_Click);
			// 
			// button_Load3
			// 
			this.button_Load3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Load3.Location = new System.Drawing.Point(157, 52);
			this.button_Load3.Name = "button_Load3";
			this.button_Load3.Size = new System.Drawing.Size(44, 20);
			this.button_Load3.TabIndex = 18;
			this.button_Load3.Text = "Load...";
			this.button_Load3.UseVisualStyleBackColor = true;
			this.button_Load3.Click += new System.EventHandler(this.button_Load3_Click);
			// 
			// textBox_Curve4
			// 
			this.textBox_Curve4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_Curve4.Location = new System.Drawing.Point(22, 76);
			this.textBox_Curve4.Name = "textBox_Curve4";
			this.textBox_Curve4.Size = new System.Drawing.Size(80, 18);
			this.textBox_Curve4.TabIndex = 20;
			this.textBox_Curve4.Text = "PingCurve4";
			this.textBox_Curve4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Curve4.Validated += new System.EventHandler(this.textBox_Curve4_Validated);
			// 
			// checkBox_Show4
			// 
			this.checkBox_Show4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Show4.Location = new System.Drawing.Point(4, 78);
			this.checkBox_Show4.Name = "checkBox_Show4";
			this.checkBox_Show4.Size = new System.Drawing.Size(16, 16);
			this.checkBox_Show4.TabIndex = 19;
			this.checkBox_Show4.UseVisualStyleBackColor = true;
			this.checkBox_Show4.CheckedChanged += new System.EventHandler(this.checkBox_Show4_CheckedChanged);
			// 
			// button_Color4
			// 
			this.button_Color4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Color4.Location = new System.Drawing.Point(107, 76);
			this.button_Color4.Name = "button_Color4";
			this.button_Color4.Size = new System.Drawing.Size(44, 20);
			this.button_Color4.TabIndex = 21;
			this.button_Color4.Text = "Color...";
			this.button_Color4.UseVisualStyleBackColor = true;
			this.button_Color4.Click += new System.EventHandler(this.button_Color4_Click);
			// 
			// button_Load4
			// 
			this.button_Load4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Load4.Location = new System.Drawing.Point(157, 76);
			this.button_Load4.Name = "button_Load4";
			this.button_Load4.Size = new System.Drawing.Size(44, 20);
			this.button_Load4.TabIndex = 22;
			this.button_Load4.Text = "Load...";
			this.button_Load4.UseVisualStyleBackColor = true;
			this.button_Load4.Click += new System.EventHandler(this.button_Load4_Click);
			// 
			// textBox_Curve5
			// 
			this.textBox_Curve5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_Curve5.Location = new System.Drawing.Point(22, 100);
			this.textBox_Curve5.Name = "textBox_Curve5";
			this.textBox_Curve5.Size = new System.Drawing.Size(80, 18);
			this.textBox_Curve5.TabIndex = 24;
			this.textBox_Curve5.Text = "PingCurve5";
			this.textBox_Curve5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Curve5.Validated += new System.EventHandler(this.textBox_Curve5_Validated);
			// 
			// checkBox_Show5
			// 
			this.checkBox_Show5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Show5.Location = new System.Drawing.Point(4, 102);
			this.checkBox_Show5.Name = "checkBox_Show5";
			this.checkBox_Show5.Size = new System.Drawing.Size(16, 16);
			this.checkBox_Show5.TabIndex = 23;
			this.checkBox_Show5.UseVisualStyleBackColor = true;
			this.checkBox_Show5.CheckedChanged += new System.EventHandler(this.checkBox_Show5_CheckedChanged);
			// 
			// button_Color5
			// 
			this.button_Color5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Color5.Location = new System.Drawing.Point(107, 100);
			this.button_Color5.Name = "button_Color5";
			this.button_Color5.Size = new System.Drawing.Size(44, 20);
			this.button_Color5.TabIndex = 25;
			this.button_Color5.Text = "Color...";
			this.button_Color5.UseVisualStyleBackColor = true;
			this.button_Color5.Click += new System.EventHandler(this.button_Color5_Click);
			// 
			// button_Load5
			// 
			this.button_Load5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Load5.Location = new System.Drawing.Point(157, 100);
			this.button_Load5.Name = "button_Load5";
			this.button_Load5.Size = new System.Drawing.Size(44, 20);
			this.button_Load5.TabIndex = 26;
			this.button_Load5.Text = "Load...";
			this.button_Load5.UseVisualStyleBackColor = true;
			this.button_Load5.Click += new System.EventHandler(this.button_Load5_Click);
			// 
			// textBox_Curve6
			// 
			this.textBox_Curve6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_Curve6.Location = new System.Drawing.Point(22, 124);
			this.textBox_Curve6.Name = "textBox_Curve6";
			this.textBox_Curve6.Size = new System.Drawing.Size(80, 18);
			this.textBox_Curve6.TabIndex = 28;
			this.textBox_Curve6.Text = "PingCurve6";
			this.textBox_Curve6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Curve6.Validated += new System.EventHandler(this.textBox_Curve6_Validated);
			// 
			// checkBox_Show6
			// 
			this.checkBox_Show6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Show6.Location = new System.Drawing.Point(4, 126);
			this.checkBox_Show6.Name = "checkBox_Show6";
			this.checkBox_Show6.Size = new System.Drawing.Size(16, 16);
			this.checkBox_Show6.TabIndex = 27;
			this.checkBox_Show6.UseVisualStyleBackColor = true;
			this.checkBox_Show6.CheckedChanged += new System.EventHandler(this.checkBox_Show6_CheckedChanged);
			// 
			// button_Color6
			// 
			this.button_Color6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Color6.Location = new System.Drawing.Point(107, 124);
			this.button_Color6.Name = "button_Color6";
			this.button_Color6.Size = new System.Drawing.Size(44, 20);
			this.button_Color6.TabIndex = 29;
			this.button_Color6.Text = "Color...";
			this.button_Color6.UseVisualStyleBackColor = true;
			this.button_Color6.Click += new System.EventHandler(this.button_Color6_Click);
			// 
			// button_Load6
			// 
			this.button_Load6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Load6.Location = new System.Drawing.Point(157, 124);
			this.button_Load6.Name = "button_Load6";
			this.button_Load6.Size = new System.Drawing.Size(44, 20);
			this.button_Load6.TabIndex = 30;
			this.button_Load6.Text = "Load...";
			this.button_Load6.UseVisualStyleBackColor = true;
			this.button_Load6.Click += new System.EventHandler(this.button_Load6_Click);
			// 
			// textBox_Curve7
			// 
			this.textBox_Curve7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_Curve7.Location = new System.Drawing.Point(22, 148);
			this.textBox_Curve7.Name = "textBox_Curve7";
			this.textBox_Curve7.Size = new System.Drawing.Size(80, 18);
			this.textBox_Curve7.TabIndex = 32;
			this.textBox_Curve7.Text = "PingCurve7";
			this.textBox_Curve7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Curve7.Validated += new System.EventHandler(this.textBox_Curve7_Validated);
			// 
			// checkBox_Show7
			// 
			this.checkBox_Show7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Show7.Location = new System.Drawing.Point(4, 150);
			this.checkBox_Show7.Name = "checkBox_Show7";
			this.checkBox_Show7.Size = new System.Drawing.Size(16, 16);
			this.checkBox_Show7.TabIndex = 31;
			this.checkBox_Show7.UseVisualStyleBackColor = true;
			this.checkBox_Show7.CheckedChanged += new System.EventHandler(this.checkBox_Show7_CheckedChanged);
			// 
			// button_Color7
			// 
			this.button_Color7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Color7.Location = new System.Drawing.Point(107, 148);
			this.button_Color7.Name = "button_Color7";
			this.button_Color7.Size = new System.Drawing.Size(44, 20);
			this.button_Color7.TabIndex = 33;
			this.button_Color7.Text = "Color...";
			this.button_Color7.UseVisualStyleBackColor = true;
			this.button_Color7.Click += new System.EventHandler(this.button_Color7_Click);
			// 
			// button_Load7
			// 
			this.button_Load7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Load7.Location = new System.Drawing.Point(157, 148);
			this.button_Load7.Name = "button_Load7";
			this.button_Load7.Size = new System.Drawing.Size(44, 20);
			this.button_Load7.TabIndex = 34;
			this.button_Load7.Text = "Load...";
			this.button_Load7.UseVisualStyleBackColor = true;
			this.button_Load7.Click += new System.EventHandler(this.button_Load7_Click);
			// 
			// textBox_Curve8
			// 
			this.textBox_Curve8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_Curve8.Location = new System.Drawing.Point(22, 172);
			this.textBox_Curve8.Name = "textBox_Curve8";
			this.textBox_Curve8.Size = new System.Drawing.Size(80, 18);
			this.textBox_Curve8.TabIndex = 36;
			this.textBox_Curve8.Text = "PingCurve8";
			this.textBox_Curve8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Curve8.Validated += new System.EventHandler(this.textBox_Curve8_Validated);
			// 
			// checkBox_Show8
			// 
			this.checkBox_Show8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_Show8.Location = new System.Drawing.Point(4, 174);
			this.checkBox_Show8.Name = "checkBox_Show8";
			this.checkBox_Show8.Size = new System.Drawing.Size(16, 16);
			this.checkBox_Show8.TabIndex = 35;
			this.checkBox_Show8.UseVisualStyleBackColor = true;
			this.checkBox_Show8.CheckedChanged += new System.EventHandler(this.checkBox_Show8_CheckedChanged);
			// 
			// button_Color8
			// 
			this.button_Color8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Color8.Location = new System.Drawing.Point(107, 172);
			this.button_Color8.Name = "button_Color8";
			this.button_Color8.Size = new System.Drawing.Size(44, 20);
			this.button_Color8.TabIndex = 37;
			this.button_Color8.Text = "Color...";
			this.button_Color8.UseVisualStyleBackColor = true;
			this.button_Color8.Click += new System.EventHandler(this.button_Color8_Click);
			// 
			// button_Load8
			// 
			this.button_Load8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Load8.Location = new System.Drawing.Point(157, 172);
			this.button_Load8.Name = "button_Load8";
			this.button_Load8.Size = new System.Drawing.Size(44, 20);
			this.button_Load8.TabIndex = 38;
			this.button_Load8.Text = "Load...";
			this.button_Load8.UseVisualStyleBackColor = true;
			this.button_Load8.Click += new System.EventHandler(this.button_Load8_Click);
			// 
			// textBox_Y_offset
			// 
			this.textBox_Y_offset.Enabled = false;
			this.textBox_Y_offset.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_Y_offset.Location = new System.Drawing.Point(6, 42);
			this.textBox_Y_offset.Name = "textBox_Y_offset";
			this.textBox_Y_offset.Size = new System.Drawing.Size(44, 18);
			this.textBox_Y_offset.TabIndex = 39;
			this.textBox_Y_offset.Text = "0";
			this.textBox_Y_offset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// groupBox_Y_offset
			// 
			this.groupBox_Y_offset.Controls.Add(this.button_Y_offset_Go);
			this.groupBox_Y_offset.Controls.Add(this.checkBox_Y_offset_Auto);
			this.groupBox_Y_offset.Controls.Add(this.textBox_Y_offset);
			this.groupBox_Y_offset.Controls.Add(this.button_Minus_Y_offset);
			this.groupBox_Y_offset.Controls.Add(this.button_Plus_Y_offset);
			this.groupBox_Y_offset.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_Y_offset.Location = new System.Drawing.Point(3, 204);
			this.groupBox_Y_offset.Name = "groupBox_Y_offset";
			this.groupBox_Y_offset.Size = new System.Drawing.Size(115, 92);
			this.groupBox_Y_offset.TabIndex = 40;
			this.groupBox_Y_offset.TabStop = false;
			this.groupBox_Y_offset.Text = "Y offset";
			// 
			// button_Y_offset_Go
			// 
			this.button_Y_offset_Go.Enabled = false;
			this.button_Y_offset_Go.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_Y_offset_Go.Location = new System.Drawing.Point(65, 41);
			this.button_Y_offset_Go.Name = "button_Y_offset_Go";
			this.button_Y_offset_Go.Size = new System.Drawing.Size(28, 20);
			this.button_Y_offset_Go.TabIndex = 40;
			this.button_Y_offset_Go.Text = "Go";
			this.button_Y_offset_Go.UseVisualStyleBackColor = true;
			this.button_Y_offset_Go.Click += new System.EventHandler(this.button_Y_offset_Go_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// checkBox_show_CurrentCurve
			// 
			this.checkBox_show_CurrentCurve.AutoSize = true;
			this.checkBox_show_CurrentCurve.Checked = true;
			this.checkBox_show_CurrentCurve.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_show_CurrentCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBox_show_CurrentCurve.Location = new System.Drawing.Point(124, 222);
			this.checkBox_show_CurrentCurve.Name = "checkBox_show_CurrentCurve";
			this.checkBox_show_CurrentCurve.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.checkBox_show_CurrentCurve.Size = new System.Drawing.Size(83, 16);
			this.checkBox_show_CurrentCurve.TabIndex = 41;
			this.checkBox_show_CurrentCurve.Text = "Current Curve";
			this.checkBox_show_CurrentCurve.UseVisualStyleBackColor = true;
			this.checkBox_show_CurrentCurve.CheckedChanged += new System.EventHandler(this.checkBox_show_CurrentCurve_CheckedChanged);
			// 
			// Graph_Options
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(205, 326);
			this.Controls.Add(this.checkBox_show_CurrentCurve);
			this.Controls.Add(this.groupBox_Y_offset);
			this.Controls.Add(this.textBox_Curve8);
			this.Controls.Add(this.checkBox_Show8);
			this.Controls.Add(this.button_Color8);
			this.Controls.Add(this.button_Load8);
			this.Controls.Add(this.textBox_Curve7);
			this.Controls.Add(this.checkBox_Show7);
			this.Controls.Add(this.button_Color7);
			this.Controls.Add(this.button_Load7);
			this.Controls.Add(this.textBox_Curve6);
			this.Controls.Add(this.checkBox_Show6);
			this.Controls.Add(this.button_Color6);
			this.Controls.Add(this.button_Load6);
			this.Controls.Add(this.textBox_Curve5);
			this.Controls.Add(this.checkBox_Show5);
			this.Controls.Add(this.button_Color5);
			this.Controls.Add(this.button_Load5);
			this.Controls.Add(this.textBox_Curve4);
			this.Controls.Add(this.checkBox_Show4);
			this.Controls.Add(this.button_Color4);
			this.Controls.Add(this.button_Load4);
			this.Controls.Add(this.textBox_Curve3);
			this.Controls.Add(this.checkBox_Show3);
			this.Controls.Add(this.button_Color3);
			this.Controls.Add(this.button_Load3);
			this.Controls.Add(this.textBox_Curve2);
			this.Controls.Add(this.checkBox_Show2);
			this.Controls.Add(this.button_Color2);
			this.Controls.Add(this.button_Load2);
			this.Controls.Add(this.textBox_Curve1);
			this.Controls.Add(this.checkBox_Show1);
			this.Controls.Add(this.button_Color1);
			this.Controls.Add(this.button_Load1);
			this.Controls.Add(this.button_Save);
			this.Controls.Add(this.checkBox_Transparent);
			this.Controls.Add(this.checkBox_NoBorder);
			this.Controls.Add(this.checkBox_Top);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Graph_Options";
			this.Text = "Graph Options";
			this.TopMost = true;
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Graph_OptionsMouseUp);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Graph_OptionsMouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Graph_OptionsMouseMove);
			this.groupBox_Y_offset.ResumeLayout(false);
			this.groupBox_Y_offset.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
