// Stand-in for the NetTraffic utility that WinPing's Traffic button starts (NetTraffic.exe beside
// WinPing.exe). The real utility can't be had here. This one window shows the download and upload
// speed of the machine, worked out once a second from the byte counters of its network interfaces.
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace NetTraffic
	{
	public class NetTrafficForm : Form
		{
		private Label label_Download;
		private Label label_Upload;
		private Timer timer1;
		private long received;
		private long sent;

		public NetTrafficForm()
			{
			label_Download = new Label();
			label_Download.Location = new System.Drawing.Point(12, 12);
			label_Download.Size = new System.Drawing.Size(236, 20);
			label_Upload = new Label();
			label_Upload.Location = new System.Drawing.Point(12, 38);
			label_Upload.Size = new System.Drawing.Size(236, 20);
			Controls.Add(label_Download);
			Controls.Add(label_Upload);
			BackColor = System.Drawing.Color.Gainsboro;
			ClientSize = new System.Drawing.Size(260, 70);
			Text = "NetTraffic";
			Counters(out received, out sent);
			ShowSpeeds(0, 0);
			timer1 = new Timer();
			timer1.Interval = 1000;
			timer1.Tick += new EventHandler(Timer1Tick);
			timer1.Start();
			}

		// Sums the bytes received and sent by every interface, loopback included.
		static void Counters(out long bytesReceived, out long bytesSent)
			{
			bytesReceived = 0;
			bytesSent = 0;
			foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
				{
				IPv4InterfaceStatistics stats = ni.GetIPv4Statistics();
				bytesReceived += stats.BytesReceived;
				bytesSent += stats.BytesSent;
				}
			}

		void ShowSpeeds(double download, double upload)
			{
			label_Download.Text = String.Format("Download: {0:F2} KB/s", download / 1024);
			label_Upload.Text = String.Format("Upload: {0:F2} KB/s", upload / 1024);
			}

		void Timer1Tick(object sender, EventArgs e)
			{
			long nowReceived, nowSent;
			Counters(out nowReceived, out nowSent);
			ShowSpeeds(nowReceived - received, nowSent - sent);
			received = nowReceived;
			sent = nowSent;
			}

		[STAThread]
		static void Main()
			{
			Application.Run(new NetTrafficForm());
			}
		}
	}
