using System;
using System.Configuration;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using FastReport;

namespace Lib
{
    /// <summary>
    /// How a report goes out: shown in the viewer first, or printed at once.
    /// </summary>
    public enum PrintKind { Indirect, Direct }

    /// <summary>
    /// The report viewer: the report's prepared pages, with a print button.
    /// </summary>
    public class frmShowFReport : Form
    {
        public TextBox tbPages = new TextBox { Name = "tbPages", Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        public Button btnPrint = new Button { Name = "btnPrint", Text = "چاپ", Dock = DockStyle.Top };

        public Report Report { get; }

        public frmShowFReport(Report report, Form ownerForm, vshNavigator navigator, string title)
        {
            Report = report;
            Text = title;
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(tbPages);
            Controls.Add(btnPrint);
            report.Prepare();
            var text = new StringBuilder();
            for (int i = 0; i < report.PreparedPages.Count; i++)
                text.Append(report.PreparedPages[i]).AppendLine("———— " + (i + 1) + " / " + report.PreparedPages.Count + " ————");
            tbPages.Text = text.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
            btnPrint.Click += (o, e) => { if (PrintDirectly(Report)) Close(); };
        }

        /// <summary>
        /// Sets the general parameters the report defines: xFormTitle (the calling form's title),
        /// xToday (today in the Persian calendar, yyyy/MM/dd) and xUser_ (the current user).
        /// </summary>
        public static void SetGeneralParameter(Report report, string formTitle)
        {
            var pc = new PersianCalendar();
            var today = DateTime.Today;
            Set(report, "xFormTitle", formTitle);
            Set(report, "xToday", pc.GetYear(today) + "/" + pc.GetMonth(today).ToString("00") + "/" + pc.GetDayOfMonth(today).ToString("00"));
            Set(report, "xUser_", ConfigurationManager.AppSettings["CurrentUser"]);
        }

        private static void Set(Report report, string name, object value)
        {
            if (report.Parameters.FindByName(name) != null) report.SetParameterValue(name, value);
        }

        /// <summary>
        /// Prints the report on its printer without showing it; true when printed.
        /// </summary>
        public static bool PrintDirectly(Report report)
        {
            try
            {
                report.Prepare();
                report.Print();
                return true;
            }
            catch (Exception e)
            {
                MsgLib.Alarm("چاپ انجام نشد: " + e.Message);
                return false;
            }
        }
    }
}
