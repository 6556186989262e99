/*
 * Fixed-size About dialog: after the designer setup its label shows Form1.version, and OK or the
 * Enter key closes it.
 */
using System;
using System.Windows.Forms;

namespace WinPing
	{
	/// <summary>
	/// About dialog, opened by Form1's About button. It shows Form1.version.
	/// </summary>
	public class About : Form
		{
		private Label label_Version;
		private Button button_OK;

		public About()
			{
			InitializeComponent();
			// Needs InitializeComponent first, which creates the label.
			label_Version.Text = Form1.version;
			}

		private void InitializeComponent()
			{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			this.label_Version = new System.Windows.Forms.Label();
			this.button_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_Version
			// 
			this.label_Version.Location = new System.Drawing.Point(12, 15);
			this.label_Version.Name = "label_Version";
			this.label_Version.Size = new System.Drawing.Size(236, 23);
			this.label_Version.TabIndex = 0;
			this.label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button_OK
			// 
			this.button_OK.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_OK.Location = new System.Drawing.Point(100, 50);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(60, 23);
			this.button_OK.TabIndex = 1;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = false;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// About
			// 
			this.AcceptButton = this.button_OK;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(260, 85);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.label_Version);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About WinPing";
			this.ResumeLayout(false);
			}
//------------------------[OK Button]-------------------------
		void button_OK_Click(object sender, EventArgs e)
			{
			Close();
			}
		}
	}
