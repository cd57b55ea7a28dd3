// Example: opens the voice server's update dialog for the version on the command line, else its
// immediate window, echoing each scanned text.
using System;
using System.Windows.Forms;
using AppVoiceServer;

namespace ServerScreens
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (args.Length > 0)
            {
                Application.Run(new DownUpdate(args[0]));
                return;
            }
            JSCKDialog dialog = new JSCKDialog();
            dialog.ScanOk += delegate
            {
                dialog.ShowText += dialog.ScanText + Environment.NewLine;
                dialog.ScanText = "";
            };
            Application.Run(dialog);
        }
    }
}
