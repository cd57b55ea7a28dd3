/*
 * Runs the agent client's forms end to end against one voice-server process that lives for the
 * whole fixture, and checks both what the client shows and the lines the server prints. Each test
 * opens a fresh VoiceClientSetup over a restored settings file, with the static
 * VoiceService.KeyGuid cleared. Each teardown closes the static VoiceService.MyClient and waits
 * for the form's reader thread to end before it disposes anything. The small helpers fill the four
 * fields, start the service, read enabled states and reach the DataTable behind the call grid.
 * Show and Disconnect are shared with the loopback fixture.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using Valdalor.Base.WinUI;

namespace VoicePlatform.Tests
{
    /// <summary>
    /// The agent client's jobs, run through its forms against the voice-server stand-in.
    /// </summary>
    [TestFixture]
    public class AgentClientTests
    {
        /// <summary>
        /// Lines printed in earlier tests stay in Lines. Tests that check that nothing was sent
        /// therefore take Lines.Length first and look only past it.
        /// </summary>
        VoiceServerProcess server;
        MessageBoxes boxes;
        VoiceClientSetup client;
        readonly string settings = Path.Combine(Paths.Bin, "VoiceClientDS.Xml");

        [TestFixtureSetUp]
        public void StartServer()
        {
            server = new VoiceServerProcess();
        }

        [TestFixtureTearDown]
        public void StopServer()
        {
            server.Dispose();
        }

        [SetUp]
        public void OpenClient()
        {
            File.Copy(Path.Combine(Paths.Root, "Valdalor.Base.WinUI/VoiceClientDS.Xml"), settings, true);
            // KeyGuid is static, so a key set in an earlier test would otherwise carry into this
            // one.
            VoiceService.KeyGuid = Guid.Empty;
            boxes = new MessageBoxes();
            client = Show(new VoiceClientSetup());
        }

        [TearDown]
        public void CloseClient()
        {
            Disconnect(client);
            client.Dispose();
            boxes.Dispose();
        }

        internal static T Show<T>(T form) where T : Form
        {
            form.Show();
            // 200 ms of message pumping after Show lets the form's load work run before a test
            // reads its controls.
            Ui.Pump(200);
            return form;
        }

        /// <summary>
        /// Drops the connection and lets the client's reader thread finish before its form goes.
        /// </summary>
        internal static void Disconnect(VoiceClientSetup form)
        {
            // MyClient is static and is null when no connection was ever made, as in the
            // validation tests.
            if (VoiceService.MyClient != null)
            {
                VoiceService.MyClient.Close();
            }
            // Ui.Get reads the form's mSocketThread field. It is null when start was never
            // clicked, and then there is nothing to wait for.
            Thread reader = Ui.Get<Thread>(form, "mSocketThread");
            if (reader != null)
            {
                Ui.WaitFor(delegate { return !reader.IsAlive; }, "the reader thread to end");
            }
        }

        void Fill(string ip, string channels, string no, string name)
        {
            // These are the four values start reads: server address, channel list, agent number
            // and agent name.
            Ui.Get<Control>(client, "textServerIP").Text = ip;
            Ui.Get<Control>(client, "textChannelCode").Text = channels;
            Ui.Get<Control>(client, "textCusNum").Text = no;
            Ui.Get<Control>(client, "textCusName").Text = name;
        }

        void StartService()
        {
            Ui.Click(client, "esButton1");
            // An enabled pause button (esButton2) is what the tests take as the running state.
            Ui.WaitFor(delegate { return Ui.Get<Control>(client, "esButton2").Enabled; }, "the running state");
        }

        bool Enabled(string control)
        {
            return Ui.Get<Control>(client, control).Enabled;
        }

        void AssertStopped()
        {
            // Only the start and stop buttons are polled. The rest of the stopped state must
            // already hold once they have settled, and it includes no static client left behind.
            Ui.WaitFor(delegate { return Enabled("esButton1") && !Enabled("esButton3"); }, "the stopped state");
            Assert.IsFalse(Enabled("esButton2"));
            Assert.IsFalse(Enabled("xtraTabControl1"));
            Assert.IsTrue(Enabled("textServerIP") && Enabled("textChannelCode") && Enabled("textCusNum") && Enabled("textCusName"));
            Assert.IsNull(VoiceService.MyClient);
        }

        DataTable Calls()
        {
            // The grid is bound through a BindingSource, so rows are counted on the DataTable
            // underneath.
            return (DataTable)((BindingSource)Ui.Get<DataGridView>(client, "esGrid1").DataSource).DataSource;
        }

        [Test]
        public void SettingsFileFillsTheFields()
        {
            // These values come from the copied settings file. Before connecting, only start is
            // enabled.
            Assert.AreEqual("127.0.0.1", Ui.Text(client, "textServerIP"));
            Assert.AreEqual("1", Ui.Text(client, "textChannelCode"));
            Assert.AreEqual("8001", Ui.Text(client, "textCusNum"));
            Assert.AreEqual("张三", Ui.Text(client, "textCusName"));
            Assert.IsTrue(Enabled("esButton1"));
            Assert.IsFalse(Enabled("esButton2") || Enabled("esButton3"));
        }

        [Test]
        public void MissingSettingsFileSaysSoAndCloses()
        {
            // The copy is deleted after setup's form has already read it, so only the second form
            // finds no file.
            File.Delete(settings);
            VoiceClientSetup second = Show(new VoiceClientSetup());
            boxes.WaitFor("VoiceClientDS.Xml 文件不存在");
            Ui.WaitFor(delegate { return !second.Visible; }, "the window to close");
            second.Dispose();
        }

        [Test]
        public void LocalIpButtonFillsThisMachinesAddress()
        {
            Ui.Get<Control>(client, "textServerIP").Text = "";
            Ui.Click(client, "simpleButton1");
            string ip = Ui.Text(client, "textServerIP");
            // The button may fill in loopback or any address of this host, so either passes. The
            // value is passed as the failure message so the test output shows it.
            Assert.IsTrue(ip == "127.0.0.1" || Array.Exists(Dns.GetHostAddresses(Dns.GetHostName()), delegate(IPAddress a) { return a.ToString() == ip; }), ip);
        }

        [Test]
        public void StartNormalisesChannelsConnectsSavesAndRuns()
        {
            // The channels come with spaces, a pipe, a full-width comma and a trailing comma. The
            // CONN line below expects them joined as "01,02,03", and the same string must be saved
            // in the settings file.
            Fill("127.0.0.1", " 01 | 02，03,", "8001", "张三");
            StartService();
            // The CONN fields are channels, name, the client's own address, a GUID and the agent
            // number.
            server.WaitLine("< CONN|01,02,03|张三|" + VoiceService.MyIP + "|88888888-8888-8888-8888-888888888888|8001|");
            Assert.IsFalse(Enabled("esButton1"));
            Assert.IsTrue(Enabled("esButton3") && Enabled("xtraTabControl1"));
            Assert.IsFalse(Enabled("textServerIP") || Enabled("textChannelCode") || Enabled("textCusNum") || Enabled("textCusName"));
            AppVoiceClient.VoiceClientDS saved = new AppVoiceClient.VoiceClientDS();
            saved.ReadXml(settings);
            Assert.AreEqual("01,02,03", saved.esVoice_ClientSet[0].fldChannelCode);
        }

        [Test]
        public void StartWithAnEmptyFieldSaysWhichAndSendsNothing()
        {
            // Each row gives address, channels, number, name and the expected message. One field
            // per row is blank or holds only spaces and separators, and that counts as empty.
            string[][] cases = {
                new string[] { "", "1", "8001", "张三", "请输入语音服务器IP地址" },
                new string[] { "127.0.0.1", " ,| ，", "8001", "张三", "请输入本机通道编号" },
                new string[] { "127.0.0.1", "1", " ", "张三", "请输入客服工号" },
                new string[] { "127.0.0.1", "1", "8001", "", "请输入客服姓名" },
            };
            // An unchanged line count afterwards shows that no case got as far as the server.
            int before = server.Lines.Length;
            foreach (string[] c in cases)
            {
                Fill(c[0], c[1], c[2], c[3]);
                Ui.Click(client, "esButton1");
                boxes.WaitFor(c[4]);
            }
            Assert.AreEqual(before, server.Lines.Length, "nothing reached the server");
            Assert.IsNull(VoiceService.MyClient);
        }

        [Test]
        public void RefusedConnectionShowsItsErrorAndResets()
        {
            // Nothing accepts the connection at this address, so the socket's error text lands in
            // esLable4 and the form must return to stopped.
            Fill("127.0.0.2", "1", "8001", "张三");
            Ui.Click(client, "esButton1");
            // The text is lower-cased so the check does not depend on how the error message is
            // capitalised.
            StringAssert.Contains("refused", Ui.Text(client, "esLable4").ToLower());
            AssertStopped();
        }

        [Test]
        public void PauseThenStop()
        {
            StartService();
            Ui.Click(client, "esButton2");
            // After PAUSE the test expects MyWorkStatus 2, start and stop both offered, and the
            // tabs and fields still locked.
            server.WaitLine("< PAUSE|1||");
            Assert.AreEqual(2, VoiceService.MyWorkStatus);
            Assert.IsTrue(Enabled("esButton1") && Enabled("esButton3"));
            Assert.IsFalse(Enabled("esButton2") || Enabled("xtraTabControl1") || Enabled("textServerIP"));
            Ui.Click(client, "esButton3");
            server.WaitLine("< EXIT|1||");
            AssertStopped();
        }

        [Test]
        public void StartAfterPauseReplacesTheConnection()
        {
            StartService();
            Ui.Click(client, "esButton2");
            server.WaitLine("< PAUSE|1||");
            // The paused connection's thread is kept before the second start replaces the field,
            // so the test can wait for that old reader to end.
            Thread paused = Ui.Get<Thread>(client, "mSocketThread");
            StartService();
            Ui.WaitFor(delegate { return !paused.IsAlive; }, "the paused connection's reader to end");
            // The short pump checks that the old reader ending does not knock the new connection
            // back to stopped.
            Ui.Pump(300);
            Assert.IsTrue(Enabled("esButton2"), "the new connection keeps running");
            // A call on channel 1 that reaches the grid shows the new connection is the one
            // reading frames.
            server.Call(1, "13800138000");
            Ui.WaitFor(delegate { return Calls().Rows.Count == 1; }, "a call on the new connection");
        }

        [Test]
        public void ClosingAsksFirstThenStops()
        {
            StartService();
            // Cancel answers the confirmation box, so the close is turned down and the window
            // stays open. With OK the form sends EXIT and then goes.
            boxes.Answer = DialogResult.Cancel;
            client.Close();
            boxes.WaitFor("你确定要退出语音平台客户端吗？");
            Assert.IsTrue(client.Visible, "Cancel keeps the window");
            boxes.Answer = DialogResult.OK;
            client.Close();
            server.WaitLine("< EXIT|1||");
            Ui.WaitFor(delegate { return !client.Visible; }, "the window to close");
        }

        [Test]
        public void IncomingCallsListNewestFirstOneASecond()
        {
            StartService();
            server.Call(1, "13800138000");
            Ui.Pump(300); // the client reads each frame on its own
            server.Call(1, "02188886666");
            // The first row appears, and the count is still 1 at once afterwards because rows are
            // added at most one a second. The later call lands on top, so row 0 holds the newest
            // number.
            Ui.WaitFor(delegate { return Calls().Rows.Count == 1; }, "the first call");
            Assert.AreEqual(1, Calls().Rows.Count, "one row a second");
            Ui.WaitFor(delegate { return Calls().Rows.Count == 2; }, "the second call");
            DataGridView grid = Ui.Get<DataGridView>(client, "esGrid1");
            Assert.AreEqual("02188886666", grid.Rows[0].Cells[0].Value);
            Assert.AreEqual("13800138000", grid.Rows[1].Cells[0].Value);
        }

        [Test]
        public void ErrorReplyShowsInTheRedLabelAndResets()
        {
            // Another agent already holds channel 1. Start therefore gets an error reply naming
            // the channel and its holder, shown in esLable4, and the form resets. The using block
            // closes that agent's connection afterwards.
            using (new OtherAgent("1", "8002", "李四"))
            {
                Ui.Click(client, "esButton1");
                Ui.WaitFor(delegate { return Ui.Text(client, "esLable4").Contains("通道 1 已被座席 李四 使用"); }, "the error");
                AssertStopped();
            }
        }

        [Test]
        public void DownResets()
        {
            StartService();
            // The command is typed into the server's console with no action from the client, yet
            // the client must still fall back to stopped.
            server.Type("down");
            AssertStopped();
        }

        [Test]
        public void DialOutKeypadClearAndCall()
        {
            StartService();
            Ui.Get<TabControl>(client, "xtraTabControl1").SelectedTab = Ui.Get<TabPage>(client, "xtraTabPage3");
            Control number = Ui.Get<Control>(client, "comboBoxEdit8");
            // Keypad buttons A, B, button1, button2 and J append 1, 2, #, * and 0, which gives
            // "12#*0". esButton6 then clears the box.
            foreach (string key in new string[] { "A", "B", "button1", "button2", "J" })
            {
                Ui.Click(client, key);
            }
            Assert.AreEqual("12#*0", number.Text);
            Ui.Click(client, "esButton6");
            Assert.AreEqual("", number.Text);

            // A number containing a letter is refused and the box is cleared. Pressing call again
            // on the now empty box gives the empty-number message.
            number.Text = "12a4";
            Ui.Click(client, "esButton5");
            boxes.WaitFor("请输入正确的电话号码！");
            Assert.AreEqual("", number.Text);
            Ui.Click(client, "esButton5");
            boxes.WaitFor("电话号码不能为空！");

            // # is accepted in a dialled number. WaitLine matches a prefix, so only the second
            // dial checks its trailing GUID field.
            number.Text = "#57#";
            Ui.Click(client, "esButton5");
            server.WaitLine("< AUTODIAL|1|#57#|");
            number.Text = "13800138000";
            Ui.Click(client, "esButton5");
            server.WaitLine("< AUTODIAL|1|13800138000|" + Guid.Empty + "|");
            boxes.WaitFor("外呼 13800138000 已结束");
        }

        /// <summary>
        /// Makes current the row whose first cell equals the channel, so the next button click in
        /// the dialog acts on that agent. The test fails if no row matches.
        /// </summary>
        static void Focus(DataGridView grid, string channel)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (Convert.ToString(row.Cells[0].Value) == channel)
                {
                    grid.CurrentCell = row.Cells[0];
                    return;
                }
            }
            Assert.Fail("no row for channel " + channel);
        }

        [Test]
        public void InternalCallListsIdleAgentsAndCallsOne()
        {
            StartService();
            using (OtherAgent other = new OtherAgent("2", "8002", "李四"))
            {
                // With no call GUID, the dialog lists only the other agent's row, even though this
                // client is signed in as well.
                ReCallInfo dialog = Show(new ReCallInfo());
                DataGridView grid = Ui.Get<DataGridView>(dialog, "esGrid1");
                Assert.AreEqual(1, grid.Rows.Count);
                Assert.AreEqual("李四", grid.Rows[0].Cells[1].Value);
                // The internal call reaches the other agent as a SHOW frame carrying this client's
                // agent number.
                Ui.Click(dialog, "esButton3");
                other.Reader.WaitFor("SHOW|8001|");

                // Once that agent pauses, esButton4 reloads the list and leaves it empty.
                other.Send("PAUSE|2||");
                Ui.Click(dialog, "esButton4");
                Assert.AreEqual(0, grid.Rows.Count, "a paused agent is not idle");
                dialog.Close();
                dialog.Dispose();
            }
        }

        [Test]
        public void InternalCallToAChannelNoLongerIdleSaysSo()
        {
            StartService();
            using (OtherAgent other = new OtherAgent("2", "8002", "李四"))
            {
                ReCallInfo dialog = Show(new ReCallInfo());
                // The row is chosen while channel 2 is still idle and the agent pauses afterwards.
                // The call therefore meets a busy channel: the message names channel 2, and no
                // SHOW frame goes out.
                Focus(Ui.Get<DataGridView>(dialog, "esGrid1"), "2");
                other.Send("PAUSE|2||");
                Ui.Click(dialog, "esButton3");
                boxes.WaitFor("通道 2 已经占用，请重新选择通道");
                Assert.IsFalse(Array.Exists(other.Reader.Frames, delegate(string f) { return f.StartsWith("SHOW"); }));
                dialog.Dispose();
            }
        }

        [Test]
        public void TransferToAnAgentMovesTheCallAndClosesWithOk()
        {
            StartService();
            using (OtherAgent other = new OtherAgent("2", "8002", "李四"))
            {
                // Call returns the call's GUID string. Passing it to the dialog makes this a
                // transfer of a call the client holds.
                string call = server.Call(1, "13800138000");
                ReCallInfo dialog = Show(new ReCallInfo(new Guid(call)));
                Focus(Ui.Get<DataGridView>(dialog, "esGrid1"), "2");
                Ui.Click(dialog, "esButton1");
                // The label is set at click time, before any reply. Success then shows a message
                // box, delivers SHOW with the same GUID to channel 2, and closes the dialog with
                // OK.
                Assert.AreEqual("正在转接到[2]号座席李四接听...", Ui.Text(dialog, "esLable1"));
                boxes.WaitFor("已经成功转移到［2］号座席李四接听");
                other.Reader.WaitFor("SHOW|13800138000|" + call);
                Ui.WaitFor(delegate { return !dialog.Visible; }, "the dialog to close");
                Assert.AreEqual(DialogResult.OK, dialog.DialogResult);
                dialog.Dispose();
            }
        }

        [Test]
        public void TransferOfACallNotHeldIsBusy()
        {
            StartService();
            using (new OtherAgent("2", "8002", "李四"))
            {
                // A fresh GUID names no call the server holds, so the transfer is refused, the
                // label hides and the dialog stays open. Closing it by hand leaves Cancel.
                ReCallInfo dialog = Show(new ReCallInfo(Guid.NewGuid()));
                Focus(Ui.Get<DataGridView>(dialog, "esGrid1"), "2");
                Ui.Click(dialog, "esButton1");
                boxes.WaitFor("没有这通来电");
                Ui.WaitFor(delegate { return !dialog.LabelVisible; }, "the label to hide");
                Assert.IsTrue(dialog.Visible);
                dialog.Close();
                Assert.AreEqual(DialogResult.Cancel, dialog.DialogResult);
                dialog.Dispose();
            }
        }

        [Test]
        public void OutsideTransferNeedsTheAgentLoggedIn()
        {
            // No service is started here, so the dialog reports the missing login and closes by
            // itself.
            ReCallOut dialog = Show(new ReCallOut(Guid.NewGuid()));
            boxes.WaitFor("座席没有登录,不能进行外部转接！");
            Ui.WaitFor(delegate { return !dialog.Visible; }, "the dialog to close");
            dialog.Dispose();
        }

        [Test]
        public void OutsideTransferChecksTheNumberThenTransfers()
        {
            StartService();
            string call = server.Call(1, "13800138000");
            ReCallOut dialog = Show(new ReCallOut(new Guid(call)));
            Control number = Ui.Get<Control>(dialog, "esTextEdit1");
            // FindIndex searches from this count, so it checks that neither the empty attempt nor
            // the three wrong numbers printed a TRANSFER line.
            int before = server.Lines.Length;
            Ui.Click(dialog, "esButton1");
            boxes.WaitFor("请输入外接联系人的电话号码！");
            // Five digits, thirteen digits and a number containing a letter are each refused with
            // the same message.
            string[] wrong = { "12345", "1234567890123", "2345678a" };
            for (int i = 0; i < wrong.Length; i++)
            {
                number.Text = wrong[i];
                Ui.Click(dialog, "esButton1");
                boxes.WaitFor("请正确输入电话号码！", i + 1);
            }
            Assert.AreEqual(-1, Array.FindIndex(server.Lines, before, delegate(string l) { return l.StartsWith("< TRANSFER"); }));
            // An eleven-digit number passes. The TRANSFER frame carries the channel, the number
            // and the call's GUID.
            number.Text = "01012345678";
            Ui.Click(dialog, "esButton1");
            server.WaitLine("< TRANSFER|1|01012345678|" + call + "|");
            boxes.WaitFor("已转接到外线 01012345678");
            Ui.WaitFor(delegate { return !dialog.Visible; }, "the dialog to close");
            Assert.AreEqual(DialogResult.OK, dialog.DialogResult);
            dialog.Dispose();
        }

        [Test]
        public void OutsideTransferOfACallNotHeldStaysOpen()
        {
            StartService();
            // The server holds no call with this GUID, so the transfer fails with a message, the
            // dialog stays open, and Close afterwards leaves Cancel.
            ReCallOut dialog = Show(new ReCallOut(Guid.NewGuid()));
            Ui.Get<Control>(dialog, "esTextEdit1").Text = "13912345678";
            Ui.Click(dialog, "esButton1");
            boxes.WaitFor("不能转接到外线 13912345678");
            Ui.Pump(300);
            Assert.IsTrue(dialog.Visible);
            dialog.Close();
            Assert.AreEqual(DialogResult.Cancel, dialog.DialogResult);
            dialog.Dispose();
        }
    }
}
