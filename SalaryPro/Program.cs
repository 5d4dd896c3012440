/*
 * Reads the ServiceType app setting into the synch form's static service type, then runs the form
 * that Lib.ShowForms.GetForm returns for the first command-line argument.
 */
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
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AccWebSiteSynch.frmWebSiteSynch._ServiceType = (AccWebSiteSynch.frmWebSiteSynch.ServiceType)Enum.Parse(typeof(AccWebSiteSynch.frmWebSiteSynch.ServiceType), System.Configuration.ConfigurationManager.AppSettings["ServiceType"]);
            // Launching with no arguments throws here.
            Application.Run(Lib.ShowForms.GetForm(args[0]));
        }
    }
}
