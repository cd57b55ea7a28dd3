/*
 * Checks three static members of VoiceService: the area-code lookup, the reduction of HTML to
 * text, and the framing of a message written to the server stream. The socket test assigns a real
 * loopback connection to VoiceService's shared static fields, so it clears them again.
 */
using System.Net;
using System.Net.Sockets;
using NUnit.Framework;
using Valdalor.Base.WinUI;

namespace VoicePlatform.Tests
{
    [TestFixture]
    public class VoiceServiceTests
    {
        [Test]
        public void AreaCodeGivesItsRegionAndOnlyWholeCodesMatch()
        {
            Assert.AreEqual("浙江杭州", VoiceService.fnGetAddressByNum("0571"));
            Assert.AreEqual("北京", VoiceService.fnGetAddressByNum("010"));
            // Only a whole code with its leading zero matches. A code missing that digit, or a
            // full number that begins with a code, gives an empty string.
            Assert.AreEqual("", VoiceService.fnGetAddressByNum("571"));
            Assert.AreEqual("", VoiceService.fnGetAddressByNum("057188886666"));
        }

        [Test]
        public void ReplaceHtmlLeavesPlainText()
        {
            // Tags, the script with its body, the line break and the indentation all go. &amp;
            // becomes &, &nbsp; becomes a space, and the numeric entity is dropped.
            Assert.AreEqual("a&bc d", VoiceService.ReplaceHTML("<p>a&amp;b</p>\r\n  <script>alert(1)</script>c&nbsp;d&#8212;"));
        }

        [Test]
        public void SendToServerFramesUtf8AndDropsWithoutAConnection()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            TcpClient client = new TcpClient();
            client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            TcpClient peer = listener.AcceptTcpClient();
            try
            {
                VoiceService.MyClient = client;
                VoiceService.MyStrm = client.GetStream();
                VoiceService.MyCode = "1001";
                VoiceService.SendToServer("CONN", "张三");
                byte[] received = new byte[100];
                int read = peer.GetStream().Read(received, 0, received.Length);
                // "CONN|1001|张三|" is 4+1+4+1+6+1 = 17 bytes.
                Assert.AreEqual(17, read, "each Chinese character is three bytes");
                Assert.AreEqual("CONN|1001|张三|", System.Text.Encoding.UTF8.GetString(received, 0, read));

                VoiceService.MyClient = null;
                VoiceService.SendToServer("PAUSE", "");
                Assert.AreEqual(0, peer.Available);
            }
            finally
            {
                VoiceService.MyClient = null;
                VoiceService.MyStrm = null;
                client.Close();
                peer.Close();
                listener.Stop();
            }
        }
    }
}
