/*
 * Fixed-size dialog with a set warning and no state; OK, also the Enter key's button, closes it.
 */
using System;
using System.Windows.Forms;

namespace WinPing
	{
	/// <summary>
	/// "Too Fast" message. Form1.Run_Ping shows it once a run in infinite-loop mode when 100
	/// pings took under 4 s, and the ping loop waits until it is closed.
	/// </summary>
	public class InfosCPU : Form
		{
		private Label label_Message;
		private Button button_OK;

		public InfosCPU()
			{
			InitializeComponent();
			}

		private void InitializeComponent()
			{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfosCPU));
			this.label_Message = new System.Windows.Forms.Label();
			this.button_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_Message
			// 
			this.label_Message.Location = new System.Drawing.Point(12, 12);
			this.label_Message.Name = "label_Message";
			this.label_Message.Size = new System.Drawing.Size(336, 70);
			this.label_Message.TabIndex = 0;
			this.label_Message.Text = "The pings loop too fast: 100 pings took less than 4 seconds, and this loads the CPU.\r\n" +
				"Set a Tempo (ms) between each ping in Options, Time tab, or uncheck the \"Too Fast\" Message box in Options to hide this message.";
			// 
			// button_OK
			// 
			this.button_OK.BackColor = System.Drawing.Color.WhiteSmoke;
			this.button_OK.Location = new System.Drawing.Point(150, 90);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(60, 23);
			this.button_OK.TabIndex = 1;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = false;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// InfosCPU
			// 
			this.AcceptButton = this.button_OK;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(360, 125);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.label_Message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InfosCPU";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "WinPing - Too Fast";
			this.ResumeLayout(false);
			}
//------------------------[OK Button]-------------------------
		void button_OK_Click(object sender, EventArgs e)
			{
			Close();
			}
		}
	}
