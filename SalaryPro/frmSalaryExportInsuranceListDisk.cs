/*
 * Exports a monthly insurance list to two FoxPro-style .dbf tables. The user picks a month,
 * branch, list number and description, and the show button fills two dataset tables from stored
 * procedures; those tables feed the two grids. The export button creates DSKKAR00 and DSKWOR00 in
 * a Temp folder under the application path through the Visual FoxPro OLE DB provider. It then
 * inserts the rows already held in those dataset tables and copies both .dbf files to a folder the
 * user chooses. Export writes only what the last show loaded, so show must run first for any rows
 * to appear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using CONVERTLib;
using Lib;
using Lib.Permission;

namespace SalaryPro {
    public partial class frmSalaryExportInsuranceListDisk : Lib.frmBase {
        public frmSalaryExportInsuranceListDisk() {
            InitializeComponent();
            ControlArray = new List<Control> {
                                  xMonthTextBox,
                                  cmxTaxUnit,
                                  tbListNo,
                                  tbComments,
                                  button2
                              };
            // Both grids only display data; the export reads from the dataset, not from the grid
            // cells.
            dgWORK.ReadOnly = dgDSK.ReadOnly = true;
            // The year box is read-only, and the show handler reads Util.xCurPeriodYear directly,
            // so this text is for display only.
            xYearTextBox.Text = Util.xCurPeriodYear;
            Navigator = vshNavigator1;
            vshNavigator1.SelectPrintKey = "SalaryInsuranceListDisk";
        }

        private void frmSalaryExportInsuranceListDisk_Load(object sender, System.EventArgs e) {
        }

        private void button2_Click(object sender, System.EventArgs e) {
            Close();
        }

        private void lbPeriod_OnKeyEnterPress(object sender, KeyPressEventArgs e) {
        }


        #region FillAction
        public override bool FillAction() {
            // All four adapters get the same connection string before any fill, so the lookups and
            // the later stored-procedure fills hit one database.
            tMonthTableAdapter.Connection.ConnectionString = tSalaryBranchTableAdapter.Connection.ConnectionString = spSalaryExportDSKKAR00TableAdapter.Connection.ConnectionString = spSalaryExportDSKWOR00TableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();

            // Branches are loaded with argument 1, and bsBranch also filters on xKind = 1, so the
            // branch combo shows only those rows.
            tSalaryBranchTableAdapter.Fill(dsSalaryPro.tSalaryBranch, 1);
            tMonthTableAdapter.Fill(this.dsSalaryPro.tMonth, 0, (int)SearchForm.tQuestion);

            return base.FillAction();
        } 
        #endregion


        private void frmSalaryExportInsuranceListDisk_Load_1(object sender, System.EventArgs e) {
            this.xMonthTextBox.SelectedValue = Util.xCurMonth;
            vshNavigator1.CanUser = can;
        }

        private void btnOk_Click(object sender, System.EventArgs e) {
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e) {
            Close();
        }

        private void button2_Click_1(object sender, System.EventArgs e) {

            // An empty list number stops here and moves focus to the box without a message; no
            // other input is checked before parsing.
            if (tbListNo.Text == "") {
                tbListNo.Focus();
                return;
            }

            // Both fills get identical arguments, so header and employee rows share the same year,
            // month, description, branch and list number. ClearBeforeFill is set, so each show
            // replaces the previous results. int.Parse throws if ComboNotZero returns non-numeric
            // text.
            spSalaryExportDSKKAR00TableAdapter.Fill(this.dsSalaryPro.spSalaryExportDSKKAR00, int.Parse(Util.xCurPeriodYear), int.Parse(Util.ComboNotZero(this.xMonthTextBox.SelectedValue)), tbComments.Text, int.Parse(Util.ComboNotZero(this.cmxTaxUnit.SelectedValue)), tbListNo.Text);
            spSalaryExportDSKWOR00TableAdapter.Fill(this.dsSalaryPro.spSalaryExportDSKWOR00, int.Parse(Util.xCurPeriodYear), int.Parse(Util.ComboNotZero(this.xMonthTextBox.SelectedValue)), tbComments.Text, int.Parse(Util.ComboNotZero(this.cmxTaxUnit.SelectedValue)), tbListNo.Text);
        }

        private void button1_Click(object sender, System.EventArgs e) {
            // Cancelling the folder dialog stops before any table is created.
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                return;

            string xTempPath = Util.AppPath + @"\Temp";

            if (!System.IO.Directory.Exists(xTempPath))
                System.IO.Directory.CreateDirectory(xTempPath);

            // TrimEnd with an empty array strips trailing white space from the chosen folder path.
            string xPath = folderBrowserDialog1.SelectedPath.TrimEnd(new char[0]);

            string connectString = "Provider=VFPOLEDB.1;Data Source=" + xTempPath;


            // Each CREATE TABLE runs through the provider's ExecScript stored procedure, with the
            // whole script passed as its one parameter.
            using (OleDbConnection conn = new OleDbConnection(connectString)) {
                using (OleDbCommand cmd = conn.CreateCommand()) {

                    conn.Open();
                    string script = @"create table DSKKAR00(
                DSK_ID v(10), 
                DSK_NAME v(100), 
                DSK_FARM v(100),  
                DSK_ADRS v(100), 
                DSK_KIND int, 
                DSK_YY int, 
                DSK_MM int, 
                DSK_LISTNO v(12), 
                DSK_DISC v(100), 
                DSK_NUM int, 
                DSK_TDD int, 
                DSK_TROOZ int,
                DSK_TMAH int,
                DSK_TMAZ int,
                DSK_TMASH int,
                DSK_TTOTL int,
                DSK_TBIME int,
                DSK_TKOSO int,
                DSK_BIC int,
                DSK_RATE int,
                DSK_PRATE double,
                DSK_BIMH int,
                MON_PYM v(3)
                )";
                    // Removing the line breaks joins the column definitions into one line; the
                    // commas still separate them.
                    script = script.Replace("\r\n", string.Empty);
                    OleDbParameter parameter = new OleDbParameter("script", script);


                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "ExecScript";

                    cmd.Parameters.Add(parameter);
                    cmd.ExecuteNonQuery();
                }
            }

            using (OleDbConnection conn = new OleDbConnection(connectString)) {
                using (OleDbCommand cmd = conn.CreateCommand()) {

                    conn.Open();
                    string script = @"create table DSKWOR00(
                DSW_ID v(10), 
                DSW_YY int, 
                DSW_MM int, 
                DSW_LISTNO v(12), 
                DSW_ID1 v(10), 
                DSW_FNAME v(100), 
                DSW_LNAME v(100), 
                DSW_DNAME v(100), 
                DSW_IDNO v(15), 
                DSW_IDPLC v(100), 
                DSW_IDATE v(8),
                DSW_BDATE v(8),
                DSW_SEX  v(3),
                DSW_NAT  v(10),
                DSW_OCP v(100),
                DSW_SDATE v(8),
                DSW_EDATE v(8),
                DSW_DD int,
                DSW_ROOZ int,
                DSW_MAH int,
                DSW_MAZ int,
                DSW_MASH int,
                DSW_TOTL int,
                DSW_BIME int,
                DSW_PRATE int,
                DSW_JOB v(6),
                PER_NATCOD v(10)
                )";
                    script = script.Replace("\r\n", string.Empty);
                    OleDbParameter parameter = new OleDbParameter("script", script);


                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "ExecScript";

                    cmd.Parameters.Add(parameter);
                    cmd.ExecuteNonQuery();
                }
            }
            // Only the row inserts and the copies are inside this try; a failure while creating
            // the tables above is not caught here.
            try {
                DataSetIntoDBF(xTempPath, "DSKKAR00", dsSalaryPro.spSalaryExportDSKKAR00);
                DataSetIntoDBF(xTempPath, "DSKWOR00", dsSalaryPro.spSalaryExportDSKWOR00);

                // Passing true overwrites any same-named .dbf already in the target folder.
                System.IO.File.Copy(xTempPath + @"\DSKKAR00.dbf", xPath + @"\DSKKAR00.dbf", true);
                System.IO.File.Copy(xTempPath + @"\DSKWOR00.dbf", xPath + @"\DSKWOR00.dbf", true);
            }
            catch (Exception) {
                MsgLib.Note("خطا در انتقال اطلاعات به فایل های لیست دیسک بیمه.");
                return;
            }
            MsgLib.Note("فایل های لیست دیسک با موفقیت ایجاد شد.");
        }

        /// <summary>
        /// Writes each row of dt as one INSERT into fileName without a column list, so the values
        /// must arrive in CREATE TABLE order. Only columns starting with PER_, DSW_, DSK_ or MON_
        /// are kept, in the DataTable's own column order. For example, xDecPrice and xPaidPrice
        /// from the employee table are skipped.
        /// </summary>
        public static void DataSetIntoDBF(string path, string fileName, DataTable dt) {
            ArrayList fieldName = new ArrayList();
            if (System.IO.File.Exists(path + fileName + ".dbf")) {
                System.IO.File.Delete(path + fileName + ".dbf");
            }

            OleDbConnection conn = new OleDbConnection(GetConnection(path));
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;
            conn.Open();
            foreach (DataColumn dc in dt.Columns) {
                string colName = "";
                if (dc.ColumnName.StartsWith("PER_") || dc.ColumnName.StartsWith("DSW_") || dc.ColumnName.StartsWith("DSK_") || dc.ColumnName.StartsWith("MON_"))
                    colName = dc.ColumnName;
                else
                    continue;

                fieldName.Add(colName);
            }

            string quo = "'";
            string value = "";


            foreach (DataRow dr in dt.Rows) {
                string strins = "insert into " + fileName + " values(";
                for (int i = 0; i < fieldName.Count; i++) {
                    // String columns are wrapped in single quotes; every other type is written
                    // bare as a number.
                    if (dt.Columns[fieldName[i].ToString()].DataType.ToString() == "System.String")
                        quo = "'";
                    else
                        quo = "";
                    try {
                        // String values are escaped first, and only non-empty results go through
                        // WinToIran.
                        if (dt.Columns[fieldName[i].ToString()].DataType.ToString() == "System.String") {
                            value = ReplaceEscape(dr[fieldName[i].ToString()].ToString());
                            if (value != "") {
                                ConvertorClass converter = new ConvertorClass();
                                value = converter.WinToIran(value);
                            }
                        }
                        else {
                            // Non-string values are written as whole numbers. A value that does
                            // not parse as Int64, such as 12.5 or an empty DBNull string, leaves
                            // number at 0, so 0 is written.
                            Int64 number = 0;
                            Int64.TryParse(dr[fieldName[i].ToString()].ToString(), out number);
                            value = number.ToString();
                        }

                    }
                    catch (Exception) { }

                    // Each value gets a trailing comma, e.g. "values('A',3," after two columns.
                    strins = strins + quo + value + quo + ",";
                }
                // Drops the last comma and closes the list, so "values('A',3," becomes
                // "values('A',3)".
                strins = strins.Substring(0, strins.Length - 1) + ")";
                cmd.CommandText = strins;
                // Each row runs as its own command on the one open connection, which is closed
                // only after the last row.
                cmd.ExecuteNonQuery();
            }
            conn.Close();
        }

        private static string GetConnection(string path) {
            string strConnection = "Provider=VFPOLEDB.1;Data Source=" + path;
            return strConnection;
        }

        public static string ReplaceEscape(string str) {
            // Doubles single quotes so they stay inside the quoted literal, e.g. O'Neil becomes
            // O''Neil. Also strips curly quotes, angle brackets, ampersands and slashes, e.g. a/b
            // becomes ab.
            str = str.Replace("'", "''").Replace("‘", "").Replace("’", "").Replace("<", "").Replace(">", "").Replace("&", "").Replace("/", "");

            return str;
        }
    }
}
