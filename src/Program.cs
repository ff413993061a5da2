using System;
using System.Windows.Forms;

namespace FastLearner
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any form is created, so this call comes first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main form closes; the message loop runs on this STA thread.
            Application.Run(new frmMain());
        }
    }
}
