// Stand-in for AppVoiceUpdater.exe, the updater that DownUpdate moves beside the program and starts
// after a download; the project does not hold it. It only records that it was started, by writing
// AppVoiceUpdater.started (time and arguments) beside itself.
using System;
using System.IO;

namespace AppVoiceUpdater
{
    static class Program
    {
        static void Main(string[] args)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppVoiceUpdater.started"),
                DateTime.Now.ToString("s") + " " + string.Join(" ", args) + Environment.NewLine);
        }
    }
}
