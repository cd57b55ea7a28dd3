/*
 * Runs the voice server's update dialog and its immediate-window dialog. An update host serving
 * out/update on port 18090 is started once for the fixture. Two tests run ServerScreens.exe under
 * mono as a separate process with that host as its HTTP proxy, then inspect TEMP and bin. One test
 * opens DownUpdate in this process with the default web proxy swapped. The AppVoiceUpdater.started
 * file is what the tests look for to decide whether the updater ran.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using AppVoiceServer;
using NUnit.Framework;

namespace VoicePlatform.Tests
{
    /// <summary>
    /// The voice server's screens: the update dialog run by its example against the update
    /// stand-in, and the immediate window.
    /// </summary>
    [TestFixture]
    public class ServerScreensTests
    {
        const int UpdatePort = 18090;
        readonly string update = Path.Combine(Paths.Root, "out/update");
        readonly string temp = Path.Combine(Paths.Bin, "TEMP");

        [TestFixtureSetUp]
        public void StartUpdateServer()
        {
            WebTests.Host("start " + update + " " + UpdatePort);
        }

        [TestFixtureTearDown]
        public void StopUpdateServer()
        {
            WebTests.Host("stop " + UpdatePort);
        }

        static void Delete(string file)
        {
            if (File.Exists(file))
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Runs the example with the update host as its HTTP proxy, as the README does, and waits
        /// for the dialog to close.
        /// </summary>
        void RunDownUpdate(string ver)
        {
            // The updater, its started marker and TEMP are cleared first, so whatever the run
            // leaves behind comes from this run alone.
            Delete(Path.Combine(Paths.Bin, "AppVoiceUpdater.exe"));
            Delete(Path.Combine(Paths.Bin, "AppVoiceUpdater.started"));
            if (Directory.Exists(temp))
            {
                Directory.Delete(temp, true);
            }
            ProcessStartInfo start = new ProcessStartInfo("mono", "ServerScreens.exe " + ver);
            start.WorkingDirectory = Paths.Bin;
            start.UseShellExecute = false;
            // The http_proxy variable sends the example's requests through the update host.
            start.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + UpdatePort;
            using (Process example = Process.Start(start))
            {
                // The dialog must close on its own within 60 s; nothing here closes it.
                Assert.IsTrue(example.WaitForExit(60000), "the dialog closes by itself");
            }
        }

        [Test]
        public void DownUpdateDownloadsTheVersionAndStartsTheUpdater()
        {
            // This version folder holds one text file and a copy of the updater. Afterwards the
            // text must be in TEMP, and the updater moved from TEMP into bin and started. The
            // finally block removes the folder even when an assertion fails.
            string ver = Path.Combine(update, "ver/test-1");
            Directory.CreateDirectory(ver);
            File.WriteAllText(Path.Combine(ver, "notes.txt"), "版本说明");
            File.Copy(Path.Combine(update, "ver/2.0/AppVoiceUpdater.exe"), Path.Combine(ver, "AppVoiceUpdater.exe"), true);
            try
            {
                RunDownUpdate("test-1");
                Assert.AreEqual("版本说明", File.ReadAllText(Path.Combine(temp, "notes.txt")));
                Assert.IsFalse(File.Exists(Path.Combine(temp, "AppVoiceUpdater.exe")), "the updater is moved");
                Assert.IsTrue(File.Exists(Path.Combine(Paths.Bin, "AppVoiceUpdater.exe")));
                Ui.WaitFor(delegate { return File.Exists(Path.Combine(Paths.Bin, "AppVoiceUpdater.started")); }, "the updater to start");
            }
            finally
            {
                Directory.Delete(ver, true);
            }
        }

        [Test]
        public void DownUpdateClosesAtOnceForAVersionWithoutFiles()
        {
            // A version with no files must end well inside the 60 s limit. It must leave TEMP
            // existing but empty, since GetFiles would throw on a missing folder, and start no
            // updater.
            Stopwatch time = Stopwatch.StartNew();
            RunDownUpdate("no-such-version");
            Assert.Less(time.ElapsedMilliseconds, 20000);
            Assert.AreEqual(0, Directory.GetFiles(temp).Length);
            Assert.IsFalse(File.Exists(Path.Combine(Paths.Bin, "AppVoiceUpdater.started")));
        }

        [Test]
        public void DownUpdateStopsAtAFailedDownloadAndStartsNoUpdater()
        {
            string ver = Path.Combine(update, "ver/test-2");
            Directory.CreateDirectory(ver);
            // Listed by the service, but nginx answers 404 for it.
            Process.Start("ln", "-s /nonexistent " + Path.Combine(ver, "missing.dat")).WaitForExit();
            // An updater left beside the program by an earlier update.
            File.Copy(Path.Combine(update, "ver/2.0/AppVoiceUpdater.exe"), Path.Combine(Paths.Bin, "AppVoiceUpdater.exe"), true);
            // The marker is deleted so that its absence afterwards shows the leftover updater was
            // not started.
            Delete(Path.Combine(Paths.Bin, "AppVoiceUpdater.started"));
            // The dialog runs in this process, so the process-wide default proxy is swapped here
            // and restored in finally.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + UpdatePort);
            DownUpdate dialog = new DownUpdate("test-2");
            try
            {
                dialog.Show();
                ListBox list = Ui.Get<ListBox>(dialog, "listBox1");
                // The test waits up to 20 s for the last list entry to report the failed download.
                // The half-second pump afterwards shows the dialog does not close itself.
                Ui.WaitFor(delegate { return list.Items[list.Items.Count - 1].ToString().StartsWith("下载最新版本失败"); }, "the failure", 20000);
                Ui.Pump(500);
                Assert.IsTrue(dialog.Visible, "the failure stays in view");
                Assert.IsFalse(File.Exists(Path.Combine(Paths.Bin, "AppVoiceUpdater.started")));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                dialog.Close();
                dialog.Dispose();
                Directory.Delete(ver, true);
            }
        }

        [Test]
        public void ImmediateWindowRaisesScanOkForTrimmedTextOnly()
        {
            JSCKDialog dialog = new JSCKDialog();
            dialog.Show();
            Ui.Pump(100);
            TextBox input = Ui.Get<TextBox>(dialog, "textBox1");
            // The input starts masked with '*'. Setting IsCheck later clears the mask.
            Assert.AreEqual('*', input.PasswordChar);
            string scanned = null;
            dialog.ScanOk += delegate { scanned = dialog.ScanText; };
            MethodInvoker enter = delegate
            {
                // OnKeyDown is protected, so reflection calls it to deliver Enter without a real
                // keyboard.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(input, new object[] { new KeyEventArgs(Keys.Enter) });
            };

            // Blank input raises no ScanOk. Padded input raises it with only the outer spaces
            // trimmed, and the inner space is kept.
            input.Text = "   ";
            enter();
            Assert.IsNull(scanned);
            input.Text = "  0571 88886666 ";
            enter();
            Assert.AreEqual("0571 88886666", scanned);

            dialog.IsCheck = true;
            Assert.AreEqual('\0', input.PasswordChar);
            // After 5000 characters are set as ShowText, the caret in jsck must sit at the end, at
            // offset 5000.
            dialog.ShowText = new string('x', 5000);
            Assert.AreEqual(5000, Ui.Get<TextBoxBase>(dialog, "jsck").SelectionStart);
            dialog.Dispose();
        }
    }
}
