using System;
using System.Windows.Forms;

namespace SalaryPro
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Visual styles must be enabled before any window is created to take effect.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Lib.ShowForms.GetForm(args[0]));
        }
    }
}
