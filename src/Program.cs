using System;
using System.Windows.Forms;

namespace CSScreenRecorderExampleVB
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var form = new frmMain();
            // Under Mono, the loop of Application.Run(form) doesn't end when the window closes while a recording pumps
            // messages: this loop ends once the window has closed and the loop is idle again.
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                if (form.IsDisposed)
                {
                    Application.Idle -= idle;
                    Application.ExitThread();
                }
            };
            Application.Idle += idle;
            form.Show();
            Application.Run();
        }
    }
}
