using System;
using System.Windows.Forms;

namespace Right_Click_Enhancer_Professional
{
    internal static class Program
    {
        /// <summary>
        ///     Main entry point of application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, so it comes before the main form.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
