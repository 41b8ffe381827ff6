using System;
using System.Windows.Forms;

namespace CSScreenRecorderExampleVB
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
