using System.Windows.Forms;
using WinPing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinPing.Tests
{
	public class PingTests
	{
		[Fact]
		public void Ping_of_127_0_0_1_writes_header_and_four_replies()
		{
			Form1 f = new Form1();
			f.Controls.Find("comboBox_HostName", true)[0].Text = "127.0.0.1";
			f.Run_Ping();
			string text = f.Controls.Find("textBox_Out", true)[0].Text;
			Assert.Contains("ping:  127.0.0.1", text);
			Assert.Equal(4, System.Text.RegularExpressions.Regex.Matches(text, "Reply from 127.0.0.1").Count);
		}
	}
}
