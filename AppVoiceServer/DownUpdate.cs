/*
 * Downloads an update's files into a TEMP folder under the application directory, shows progress
 * in a list box, then starts AppVoiceUpdater.exe. Loading the form starts a background worker that
 * asks the web service for the file list of the given version and downloads the files one at a
 * time. Each file adds a counter line and a percentage line to the list. When the work ends, the
 * completion handler moves the downloaded updater into the application directory and launches it.
 * The mCanClose flag keeps the dialog from closing while the work runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.IO;
using AppVoiceServer.SystemServer;
using System.Diagnostics;
using System.Threading;
namespace AppVoiceServer {
    /// <summary>
    /// 客户端更新处理
    /// </summary>
    public partial class DownUpdate : Form {
        /// <summary>
        /// 客户端更新处理
        /// </summary>
        public DownUpdate() {
            InitializeComponent();
        }
        /// <summary>
        /// 客户端更新处理
        /// </summary>
        public DownUpdate(string ver)
            : this() {
            // This version selects both the file list from the web service and the folder on the
            // server that the files come from.
            this.ver = ver;
        }
        /// <summary>
        /// 临时文件路径
        /// </summary>
        string tempPath = AppDomain.CurrentDomain.BaseDirectory + "TEMP//";
        string ver = string.Empty;
        /// <summary>
        /// This is false from Load until the worker finishes, and FormClosing cancels any close
        /// while it is false.
        /// </summary>
        bool mCanClose = true;
        private void DownUpdate_Load(object sender, EventArgs e) {
            // The downloads write straight into this folder, so it must exist before the worker
            // starts.
            if (!Directory.Exists(tempPath)) {
                Directory.CreateDirectory(tempPath);
            }
            listBox1.Items.Add("正在下载最新版本…");
            mCanClose = false;
            backgroundWorker1.RunWorkerAsync();
        }

        private void DownUpdate_FormClosing(object sender, FormClosingEventArgs e) {
            if (!mCanClose) {
                e.Cancel = true;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            WebService ws = new WebService();
            DataTable dt = ws.GetUpdateFileList(ver);
            // An empty tempPath tells the completion handler that nothing was downloaded, so it
            // skips the updater and only closes the dialog.
            if (dt == null || dt.Rows.Count < 1) {
                tempPath = "";
                return;
            }
            for (int i = 0; i < dt.Rows.Count; i++) {
                string fileName = Convert.ToString(dt.Rows[i]["fldName"]);
                // Removing any old copy first keeps a stale file from standing in for the new one.
                File.Delete(tempPath + fileName);
                // For the second of three files named a.dll, this adds "2/3 a.dll" and then "0%",
                // and later progress events overwrite the "0%" line with values such as "45%".
                ClientDelegateHander d = () => {
                    backgroundWorker1.ReportProgress(0, (i + 1) + "/" + dt.Rows.Count + " " + fileName);
                    backgroundWorker1.ReportProgress(0, "0%");
                };
                this.Invoke(d);
                using (WebClient client = new WebClient()) {
                    // Bypassing the caches makes the file come from the server.
                    client.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                    Uri uri = new Uri("http://voice.updates.example/ver/" + ver + "/" + fileName);
                    client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                    Exception error = null;
                    bool completed = false;
                    // The completed event sets the flag and keeps any error, and the loop below
                    // blocks the worker thread until that flag is set.
                    client.DownloadFileCompleted += (s, args) => { error = args.Error; completed = true; };
                    client.DownloadFileAsync(uri, tempPath + fileName);
                    while (client.IsBusy || !completed) {
                        Thread.Sleep(100);
                    }
                    // A failed download ends the work, so the update is not started.
                    if (error != null) {
                        throw error;
                    }
                }
            }
        }

        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs args) {
            ClientDelegateHander d = () => {
                // This replaces the last list item, the percentage line added for the current
                // file, instead of adding a new line for each event.
                listBox1.Items[listBox1.Items.Count - 1] = args.ProgressPercentage + "%";
            };
            this.Invoke(d);
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            listBox1.Items.Add(e.UserState.ToString());
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // A failure is shown and the dialog stays open; no updater is started.
            if (e.Error != null) {
                listBox1.Items.Add("下载最新版本失败：" + e.Error.Message);
                mCanClose = true;
                return;
            }
            listBox1.Items.Add("下载最新版本完成…");
            // tempPath is empty only when the file list was null or had no rows.
            if (tempPath.Length > 0) {
                if (File.Exists(tempPath + "AppVoiceUpdater.exe")) {
                    listBox1.Items.Add("正在移动AppVoiceUpdater.exe…");
                    // The updater is copied over any older copy in the application directory and
                    // then removed from the temp folder.
                    File.Copy(tempPath + "AppVoiceUpdater.exe", AppDomain.CurrentDomain.BaseDirectory + "AppVoiceUpdater.exe", true);
                    File.Delete(tempPath + "AppVoiceUpdater.exe");
                }
                listBox1.Items.Add("正在启动更新程序…");
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "AppVoiceUpdater.exe")) {
                    Process.Start(AppDomain.CurrentDomain.BaseDirectory + "AppVoiceUpdater.exe");
                }
            }
            // Closing is allowed again only after all steps above have run.
            mCanClose = true;
            Close();
        }
        /// <summary>
        /// 跨线程调用界面处理
        /// </summary>
        public delegate void ClientDelegateHander();
    }
}
