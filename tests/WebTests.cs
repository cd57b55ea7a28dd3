using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using NUnit.Framework;

namespace VoicePlatform.Tests
{
    /// <summary>
    /// The site's three pages, served by nginx and fastcgi-mono-server4 as the README starts them.
    /// </summary>
    [TestFixture]
    public class WebTests
    {
        const int Port = 18080;
        readonly string site = Path.Combine(Paths.Root, "out/site");
        /// <summary>
        /// This is 36 characters, the length the subfolder lookup matches on.
        /// </summary>
        const string FileId = "0123456789abcdef0123456789abcdef0123";

        /// <summary>
        /// Runs web/host (start DIR PORT | stop PORT).
        /// </summary>
        internal static void Host(string arguments)
        {
            // Runs the script through bash without shell execute, waits for it to finish, and
            // fails on any non-zero exit. A site that fails to start or stop therefore fails the
            // run here.
            using (Process host = Process.Start(new ProcessStartInfo("bash", Path.Combine(Paths.Root, "web/host") + " " + arguments) { UseShellExecute = false }))
            {
                host.WaitForExit();
                Assert.AreEqual(0, host.ExitCode, "web/host " + arguments);
            }
        }

        [TestFixtureSetUp]
        public void StartSite()
        {
            Directory.CreateDirectory(Path.Combine(site, "archive/sub/day1"));
            File.WriteAllText(Path.Combine(site, "archive/test-recording.WAV"), "direct");
            File.WriteAllText(Path.Combine(site, "archive/sub/day1/" + FileId + ".WAV"), "in subfolder");
            // A second archive folder after the first, holding the same recording.
            Directory.CreateDirectory(Path.Combine(site, "archive2/sub/day2"));
            File.WriteAllText(Path.Combine(site, "archive2/sub/day2/" + FileId + ".WAV"), "second folder");
            // Copies the shipped settings file and adds one esVoice_HistoryDir entry naming
            // archive2 just before the closing root tag. This gives the site a second archive
            // folder to search.
            File.WriteAllText(Path.Combine(site, "VoiceDS.Xml"), File.ReadAllText(Path.Combine(Paths.Root, "web/VoiceDS.Xml"))
                .Replace("</VoiceDS>", "<esVoice_HistoryDir><fldDir>archive2</fldDir></esVoice_HistoryDir></VoiceDS>"));
            Host("start " + Path.Combine(site, "web") + " " + Port);
        }

        [TestFixtureTearDown]
        public void StopSite()
        {
            Host("stop " + Port);
            File.Delete(Path.Combine(site, "archive/test-recording.WAV"));
            Directory.Delete(Path.Combine(site, "archive/sub"), true);
            Directory.Delete(Path.Combine(site, "archive2"), true);
            // Overwriting with the shipped file removes the archive2 entry added at setup.
            File.Copy(Path.Combine(Paths.Root, "web/VoiceDS.Xml"), Path.Combine(site, "VoiceDS.Xml"), true);
        }

        static HttpWebResponse Request(string page, string form = null)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Port + "/" + page);
            // Redirects are not followed, so the refresh test can see the 302 and its Location
            // header itself.
            request.AllowAutoRedirect = false;
            if (form != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(form);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.GetRequestStream().Write(body, 0, body.Length);
            }
            return (HttpWebResponse)request.GetResponse();
        }

        static string Get(string page)
        {
            using (StreamReader reader = new StreamReader(Request(page).GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        [Test]
        public void RecordingFoundDirectly()
        {
            Assert.AreEqual("direct", Get("getaddress.aspx?id=test-recording"));
        }

        [Test]
        public void RecordingFoundInASubfolderByItsLast36Characters()
        {
            // The id is sub\ plus the file id, escaped into the query. The same name also exists
            // under archive2, so getting "in subfolder" shows that the first archive folder is
            // searched before the second.
            Assert.AreEqual("in subfolder", Get("getaddress.aspx?id=" + Uri.EscapeDataString("sub\\" + FileId)));
        }

        [Test]
        public void NoIdOrNoSuchRecordingSendsTheDefaultSound()
        {
            string age = File.ReadAllText(Path.Combine(site, "web/voice/age.wav"));
            Assert.AreEqual(age, Get("getaddress.aspx"));
            // Replacing every 0 with f keeps the length at 36 but matches no planted file.
            Assert.AreEqual(age, Get("getaddress.aspx?id=" + Uri.EscapeDataString("sub\\" + FileId.Replace('0', 'f'))));
            Assert.AreEqual(age, Get("getaddress.aspx?id=no-such-recording"));
            // The real file id under a folder name that does not exist still gets the default
            // sound, so matching the last 36 characters alone is not enough.
            Assert.AreEqual(age, Get("getaddress.aspx?id=" + Uri.EscapeDataString("nosub\\" + FileId)));
        }

        [Test]
        public void IndexPagePlaysTheRecordingOfItsId()
        {
            StringAssert.Contains("src=\"getaddress.aspx?id=test-recording\"", Get("index.aspx?id=test-recording"));
        }

        [Test]
        public void ServerStatusFollowsTheVoiceServerProcessAndListsTheSettings()
        {
            string page = Get("ViewOnLineCustomer.aspx");
            StringAssert.Contains("没有运行", page);
            StringAssert.Contains("esVoice_HistoryDir", page);
            StringAssert.Contains("<td>archive</td>", page);

            // A copy of /bin/sleep named AppVoiceServer runs for 30 seconds, so a process of that
            // name is alive while the page is read.
            string copy = Path.Combine(Path.GetTempPath(), "AppVoiceServer");
            File.Copy("/bin/sleep", copy, true);
            using (Process server = Process.Start(copy, "30"))
            {
                try
                {
                    StringAssert.Contains("正在运行", Get("ViewOnLineCustomer.aspx"));
                }
                finally
                {
                    // The process is killed in finally so it does not outlive a failed assertion
                    // and change what later requests see.
                    server.Kill();
                }
            }
        }

        [Test]
        public void RefreshButtonReloadsThePage()
        {
            string page = Get("ViewOnLineCustomer.aspx");
            string form = "Button1=" + Uri.EscapeDataString("刷新");
            // Collects the hidden __VIEWSTATE and __EVENTVALIDATION fields; the \1 requires the id
            // to equal the name. Posting them back with Button1 makes the request a postback of
            // that button.
            foreach (Match hidden in Regex.Matches(page, "name=\"(__VIEWSTATE|__EVENTVALIDATION)\" id=\"\\1\" value=\"([^\"]*)\""))
            {
                form += "&" + hidden.Groups[1].Value + "=" + Uri.EscapeDataString(hidden.Groups[2].Value);
            }
            using (HttpWebResponse response = Request("ViewOnLineCustomer.aspx", form))
            {
                // Found is status 302: the button answers with a redirect to the same page rather
                // than rendering it.
                Assert.AreEqual(HttpStatusCode.Found, response.StatusCode);
                StringAssert.EndsWith("/ViewOnLineCustomer.aspx", response.Headers["Location"]);
            }
        }
    }
}
