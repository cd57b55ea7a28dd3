// Example: a form hosting the SolneTec ActiveX control that calls one of its methods and shows the
// result, or the exception when no control could be created (there is no COM under Mono).
using System;
using System.Windows.Forms;
using AxCybeTro;

namespace AxSolneTecHost
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form form = new Form();
            form.Text = "SolneTec";
            form.ClientSize = new System.Drawing.Size(480, 130);
            // The form holds the control but does not show it: under Mono, AxHost cannot create a
            // window (there is no COM), and the control shows nothing of its own.
            AxSolneTec control = new AxSolneTec();
            Label result = new Label();
            result.SetBounds(10, 60, 460, 60);
            Button call = new Button();
            call.Text = "AcsSetTimer";
            call.SetBounds(10, 10, 100, 28);
            call.Click += delegate
            {
                try
                {
                    result.Text = "AcsSetTimer: " + control.AcsSetTimer(0, 1000);
                }
                catch (AxHost.InvalidActiveXStateException ex)
                {
                    result.Text = ex.GetType().Name + ": " + ex;
                }
            };
            form.Controls.AddRange(new Control[] { call, result });
            Application.Run(form);
        }
    }
}
