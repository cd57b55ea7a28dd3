/*
 * Connects this form to a voice server over TCP on port 6888, sends start, pause and exit
 * commands, and reacts to the server's replies. The start button validates the inputs, then
 * fnDoSend opens the connection, starts the ServerResponse reader thread, sends CONN and saves the
 * settings to the local XML file. The running-state controls are switched on only when the server
 * answers KEY. Incoming-call lines travel from the reader thread into the locked mHaveMesg list,
 * and timer1_Tick moves them into the grid's table. Connection state lives in the static
 * VoiceService fields, and fnStopClear resets them from either thread.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Valdalor.Base.WinUI;

using DevExpress.XtraEditors;

using AppVoiceClient;

namespace Valdalor.Base.WinUI
{
	/// <summary>
	/// VoiceClientSetup Tcp语音客户端
	/// </summary>
    public partial class VoiceClientSetup : System.Windows.Forms.Form
    {
        #region 来电号码上传
        /// <summary>
        /// Holds raw "SHOW|..." lines. The reader thread adds them and the timer removes them, both
        /// while locking this list. An identical line is not queued again while an earlier copy is
        /// still waiting.
        /// </summary>
        private System.Collections.Generic.List<string> mHaveMesg = new System.Collections.Generic.List<string>();//接受服务器发送的语音显示
        /// <summary>
        /// Gets its phone, guid and time columns in Load. It is bound through a BindingSource
        /// sorted by time descending, so the newest call shows first.
        /// </summary>
        private DataTable mListDT = new DataTable();//来电号码显示DT
        /// <summary>
        /// Sits beside the executable. Load requires it to exist, and every successful start
        /// rewrites it.
        /// </summary>
        private string mTempPath = AppDomain.CurrentDomain.BaseDirectory + "VoiceClientDS.Xml";//本地配置文件存储路径
        #endregion
        /// <summary>
        /// Replaced on each new connection, so only the latest reader thread is referenced.
        /// </summary>
        private Thread mSocketThread;
        /// <summary>
        /// Read by the reader thread when transfer and outbound-call replies arrive. It sets their
        /// IsOk and closes them.
        /// </summary>
        public static ReCallInfo SreCallInfo;
        public static ReCallOut SreCallOut;

        public VoiceClientSetup()
        {
            // Set before InitializeComponent, so the flag is already in force when the grid is
            // created.
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            InitializeComponent();
        }

        #region 加载配置文件
        /// <summary>
        /// Loads the saved settings, builds the call table and sets the idle button state. A file
        /// that exists but cannot be read only shows a message, and loading continues with empty
        /// fields.
        /// </summary>
        private void VoiceClientSetup_Load(object sender, EventArgs e)
        {
            if (File.Exists(mTempPath))
            {
                try
                {
                    dsVoiceClient.ReadXml(mTempPath);
                }
                catch
                {
                    MessageBox.Show("读取配置文件错误", "系统提示");
                }
            }
            else 
            {
                MessageBox.Show(mTempPath+" 文件不存在", "系统提示");
                // The return skips the grid setup for a form that is already closing.
                this.Close();
                return;
            }
            #region 来电号码显示
            // These names must match the grid columns' FieldName values, phone and time. The guid
            // column is stored but not displayed.
            mListDT.Columns.Add("phone", typeof (string));
            mListDT.Columns.Add("guid", typeof(Guid));
            mListDT.Columns.Add("time", typeof(DateTime));
            BindingSource source = new BindingSource();
            source.DataSource = mListDT;
            source.Sort = "time desc";//动态排序
            this.esGrid1.DataSource = source;
            #endregion

            // Only the first row is used, and fnDoSend always saves exactly one row.
            if (dsVoiceClient.esVoice_ClientSet.Count > 0) 
            {
                VoiceClientDS.esVoice_ClientSetRow ncs = dsVoiceClient.esVoice_ClientSet[0];
                textServerIP.Text = ncs.fldServerIP;
                textChannelCode.Text = ncs.fldChannelCode;
                textCusName.Text = ncs.fldCusName;
                textCusNum.Text = ncs.fldCusCode;
            }
            // Pause and stop stay disabled until a server KEY reply switches the controls to the
            // running state.
            esButton1.Enabled = true;
            esButton2.Enabled = false;
            esButton3.Enabled = false;
        }
        #endregion

        #region 开始 暂停 停止
        private void esButton1_Click(object sender, EventArgs e)
        {
            // Clearing the client makes fnDoSend open a new TCP connection and start a new reader
            // thread on every start click, even after a pause. The old connection is closed, which
            // ends its reader thread.
            TcpClient oldClient = VoiceService.MyClient;
            VoiceService.MyClient = null;//保证每个点击都是开启链接
            if (oldClient != null)
            {
                oldClient.Close();
            }
            // The old connection is already closed by this point, so a failed check leaves no
            // connection open. The buttons are not changed here; the KEY reply does that.
            if(!fnDoCheck())
                return;
            if(!fnDoSend(1))//开始服务
        		return;
        }

        /// <summary>
        /// Pausing keeps the connection but leaves only start and stop usable. A later start click
        /// reconnects from scratch.
        /// </summary>
        private void esButton2_Click(object sender, EventArgs e)
        {
            if (!fnDoSend(2))//暂停服务
                return;
            VoiceService.MyWorkStatus = 2;
            esButton1.Enabled = true;
            esButton2.Enabled = false;
            esButton3.Enabled = true;

            textServerIP.Enabled = textChannelCode.Enabled = false;
            textCusName.Enabled = textCusNum.Enabled = simpleButton1.Enabled = false;
            xtraTabControl1.Enabled = false;
        }

        /// <summary>
        /// Also called with null arguments from FormClosing. If no connection is open, fnDoSend
        /// connects first in order to send EXIT. If sending fails, fnDoSend's catch has already
        /// reset the form.
        /// </summary>
        public void esButton3_Click(object sender, EventArgs e)
        {
            if(!fnDoSend(0))//退出服务
                return;
            fnStopClear();//终止服务，恢复灰状态
        }
        #endregion

        #region 停止服务
        /// <summary>
        /// Can run on the UI thread or the reader thread. Closing the client ends the reader's
        /// blocked Read. That reader then sees MyClient as null, which differs from its own client,
        /// so it does not reset a second time.
        /// </summary>
        private void fnStopClear()
        {
            //停止服务
            if (VoiceService.MyClient != null)
            {
                VoiceService.MyClient.Close();
            }

            VoiceService.MyClient = null;
            VoiceService.MyStrm = null;
            VoiceService.MyWorkStatus = 0;
            SetControlEnabled();
        }

        /// <summary>
        /// Re-enters itself through Invoke when called off the UI thread. Invoke blocks the caller
        /// until the UI thread has applied the idle state.
        /// </summary>
        private void SetControlEnabled()
        {
            if (this.esButton1.InvokeRequired)
            {
                SetThreadCtlAttHander setThread = new SetThreadCtlAttHander(SetControlEnabled);
                this.Invoke(setThread);
            }
            else
            {
                esButton1.Enabled = true;
                esButton2.Enabled = false;
                esButton3.Enabled = false;
                xtraTabControl1.Enabled = false;
                this.textServerIP.Enabled = textChannelCode.Enabled = true;
                this.textCusName.Enabled = textCusNum.Enabled = simpleButton1.Enabled = true;
            }
        }
        #endregion

        #region 验证数据是否合法
        /// <summary>
        /// Only the empty string is rejected for the server address; parsing happens later in
        /// fnDoSend. For the channel code, " ,，| " becomes ",,," after the replacements, and
        /// trimming then leaves "", so it is rejected.
        /// </summary>
        private bool fnDoCheck()
        {
            if (textServerIP.Text.Equals(""))
            {
                MessageBox.Show("请输入语音服务器IP地址", "提示");
                textServerIP.Focus();
                return false;
            }
            String tempCode = textChannelCode.Text.Replace(" ", "").Replace("，", ",").Replace("|", ",").TrimEnd(',');
            if (tempCode.TrimStart(',').Equals(""))
            {
                MessageBox.Show("请输入本机通道编号", "提示");
                textChannelCode.Focus();
                return false;
            }
            if (textCusNum.Text.Replace(" ", "").Equals(""))
            {
                MessageBox.Show("请输入客服工号","提示");
                textCusNum.Focus();
                return false;
            }
            if (textCusName.Text.Replace(" ", "").Equals("")) 
            {
                MessageBox.Show("请输入客服姓名", "提示");
                textCusName.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region 验证连接发送指定的命令
        /// <summary>
        /// 向服务器发送指令
        /// </summary>
        /// <returns></returns>
        private bool fnDoSend(int status)
        {
            VoiceService.ServerIP = textServerIP.Text.Trim();
            // Same normalization as fnDoCheck, but leading commas are also removed before storing.
            // For example, "，1|2," becomes "1,2".
            String tempCode = textChannelCode.Text.Replace(" ", "").Replace("，", ",").Replace("|", ",").TrimEnd(',');
            VoiceService.MyCode = tempCode.TrimStart(',');

            try
            {
                esLable4.Text = "";
                // A connection is made only when none exists. Pause and exit reuse the open
                // connection and its reader thread.
                if (VoiceService.MyClient == null)
                {
                    VoiceService.MyClient = new TcpClient();
                    // IPAddress.Parse throws on text that is not an address. The catch below then
                    // resets the form and shows the exception message.
                    VoiceService.MyClient.Connect(IPAddress.Parse(VoiceService.ServerIP), 6888);
                    Thread.Sleep(100);
                    if (!VoiceService.MyClient.Connected)
                    {
                        esLable4.Text = "连接失败!";
                        return false;
                    }
                    // The stream must be set before the thread starts, because ServerResponse
                    // checks MyStrm.CanRead first.
                    VoiceService.MyStrm = VoiceService.MyClient.GetStream();
                   
                    mSocketThread = new Thread(new ThreadStart(ServerResponse));
                    mSocketThread.SetApartmentState(ApartmentState.STA);
                    // As a background thread, it does not keep the process alive after the form
                    // closes.
                    mSocketThread.IsBackground = true;
                    mSocketThread.Start();
                }
                switch (status)
                {
                    case 1://发送建立连接的指令
                        //CONN|客服姓名|ip|GUID|客服工号
                        VoiceService.SendToServer("CONN", textCusName.Text.Replace(" ", "") + "|" + VoiceService.MyIP+ "|" + VoiceService.UserGuid + "|" + textCusNum.Text.Replace(" ", ""));
                        #region 本地保存
                        // Saved on every start as soon as CONN is sent, before any server reply.
                        // Clearing first keeps a single row for Load to read.
                        dsVoiceClient.esVoice_ClientSet.Clear();
                        VoiceClientDS.esVoice_ClientSetRow newRow = dsVoiceClient.esVoice_ClientSet.NewesVoice_ClientSetRow();
                        newRow.fldChannelCode = VoiceService.MyCode;
                        newRow.fldCusCode = textCusNum.Text.Replace(" ", "");
                        newRow.fldCusName = textCusName.Text.Replace(" ", "");
                        newRow.fldServerIP = VoiceService.ServerIP;
                        dsVoiceClient.esVoice_ClientSet.AddesVoice_ClientSetRow(newRow);
                        dsVoiceClient.AcceptChanges();
                        dsVoiceClient.WriteXml(mTempPath);
                        #endregion
                        // Starts the timer that moves queued calls into the grid.
                        timer1.Start();
                        break;
                    case 2://发送暂停连接的指令
                        VoiceService.SendToServer("PAUSE", "");
                        break;
                    case 0://发送关闭连接的指令
                        VoiceService.SendToServer("EXIT", "");
                        // Stopping the timer halts the grid updates. Calls still queued stay in
                        // mHaveMesg.
                        timer1.Stop();
                        break;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure during connect, send or save resets the connection state. The method
                // returns false, so the callers skip their own control changes.
                fnStopClear();
                esLable4.Text = ex.Message;
                return false;
            }
        }
        #endregion

        #region 显示来电号码
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The socket thread adds to the queue, so it is read under its lock.
                lock (mHaveMesg)
                {
                    if (mHaveMesg.Count > 0)
                    {
                        // One queued number is taken per tick (1000 ms), so at most one row is
                        // added per second and its time is when it is dequeued, not when it
                        // arrived. It leaves the queue before it is parsed, so a malformed line
                        // cannot hold up the ones behind it.
                        string[] s = mHaveMesg[0].Split('|');
                        mHaveMesg.RemoveAt(0);
                        // For "SHOW|1001|g", s[1] is "1001" and s[2] is "g". A line with fewer
                        // fields throws here, and the empty catch swallows it.
                        string mes = s[1];
                        Guid mGuid = GuidHelper.CGuid(s[2].Trim());

                        DataRow nr = mListDT.NewRow();
                        nr["phone"] = mes;
                        nr["guid"] = mGuid;
                        nr["time"] = DateTime.Now;
                        // Adding the row refreshes the grid through the BindingSource, which
                        // places it by the time sort.
                        mListDT.Rows.Add(nr);
                    }
                }
            }
            catch { }
        }
        #endregion

        #region 接受服务器消息
        /// <summary>
        /// Each Read result is decoded as UTF-8 and handled as one message: split on '|', with the
        /// first field as the command. The loop ends on zero bytes, DOWN, ERROR or an exception.
        /// </summary>
        private void ServerResponse()
        {
            Byte[] mRecByte = new Byte[102400];
            string mRecStr = string.Empty;
            bool mIsLoop = true;
            // The connection this thread reads; once a new start has replaced it, the thread ends
            // without resetting the new one.
            TcpClient mClient = VoiceService.MyClient;

            try
            {
                if (VoiceService.MyStrm.CanRead)
                {
                    while (mIsLoop)
                    {
                        ///以下为连接服务器之后，服务器与客户端的通讯处理部分
                        SetThreadCtlAttHander setThread = null;
                        // Blocks until data arrives or the socket closes. A close from fnStopClear
                        // ends the wait, either with an exception or with zero bytes.
                        int numberOfBytesRead = mClient.GetStream().Read(mRecByte, 0, mRecByte.Length);
                        if (numberOfBytesRead == 0)//服务器已断开连接
                        {
                            if (VoiceService.MyClient == mClient)
                            {
                                fnStopClear();
                            }
                            break;
                        }
                        mRecStr = Encoding.UTF8.GetString(mRecByte, 0, numberOfBytesRead).Trim();
                        string[] tokens = mRecStr.Split('|');
                        if (tokens[0] == "SHOW")//显示来电号码
                        {
                            lock (mHaveMesg)
                            {
                                // An exact duplicate of a line already waiting in the queue is
                                // dropped.
                                if (!mHaveMesg.Contains(mRecStr))
                                {
                                    mHaveMesg.Add(mRecStr);
                                }
                            }
                        }
                        else if (tokens[0] == "TRUE") //显示转移成功信息
                        {
                            // MessageBox.Show is modal, so this thread stops reading until the
                            // user dismisses the box.
                            MessageBox.Show("已经成功转移到［" + tokens[1] + "］号座席" + tokens[2] + "接听");
                            // The dialogs belong to the UI thread, so they are changed and closed
                            // through Invoke.
                            setThread = new SetThreadCtlAttHander(delegate
                            {
                                SreCallInfo.IsOk = true;
                                SreCallInfo.Close();
                            });
                            this.Invoke(setThread);
                        }
                        else if (tokens[0] == "BUSY") //转坐席用 告诉客服被摘机不能转了 
                        {
                            MessageBox.Show(tokens[1]);
                            setThread = new SetThreadCtlAttHander(delegate { SreCallInfo.LabelVisible = false; });
                            this.Invoke(setThread);
                        }
                        else if (tokens[0] == "OUTSIDEBUSY") //外呼用 被叫占线
                        {
                            MessageBox.Show(tokens[1]);
                            // IsOk is set directly from this thread, and the outbound-call dialog
                            // is not closed for a busy reply.
                            SreCallOut.IsOk = false;
                        }
                        else if (tokens[0] == "OUTSIDETRUE") //外呼 坐席成功为外呼
                        {
                            MessageBox.Show(tokens[1]);
                            setThread = new SetThreadCtlAttHander(delegate
                            {
                                SreCallOut.IsOk = true;
                                SreCallOut.Close();
                            });
                            this.Invoke(setThread);
                        }
                        else if (tokens[0] == "HANGRESULT") //外呼用 挂机返回的提示 HANGRESULT|-6|您已挂机！
                        {
                            MessageBox.Show(tokens[1]);
                        }
                        else if (tokens[0] == "SHOWNULL") //当没有来电号码时
                        {
                            // The whole raw message is stored, including the SHOWNULL prefix.
                            VoiceService.NullChannel = mRecStr;
                        }
                        else if (tokens[0] == "DOWN")
                        {
                            // Ends the loop after resetting. The reset closes the connection this
                            // thread was reading.
                            mIsLoop = false;
                            fnStopClear();
                        }
                        else if (tokens[0] == "KEY")//收到加密密钥
                        {
                            // This is the only place that moves the controls into the running
                            // state and sets the work status to 1.
                            VoiceService.KeyGuid = GuidHelper.CGuid(tokens[1].Trim());
                            VoiceService.MyWorkStatus = 1;

                            setThread = new SetThreadCtlAttHander(delegate
                            {
                                esButton1.Enabled = false;
                                esButton2.Enabled = true;
                                esButton3.Enabled = true;
                                this.textServerIP.Enabled = textChannelCode.Enabled = false;
                                this.textCusName.Enabled = textCusNum.Enabled = simpleButton1.Enabled = false;
                                xtraTabControl1.Enabled = true;
                            });
                            this.Invoke(setThread);
                        }
                        else if (tokens[0] == "BACK") //马上焕回状态
                        {
                            // Shows the third field; the second is not used.
                            MessageBox.Show(tokens[2]);
                        }
                        else if (tokens[0] == "ERROR")
                        {
                            // The server's text is put in the status label before the reset, which
                            // then restores the idle controls through Invoke.
                            setThread = new SetThreadCtlAttHander(delegate {
                                esLable4.Text = tokens[1];
                            });
                            this.Invoke(setThread);
                            mIsLoop = false;
                            fnStopClear();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // This branch is also reached when another caller closed the socket. The
                // comparison keeps it from resetting a newer connection made by a later start.
                if (VoiceService.MyClient == mClient)
                {
                    fnStopClear();
                }
            }
        }
        #endregion

        #region 关闭操作
        private void VoiceClientSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The default button is Cancel. Anything other than OK keeps the form open.
            if (MessageBox.Show("你确定要退出语音平台客户端吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }
            // Sends EXIT and resets before the form closes.
            esButton3_Click(null,null);
        }
        #endregion

        #region 按钮外呼
        private void esButton5_Click(object sender, EventArgs e)
        {
            string phone = comboBoxEdit8.Text.Trim();
            // "#57#" is the only input allowed to contain anything but the ASCII digits 0-9.
            if (!phone.Equals("#57#"))
            {
                // "12a" fails at index 2, and the box is cleared. An empty string passes this loop
                // and is caught by the next check.
                for (int i = 0; i < phone.Length; i++)
                {
                    if (phone[i] < '0' || phone[i] > '9')
                    {
                        MessageBox.Show("请输入正确的电话号码！");
                        comboBoxEdit8.Text = "";
                        comboBoxEdit8.Focus();
                        return;
                    }
                }
            }
            if (string.IsNullOrEmpty(phone))
            {
                MessageBox.Show("电话号码不能为空！");
                return;
            }
            // Fields after the number are an empty Guid, a fresh Guid and an empty Guid, joined by
            // '|'.
            VoiceService.SendToServer("AUTODIAL", phone + "|" + Guid.Empty + "|" + Guid.NewGuid() + "|" + Guid.Empty);
        }
        #endregion

        #region 外呼按键
        private void Keypad_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;
            // Each keypad button appends its caption, including '*' and '#'. Those characters are
            // then rejected by the call button unless the whole text is the allowed exception.
            comboBoxEdit8.Text += btn.Text;
        }

        private void esButton6_Click(object sender, EventArgs e)
        {
            comboBoxEdit8.Text = "";
            // Clears both the typed number and the drop-down's item list, and resets the label
            // text.
            comboBoxEdit8.Properties.Items.Clear();
            esLable3.Text = "外呼号码：";
        }
        #endregion

        #region 内线呼叫
        private void esButton9_Click(object sender, EventArgs e)
        {
            // Opens modally. This instance is not stored in SreCallInfo here, the field the TRUE
            // and BUSY replies act on.
            ReCallInfo rcl = new ReCallInfo();
            rcl.ShowDialog();
        }
        #endregion

        /// <summary>
        /// A parameterless delegate used to run control changes on the UI thread through Invoke.
        /// </summary>
        private delegate void SetThreadCtlAttHander();

        #region 获得本机IP
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Copies VoiceService.MyIP into the server address box.
            textServerIP.Text = VoiceService.MyIP; 
        }
        #endregion
    }
}
