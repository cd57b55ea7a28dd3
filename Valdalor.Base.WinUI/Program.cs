/*
 * Starts the client: enables visual styles and GDI+ text rendering, then runs VoiceClientSetup as
 * the main form until it closes.
 */
using System;
using System.Windows.Forms;
using Valdalor.Base.WinUI;

namespace AppVoiceClient
{
    static class Program
    {
        /// <summary>
        /// 语音平台客户端入口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new VoiceClientSetup());
        }
    }
}
