using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Lib;

namespace AccountingGold
{
    /// <summary>
    /// The print dialog of a print key: which of the key's reports (table tReport), how many copies,
    /// on which printer, and whether it is shown first or printed at once.
    /// </summary>
    public class frmPayIOPrintDialog : frmBaseDialog
    {
        /// <summary>The name offered when no printer is installed (as under Mono here).</summary>
        public const string DefaultPrinter = "DefaultPrinter";

        public ComboBox cbReport = new ComboBox { Name = "cbReport", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
        public ComboBox cbPrinter = new ComboBox { Name = "cbPrinter", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
        // Left to right: Mono's number box draws no digits when it inherits the dialog's right to left.
        public NumericUpDown nudCopies = new NumericUpDown { Name = "nudCopies", Minimum = 1, Maximum = 99, Width = 80, RightToLeft = RightToLeft.No };
        public RadioButton rbShow = new RadioButton { Name = "rbShow", Text = "نمایش پیش از چاپ", Checked = true, AutoSize = true };
        public RadioButton rbDirect = new RadioButton { Name = "rbDirect", Text = "چاپ مستقیم", AutoSize = true };

        public Form OwnerForm { get; set; }
        public vshNavigator FormNavigator { get; set; }

        public int CopyCount
        {
            get { return (int)nudCopies.Value; }
            set { nudCopies.Value = Math.Max(nudCopies.Minimum, Math.Min(nudCopies.Maximum, value)); }
        }

        public string SelectedPrinter { get { return cbPrinter.Text; } }
        public PrintKind PrintViewKind { get { return rbDirect.Checked ? PrintKind.Direct : PrintKind.Indirect; } }

        /// <summary>The chosen report's file, relative to Util.FReportPath; null when the key has none.</summary>
        public string xReportPath { get { return cbReport.SelectedValue as string; } }

        public frmPayIOPrintDialog(string key)
        {
            Text = "چاپ";
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            var layout = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            foreach (var (caption, control) in new (string, Control)[] { ("گزارش", cbReport), ("چاپگر", cbPrinter), ("تعداد نسخه", nudCopies), ("", rbShow), ("", rbDirect) })
            {
                layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
                layout.Controls.Add(control);
            }
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnOk, btnCancel });
            Controls.Add(layout);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            btnOk.Click += btnOk_Click;

            cbReport.DisplayMember = "xTitle";
            cbReport.ValueMember = "xPath";
            cbReport.DataSource = DataTier.GetTableData("select xTitle, xPath from tReport where xKey = @xKey order by x_", CommandType.Text, new SqlParameter("@xKey", key));

            cbPrinter.Items.AddRange(Printers());
            var current = new PrinterSettings().PrinterName;
            cbPrinter.SelectedIndex = Math.Max(0, cbPrinter.Items.IndexOf(current));
        }

        /// <summary>The installed printers, or the default name when there are none.</summary>
        private static string[] Printers()
        {
            string[] installed;
            try { installed = PrinterSettings.InstalledPrinters.Cast<string>().ToArray(); }
            catch (Exception) { installed = new string[0]; }
            return installed.Length > 0 ? installed : new[] { DefaultPrinter };
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (xReportPath == null)
            {
                MsgLib.Alarm("هیچ گزارشی برای این فرم تعریف نشده است.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
