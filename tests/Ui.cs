using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace VoicePlatform.Tests
{
    /// <summary>
    /// Drives the forms in this process as a user would: pumps the message loop while waiting,
    /// clicks enabled buttons and reads the forms' own controls.
    /// </summary>
    static class Ui
    {
        public static void WaitFor(Func<bool> condition, string what, int milliseconds = 10000)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > until)
                {
                    Assert.Fail("timed out waiting for " + what);
                }
                Pump(20);
            }
        }

        /// <summary>
        /// Waits until one of the lines starts with start.
        /// </summary>
        public static void WaitForStart(Func<string[]> lines, string start)
        {
            WaitFor(delegate { return Array.Exists(lines(), delegate(string l) { return l.StartsWith(start); }); }, "a line starting " + start);
        }

        public static void Pump(int milliseconds)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < until);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// A mouse click: only an enabled, visible button takes it. Mono enables the windows again
        /// only a little after a message box has closed, so this waits for that first.
        /// </summary>
        public static void Click(object owner, string button)
        {
            Button control = Get<Button>(owner, button);
            WaitFor(delegate { return control.Enabled && control.Visible; }, button + " to take a click", 2000);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static string Text(object owner, string control)
        {
            return Get<Control>(owner, control).Text;
        }
    }

    /// <summary>
    /// Answers each message box shown while it is in use, from whichever thread shows it, and keeps
    /// their texts.
    /// </summary>
    class MessageBoxes : IDisposable
    {
        static readonly Type boxType = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
        readonly List<string> texts = new List<string>();
        readonly List<Form> answered = new List<Form>();
        readonly System.Threading.Timer timer;
        public DialogResult Answer = DialogResult.OK;

        public MessageBoxes()
        {
            timer = new System.Threading.Timer(delegate { AnswerOpenBoxes(); }, null, 100, 100);
        }

        void AnswerOpenBoxes()
        {
            Form[] open;
            try
            {
                open = new Form[Application.OpenForms.Count];
                ((System.Collections.ICollection)Application.OpenForms).CopyTo(open, 0);
            }
            catch (Exception)
            {
                return; // the collection changed while it was copied; the next tick sees it
            }
            foreach (Form form in open)
            {
                if (form == null || form.GetType() != boxType || !form.IsHandleCreated)
                {
                    continue;
                }
                lock (texts)
                {
                    if (answered.Contains(form))
                    {
                        continue;
                    }
                    answered.Add(form);
                    texts.Add((string)boxType.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                }
                DialogResult answer = Answer;
                form.BeginInvoke((MethodInvoker)delegate { form.DialogResult = answer; });
            }
        }

        public string[] Texts
        {
            get { lock (texts) { return texts.ToArray(); } }
        }

        /// <summary>
        /// Waits, pumping this thread, until that many message boxes containing text were answered.
        /// </summary>
        public void WaitFor(string text, int times = 1)
        {
            Ui.WaitFor(delegate { return Array.FindAll(Texts, delegate(string t) { return t.Contains(text); }).Length >= times; }, "message box \"" + text + "\"");
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
