// Example: the agent client's main window, and a small host form that opens the transfer dialogs
// for a call GUID typed in, as the program that embeds the client does.
using System;
using System.Windows.Forms;
using Valdalor.Base.WinUI;

namespace ClientHost
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form host = new Form();
            host.Text = "转接示例";
            host.ClientSize = new System.Drawing.Size(330, 90);
            TextBox guid = new TextBox();
            guid.SetBounds(10, 10, 310, 20);
            Button toAgent = new Button();
            toAgent.Text = "转接座席";
            toAgent.SetBounds(10, 40, 100, 28);
            Button toOutside = new Button();
            toOutside.Text = "转接外线";
            toOutside.SetBounds(120, 40, 100, 28);
            Label result = new Label();
            result.SetBounds(230, 46, 90, 20);
            host.Controls.AddRange(new Control[] { guid, toAgent, toOutside, result });
            toAgent.Click += delegate { result.Text = new ReCallInfo(new Guid(guid.Text.Trim())).ShowDialog(host).ToString(); };
            toOutside.Click += delegate { result.Text = new ReCallOut(new Guid(guid.Text.Trim())).ShowDialog(host).ToString(); };
            host.Show();
            Application.Run(new VoiceClientSetup());
        }
    }
}
