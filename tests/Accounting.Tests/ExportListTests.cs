/*
 * Drives the monthly insurance disk list form and the tax list form against a saved salary
 * document, then checks their grids, printed pages and written files. The constructor resets
 * branches and jobs, reseeds persons and contracts through PayrollTests.Seed, fills each person's
 * identity fields, adds one insurance branch and one tax unit, and saves a document. Each test
 * then picks the current month and a branch by its id. Rows flattens chosen grid cells into
 * "|"-joined strings so a whole grid is compared in one assert. All walks a dialog's nested
 * controls so the save dialog's file name box and Save button can be found.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lib;
using Xunit;

namespace Accounting.Tests
{
    /// <summary>
    /// The insurance disk list and the tax list of the month, over a payroll document saved through its form: the two
    /// employees of cost centre 1 with 30,000,000 base salary each (see PayrollTests), insurance branch 1 and tax unit 2.
    /// </summary>
    public class ExportListTests
    {
        public ExportListTests()
        {
            // Branches and jobs are truncated with identity restart so the new job gets id 1,
            // which the update below stores in xJob_, and the two branches get ids 1 and 2, which
            // the tests select in cmxTaxUnit; Seed then recreates the persons the update fills.
            Ui.Query("truncate tSalaryBranch, tSalaryJob restart identity cascade");
            PayrollTests.Seed();
            // Worked example: for person code '101' the update gives national code '0010100000',
            // insurance code '9101' and ID number 101, the values the expected list rows and WP
            // lines carry. Kind 1 is the insurance branch with contract '001'; kind 2 is the tax
            // unit.
            Ui.Query(@"
                insert into tSalaryJob (xTitle, xClass, xInsCode) values ('حسابدار', 1, '241101');
                update tPerson set xFatherName = 'حسن', xNationalCode = '00' || xCode || '00000', xIDNo = xCode, xBirthDate = '1370/01/02', xSex = 'مرد',
                    xNationality = 'ایرانی', xInsuranceCode = '9' || xCode, xEmploymentStartDate = '1400/01/01', xJob_ = 1;
                insert into tSalaryBranch (xTitle, xKind, xIDNo, xContractNo, xCenter_) values ('شعبه بیمه', 1, '1234567', '001', 1), ('واحد مالیاتی', 2, '55', null, 1);");
            Ui.Run(() => PayrollTests.SavedDocument());
        }

        /// <summary>
        /// Each row becomes its cells in the given column order joined by "|"; a null or DBNull
        /// cell adds an empty field, so an unset cell shows as "||".
        /// </summary>
        private static string[] Rows(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => r.Cells[c].Value))).ToArray();
        }

        [Fact]
        public void The_insurance_list_loads_the_months_employer_and_employee_rows_once_a_list_number_is_typed()
        {
            Ui.Run(() =>
            {
                var form = (frmBase)ShowForms.GetForm("frmSalaryExportInsuranceListDisk");
                form.Show();
                PayrollTests.Find<ComboBox>(form, "xMonthTextBox").SelectedValue = long.Parse(Util.xCurMonth);
                PayrollTests.Find<ComboBox>(form, "cmxTaxUnit").SelectedValue = 1;
                var listNo = PayrollTests.Find<TextBox>(form, "tbListNo");
                var workers = PayrollTests.Find<DataGridView>(form, "dgWORK");
                // With the list number box empty, Show loads no rows and moves focus to that box;
                // the second click, after 77 and a comment are filled in, loads both lists.
                PayrollTests.Find<Button>(form, "button2").PerformClick();
                Assert.Equal(0, workers.RowCount);
                Assert.True(listNo.Focused);
                listNo.Text = "77";
                PayrollTests.Find<TextBox>(form, "tbComments").Text = "لیست آذر";
                PayrollTests.Find<Button>(form, "button2").PerformClick();
                // Each employee row has 30 days, a daily wage of 1,000,000 (30,000,000 / 30), pay
                // of 30,000,000 and a share of 2,100,000, then the job's insurance code and the
                // person's national code.
                Assert.Equal(new[] { "1234567|" + Util.xCurMonth + "|77|9101|علی|رضایی|حسن|30|1000000|30000000|0|30000000|2100000|241101|0010100000",
                    "1234567|" + Util.xCurMonth + "|77|9102|مینا|کریمی|حسن|30|1000000|30000000|0|30000000|2100000|241101|0010200000" },
                    Rows(workers, "dSWIDDataGridViewTextBoxColumn", "dSWMMDataGridViewTextBoxColumn", "dSWLISTNODataGridViewTextBoxColumn", "dSWID1DataGridViewTextBoxColumn", "dSWFNAMEDataGridViewTextBoxColumn",
                        "dSWLNAMEDataGridViewTextBoxColumn", "dSWDNAMEDataGridViewTextBoxColumn", "dSWDDDataGridViewTextBoxColumn", "dSWROOZDataGridViewTextBoxColumn",
                        "dSWMAHDataGridViewTextBoxColumn", "dSWMAZDataGridViewTextBoxColumn", "dSWMASHDataGridViewTextBoxColumn", "dSWBIMEDataGridViewTextBoxColumn",
                        "dSWJOBDataGridViewTextBoxColumn", "pERNATCODDataGridViewTextBoxColumn"));
                // The single disk row sums the two employees: 2 persons, 60 days, 60,000,000 pay,
                // 4,200,000 (2 × 2,100,000), then 13,800,000, which is twice the 6,900,000 of
                // PayrollTests' fourth pay column, and the branch's contract number.
                Assert.Equal(new[] { "1234567|شعبه بیمه|77|لیست آذر|2|60|60000000|4200000|13800000|001" }, Rows(PayrollTests.Find<DataGridView>(form, "dgDSK"),
                    "dSKIDDataGridViewTextBoxColumn", "dSKNAMEDataGridViewTextBoxColumn", "dSKLISTNODataGridViewTextBoxColumn", "dSKDISCDataGridViewTextBoxColumn", "dSKNUMDataGridViewTextBoxColumn",
                    "dSKTDDDataGridViewTextBoxColumn", "dSKTMAHDataGridViewTextBoxColumn", "dSKTBIMEDataGridViewTextBoxColumn", "dSKTKOSODataGridViewTextBoxColumn",
                    "mONPYMDataGridViewTextBoxColumn"));
            });
        }

        [Fact]
        public void The_tax_list_shows_the_units_employees_and_pay_and_writes_the_WP_and_WH_files()
        {
            // The folder is emptied and recreated so the files read at the end come only from this
            // run.
            var folder = Path.Combine(Path.GetTempPath(), "taxlist");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            string pages = null;
            Ui.Run(() =>
            {
                var form = (frmBase)ShowForms.GetForm("frmSalaryExportTaxList");
                form.Show();
                PayrollTests.Find<ComboBox>(form, "xMonthTextBox").SelectedValue = long.Parse(Util.xCurMonth);
                PayrollTests.Find<ComboBox>(form, "cmxTaxUnit").SelectedValue = 2;
                PayrollTests.Find<Button>(form, "button2").PerformClick();
                Assert.Equal(new[] { "1|0010100000|علی|رضایی", "2|0010200000|مینا|کریمی" }, Rows(PayrollTests.Find<DataGridView>(form, "dgWP"),
                    "xPersonelDataGridViewTextBoxColumn1", "xNationalCodeDataGridViewTextBoxColumn", "xNameDataGridViewTextBoxColumn", "xFamilyDataGridViewTextBoxColumn"));
                var filter = PayrollTests.Find<vshMultiFilterViewPro>(form, "tbFilter");
                // Two terms, a surname and the start of the second national code, narrow the grid
                // to personnel 2 only; clearing the text brings both rows back.
                filter.tbText.Text = "کریمی 00102";
                Assert.Equal(new[] { "2" }, Rows(PayrollTests.Find<DataGridView>(form, "dgWP"), "xPersonelDataGridViewTextBoxColumn1"));
                filter.tbText.Text = "";
                Assert.Equal(new[] { "1|30000000|2100000|30000000", "2|30000000|2100000|30000000" }, Rows(PayrollTests.Find<DataGridView>(form, "dgWH"),
                    "xPersonelDataGridViewTextBoxColumn", "xMostamerIncDataGridViewTextBoxColumn", "xInsurancePriceDataGridViewTextBoxColumn", "xTotalIncDataGridViewTextBoxColumn"));
                // Clicks the export button and handles each dialog that appears: a dialog whose
                // text Ui.Text returns is taken as the result message; otherwise it is taken as
                // the save dialog, whose empty ComboBox of exactly that type (derived combo boxes
                // are skipped) gets the path before Save is pressed. Returns null if no message
                // text was seen.
                Func<string> export = () =>
                {
                    string note = null;
                    Ui.Dialog(() => PayrollTests.Find<Button>(form, "button1").PerformClick(), dialog =>
                    {
                        note = Ui.Text(dialog);
                        if (note != null) return;
                        All(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = Path.Combine(folder, "tax.txt");
                        All(dialog).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    });
                    return note;
                };
                Assert.Equal("فایل های مالیات با موفقیت ایجاد شد.", export());
                // Another month chosen, without Show: its files hold that month's rows.
                PayrollTests.Find<ComboBox>(form, "xMonthTextBox").SelectedValue = long.Parse(Util.xCurMonth) % 12 + 1;
                export();
                PayrollTests.Find<ComboBox>(form, "xMonthTextBox").SelectedValue = long.Parse(Util.xCurMonth);
                // Back on the current month, with radioButton1 checked, Show fills dgSalaryTax,
                // whose merged headers group the taxable, taxable plus non-taxable, and tax
                // columns.
                PayrollTests.Find<RadioButton>(form, "radioButton1").Checked = true;
                PayrollTests.Find<Button>(form, "button2").PerformClick();
                var list = PayrollTests.Find<Components.DataGridViewMrg>(form, "dgSalaryTax");
                Assert.Equal(new[] { "مشمول مالیات", "مشمول و غیر مشمول مالیات", "مالیات" }, list.MergedColumns.Select(m => m.Caption));
                // Each row has taxable, month and year income of 30,000,000 and month and year tax
                // of 1,790,000, the same figures as the salary document.
                Assert.Equal(new[] { "1|علی رضایی|30000000|30000000|30000000|1790000|1790000", "2|مینا کریمی|30000000|30000000|30000000|1790000|1790000" },
                    Rows(list, "xPersonelNoDataGridViewTextBoxColumn", "xPersonelNameDataGridViewTextBoxColumn",
                    "xMostamerIncDataGridViewTextBoxColumn1", "xIncInMonthDataGridViewTextBoxColumn", "xAllYearIncDataGridViewTextBoxColumn",
                    "xTaxPriceDataGridViewTextBoxColumn", "xYearTaxDataGridViewTextBoxColumn"));
                // The navigator's print returns its pages as text, which is checked after Ui.Run
                // for the branch parameter and the second row.
                pages = Ui.Print(PayrollTests.Find<vshNavigator>(form, "vshNavigator1"));
            });
            Assert.Contains("xBranchName: واحد مالیاتی", pages);
            // "\r" is removed so the match works with either line ending, and the leading "\n"
            // anchors the row at the start of a line.
            Assert.Contains("\n2 | 2 | مینا کریمی | 30000000 |", pages.Replace("\r", ""));
            // File names carry the period year and a two-digit month: for month 9 the files are
            // WP<year>09tax.txt and WH<year>09tax.txt.
            var month = Util.xCurPeriodYear + int.Parse(Util.xCurMonth).ToString("00");
            // One comma-separated WP line per person: nationality, national code, names, father's
            // name, birth date, ID number, insurance code, job title and employment start, with
            // the other fields empty.
            Assert.Equal(new[] { "ایرانی,0010100000,علی,رضایی,حسن,1370/01/02,101,,,1,9101,,,,,,,,حسابدار,,1400/01/01,,", "ایرانی,0010200000,مینا,کریمی,حسن,1370/01/02,102,,,1,9102,,,,,,,,حسابدار,,1400/01/01,," },
                File.ReadAllLines(Path.Combine(folder, "WP" + month + "tax.txt")));
            // Both WH lines start with the national code prefix "0010", contain the 30,000,000 pay
            // and end with 2,100,000, 0 and 30,000,000.
            Assert.Equal(2, File.ReadAllLines(Path.Combine(folder, "WH" + month + "tax.txt")).Count(l => l.StartsWith("0010") && l.Contains(",30000000,") && l.EndsWith(",2100000,0,30000000")));
            Assert.Empty(File.ReadAllLines(Path.Combine(folder, "WH" + Util.xCurPeriodYear + (int.Parse(Util.xCurMonth) % 12 + 1).ToString("00") + "tax.txt")));
        }

        /// <summary>
        /// Depth-first: each control is yielded before its children, so controls nested inside a
        /// dialog's panels are reached too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls) { yield return c; foreach (var d in All(c)) yield return d; }
        }
    }
}
