/*
 * Runs the agent client against a LoopbackServer bound to the server's port, so a test can push
 * raw frames to a signed-in client. Setup clicks start, waits for the client's CONN frame, answers
 * with a KEY frame and waits for the running state. Teardown ends the reader thread before it
 * disposes the form, the message boxes and the listener.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Valdalor.Base.WinUI;

namespace VoicePlatform.Tests
{
    /// <summary>
    /// Server frames the stand-in never sends, from a plain listener in its place.
    /// </summary>
    [TestFixture]
    public class AgentClientLoopbackTests
    {
        LoopbackServer server;
        MessageBoxes boxes;
        VoiceClientSetup client;

        [SetUp]
        public void StartSignedIn()
        {
            // Start writes the fields back into this copy, so every test restores it from the
            // source file first.
            File.Copy(Path.Combine(Paths.Root, "Valdalor.Base.WinUI/VoiceClientDS.Xml"), Path.Combine(Paths.Bin, "VoiceClientDS.Xml"), true);
            server = new LoopbackServer();
            boxes = new MessageBoxes();
            client = AgentClientTests.Show(new VoiceClientSetup());
            Ui.Click(client, "esButton1");
            server.Reader.WaitFor("CONN|1|");
            server.Send("KEY|" + Guid.NewGuid());
            Ui.WaitFor(delegate { return Ui.Get<Control>(client, "esButton2").Enabled; }, "the running state");
        }

        [TearDown]
        public void Close()
        {
            AgentClientTests.Disconnect(client);
            client.Dispose();
            boxes.Dispose();
            server.Dispose();
        }

        [Test]
        public void MalformedOrRepeatedQueuedCallIsDropped()
        {
            // With timer1 stopped, all four SHOW frames are queued before the client drains any.
            // Only two rows may result: the frame with no GUID field and the repeat of one GUID
            // add nothing. The extra 1.5 s pump shows that no late row follows.
            Timer drain = Ui.Get<Timer>(client, "timer1");
            drain.Stop();
            server.Send("SHOW|01012345678");
            string call = "SHOW|13800138000|" + Guid.NewGuid();
            server.Send(call);
            server.Send(call);
            server.Send("SHOW|02188886666|" + Guid.NewGuid());
            drain.Start();
            DataGridView grid = Ui.Get<DataGridView>(client, "esGrid1");
            Ui.WaitFor(delegate { return grid.Rows.Count == 2; }, "two calls");
            Ui.Pump(1500);
            Assert.AreEqual(2, grid.Rows.Count);
        }

        [Test]
        public void BackShowsItsText()
        {
            server.Send("BACK|0|请马上回到座席");
            boxes.WaitFor("请马上回到座席");
        }
    }
}
