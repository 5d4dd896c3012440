/*
 * Loads monthly salary tax data for one tax unit and either shows it in grids or writes it to two
 * comma-separated text files. FillAction points the table adapters at the connection string from
 * Datum.Organ.GetConnectionStr and loads the unit and month lists. The Load handler selects the
 * current month and groups the list grid's columns under three merged headers. The radio buttons
 * choose the tab page and the navigator the base form uses, and the show button fills only the
 * tables behind that page. The create-files button reloads the file-page tables and hands each to
 * CreateAndFilltxtFile, which writes one line per row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lib;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using Components;

namespace SalaryPro
{
    public partial class frmSalaryExportTaxList : frmBase
    {
        public frmSalaryExportTaxList()
        {
            InitializeComponent();
            ControlArray = new List<Control> { xMonthTextBox, cmxTaxUnit, button2 };
            dgWH.ReadOnly = dgWP.ReadOnly = true;
            // The year box is read-only in the designer, so this current-period year is the value
            // later used in the export file names.
            xYearTextBox.Text = Util.xCurPeriodYear;
            vshNavigator1.SelectPrintKey = "SalaryTax";
            // These replace the designer values, so vshNavigator1, which the designer left without
            // navigation buttons, shows them too.
            vshNavigator1.ShowIObuttons = vshNavigator2.ShowIObuttons = vshNavigator.ShowIOKind.Both;
            vshNavigator1.ShowNavigationButtons = vshNavigator2.ShowNavigationButtons = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lbPeriod_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
        }

        public override bool FillAction()
        {
            spSalaryExportTaxTableAdapter.Connection.ConnectionString = tSalaryBranchTableAdapter.Connection.ConnectionString = spSalaryExportWPTableAdapter.Connection.ConnectionString = spSalaryExportWHTableAdapter.Connection.ConnectionString = tMonthTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
            // Passing 2 matches bsBranch's filter xKind = 2, so the tax-unit combo lists only
            // those rows.
            tSalaryBranchTableAdapter.Fill(dsSalaryPro.tSalaryBranch, 2);

            tMonthTableAdapter.Fill(dsSalaryPro.tMonth, 0, (int)SearchForm.tQuestion);
            return true;
        }

        private void frmSalaryExportTaxList_Load(object sender, EventArgs e)
        {
            vshNavigator1.CanUser = vshNavigator2.CanUser = can;
            xMonthTextBox.SelectedValue = Util.xCurMonth;

            // The designer leaves MergedColumns null, so the list must exist before the group
            // headers are added.
            dgSalaryTax.MergedColumns = new List<DataGridViewMrg.DataGridViewMergeColumn>();

            // Three header groups are built: six current-month columns, the six matching
            // all-income columns, and the two tax columns. x_, xPersonelNo and xPersonelName stay
            // outside every group.
            List<DataGridViewColumn> gridColumns = new List<DataGridViewColumn>();
            gridColumns.AddRange(new List<DataGridViewColumn>() 
            {                                                                       
                    xMostamerIncDataGridViewTextBoxColumn1,
                    xGhMostamerIncDataGridViewTextBoxColumn,
                    xEidPriceDataGridViewTextBoxColumn1,
                    xLeaveRemPriceDataGridViewTextBoxColumn1,
                    xIncInMonthDataGridViewTextBoxColumn,
                    xYearIncDataGridViewTextBoxColumn
                        });

            dgSalaryTax.MergedColumns.Add(new DataGridViewMrg.DataGridViewMergeColumn("Mashmool", "مشمول مالیات", gridColumns));

            List<DataGridViewColumn> gridColumns1 = new List<DataGridViewColumn>();
            gridColumns1.AddRange(new List<DataGridViewColumn>() 
            {                                                                       
                    xAllMostamerIncDataGridViewTextBoxColumn,
                    xAllGhMostamerIncDataGridViewTextBoxColumn,
                    xAllEidPriceDataGridViewTextBoxColumn,
                    xAllLeaveRemPriceDataGridViewTextBoxColumn,
                    xAllIncInMonthDataGridViewTextBoxColumn,
                    xAllYearIncDataGridViewTextBoxColumn
                        });

            dgSalaryTax.MergedColumns.Add(new DataGridViewMrg.DataGridViewMergeColumn("AllCols", "مشمول و غیر مشمول مالیات", gridColumns1));

            List<DataGridViewColumn> gridColumns2 = new List<DataGridViewColumn>();
            gridColumns2.AddRange(new List<DataGridViewColumn>() 
            {                                                                       
                    xYearTaxDataGridViewTextBoxColumn,
                    xTaxPriceDataGridViewTextBoxColumn
                        });

            dgSalaryTax.MergedColumns.Add(new DataGridViewMrg.DataGridViewMergeColumn("tax", "مالیات", gridColumns2));

            GUI.SetDataGridView(dgSalaryTax , false,Color.WhiteSmoke);
            dgSalaryTax.ColumnHeadersHeight = 60;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// بارگزاری دیتا
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {



            // Only the page on screen is loaded; the summary page has no branch here, so showing
            // it loads nothing.
            if (tabControl1.SelectedTab == tbFile)
            {
                // WP rows depend only on the tax unit, while WH rows also take year, month and
                // period. int.Parse throws FormatException if ComboNotZero's result is not an
                // integer string.
                spSalaryExportWPTableAdapter.Fill(dsSalaryPro.spSalaryExportWP,
                                                       int.Parse(Util.ComboNotZero(cmxTaxUnit.SelectedValue)));


                spSalaryExportWHTableAdapter.Fill(dsSalaryPro.spSalaryExportWH,
                                                       int.Parse(Util.xCurPeriodYear),
                                                       int.Parse(Util.ComboNotZero(xMonthTextBox.SelectedValue)),
                                                       int.Parse(Util.ComboNotZero(cmxTaxUnit.SelectedValue)),
                                                       Util.xCurPeriod_);
            }
            else if (tabControl1.SelectedTab == tpList)
            {



                // The year comes from Util rather than the year box; both hold the same text
                // because the constructor copies it.
                spSalaryExportTaxTableAdapter.Fill(dsSalaryPro.spSalaryExportTax,
                                                       int.Parse(Util.xCurPeriodYear),
                                                       int.Parse(Util.ComboNotZero(xMonthTextBox.SelectedValue)),
                                                       int.Parse(Util.ComboNotZero(cmxTaxUnit.SelectedValue)),
                                                       Util.xCurPeriod_);
            }
        }

        /// <summary>
        /// ایجاد فایل مالیات
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SaveFileDialog sv = new SaveFileDialog();
            sv.DefaultExt = "txt";
            sv.CheckFileExists = false;
            sv.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            if (sv.ShowDialog() != DialogResult.OK)
                return;

            // Rebuilds the folder part with a trailing backslash by dropping the last path
            // segment; the path may be split by '\\' or '/'.
            List<string> pathParts = sv.FileName.Split(new char[] { '\\', '/' }).ToList();
            string xpath = "";

            // For D:\exp\tax.txt the parts are D:, exp and tax.txt, so xpath becomes D:\exp\ and
            // tax.txt is kept as the name suffix.
            for (int i = 0; i < pathParts.Count - 1; i++)
                xpath += pathParts[i] + "\\";

            // Unboxing needs SelectedValue to be a boxed long. With month 3 and the name above
            // this gives D:\exp\WP<year>03tax.txt, and the WH path differs only in its prefix.
            string xpathWp = xpath + "WP" + xYearTextBox.Text + ((long)xMonthTextBox.SelectedValue).ToString("00") + pathParts.Last();
            string xpathWh = xpath + "WH" + xYearTextBox.Text + ((long)xMonthTextBox.SelectedValue).ToString("00") + pathParts.Last();
            
            // The two tables are loaded again for the chosen month and unit (the file tab is the one
            // shown while this button is visible), then written.
            button2_Click_1(sender, e);
            CreateAndFilltxtFile(xpathWp, dsSalaryPro.spSalaryExportWP);
            CreateAndFilltxtFile(xpathWh, dsSalaryPro.spSalaryExportWH);
            // Reached only when both writes return without throwing.
            MsgLib.Note("فایل های مالیات با موفقیت ایجاد شد.");
        }    

        /// <summary>
        /// Each row becomes one line of columns from index 1 on, each converted with ToString and
        /// joined by unquoted commas; column 0 is never written. A row (7, 12, "A") gives
        /// "12,A\r\n", and DBNull becomes an empty field.
        /// </summary>
        public static void CreateAndFilltxtFile(string path, DataTable dt)
        {
            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }

            string xstrfile = "";
            string xstrrows = "";
            foreach (DataRow dr in dt.Rows)
            {
                xstrrows = "";
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    if (j == 0)
                    { }
                    else
                        xstrrows = xstrrows + dr[dt.Columns[j].ToString()].ToString() + ",";
                }
                // This drops the trailing comma. With fewer than two columns the string is empty
                // and Substring throws ArgumentOutOfRangeException.
                xstrrows = xstrrows.Substring(0, xstrrows.Length - 1);
                xstrfile = xstrfile + xstrrows + "\r\n";
            }

            // CreateText followed by Close leaves an empty file, so an empty table still yields a
            // zero-length file.
            System.IO.StreamWriter objSf = System.IO.File.CreateText(path);
            objSf.Close();

            // AppendAllText writes UTF-8 without a byte order mark.
            System.IO.File.AppendAllText(path, xstrfile);
        }

        private static String GetConnection(String path)
        {
            // The path is inserted as-is after Data Source for the VFPOLEDB.1 provider.
            return "Provider=VFPOLEDB.1;Data Source=" + path;
        }

        public static string ReplaceEscape(string str)
        {
            // Each single quote is doubled, as inside SQL string literals: it's becomes it''s.
            str = str.Replace("'", "''");
            return str;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The navigator is picked from the page shown before SelectedIndex changes below.
            // Because the handler also runs for the button being cleared, a later call picks the
            // navigator of the new page.
            if (tabControl1.SelectedTab == tpList)
                Navigator = vshNavigator1;
            else
                Navigator = vshNavigator2;

            // The create-files button is offered only while the file option is checked.
            button1.Visible = radioButton2.Checked;
            // radioButton2 maps to page 0 (file), radioButton1 to 1 (list) and radioButton3 to 2
            // (summary). The designer shrinks the tab strip to one pixel, so these buttons are how
            // pages change.
            tabControl1.SelectedIndex = radioButton2.Checked ? 0 : radioButton1.Checked ? 1 : 2;
        }

        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
            // Each parameter is set only if the report defines it. With month text M and year text
            // Y, xYearMonth becomes "M Y".
            if (FReport.Parameters.FindByName("xYearMonth") != null)
                FReport.SetParameterValue("xYearMonth", xMonthTextBox.Text + " " + xYearTextBox.Text);

            if (FReport.Parameters.FindByName("xBranchName") != null)
                FReport.SetParameterValue("xBranchName", cmxTaxUnit.Text);
        }
    }

}
