using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lib;
using Xunit;

namespace Accounting.Tests
{
    /// <summary>
    /// The monthly salary document: two employees of cost centre 1, a contract with a base salary of
    /// 30,000,000 and tax brackets of 0% up to 10,000,000 and 10% above.
    /// </summary>
    public class PayrollTests
    {
        public PayrollTests()
        {
            Ui.Query(@"truncate tSalaryCreditPro, tSalaryCreditDetailsPro, tSalaryContract, tPersonAccount, tPerson, tSalaryTax, tArticle restart identity cascade;
                insert into tPerson (xCode, xName, xFamily, xPersonelNo) values ('101', 'علی', 'رضایی', '1'), ('102', 'مینا', 'کریمی', '2');
                insert into tPersonAccount (xPerson_, xCenter_) values (1, 1), (2, 1);
                insert into tSalaryContract (xPerson_, xDate) values (1, '1405/01/01');
                insert into tSalaryContractItems (xSalaryContract_, xSalaryItem_, xPrice) select 1, x_, 30000000 from tSalaryItem where xENName = 'xBaseSalary';
                insert into tSalaryTax (xFromPrice, xToPrice, xTaxRate) values (0, 10000000, 0), (10000000, 99999999999, 10);");
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string[] Pay(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", new[] { "xCodeDataGridViewTextBoxColumn1", "xBaseSalary", "xInsurancePrice",
                "xMasterInsurancePrice", "xTaxPrice", "xCreditPrice" }.Select(c => r.Cells[c].Value))).ToArray();
        }

        /// <summary>
        /// Opens the form, starts a new document for cost centre 1 and adds its employees.
        /// </summary>
        private static frmBase NewDocument()
        {
            var form = (frmBase)ShowForms.GetForm("frmSalaryCreditPro");
            form.Show();
            Ui.Click(form.Navigator, "جدید");
            Find<ComboBox>(form, "cmxCenter").SelectedValue = 1;
            Find<Button>(form, "btnInsert").PerformClick();
            return form;
        }

        [Fact]
        public void A_new_document_computes_the_centres_pay_and_stores_it()
        {
            Ui.Run(() =>
            {
                var form = NewDocument();
                Find<Button>(form, "btnInsert").PerformClick();
                var grid = Find<DataGridView>(form, "dg");
                Assert.Equal(new[] { "101|30000000|2100000|6900000|1790000|26110000", "102|30000000|2100000|6900000|1790000|26110000" }, Pay(grid));
                Assert.Equal("سند حسابداری به شماره 1 ثبت شد.", Ui.Message(() => Ui.Click(form.Navigator, "ذخیره")));
            });
            var header = Ui.Query("select xDocNo, xMonth, xCenter_, xSumPrice, xArticleNo from tSalaryCreditPro").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 1, int.Parse(Util.xCurMonth), 1, 52220000L, 1 }, header.ItemArray);
            Assert.Equal(new[] { "1|30000000|2100000|1790000|26110000", "2|30000000|2100000|1790000|26110000" },
                Ui.Query("select d.xPersonel_, i.xPrice, d.xInsurancePrice, d.xTaxPrice, d.xCreditPrice from tSalaryCreditDetailsPro d join tSalaryCreditDetailsProItems i on i.xSCDP_ = d.x_ join tSalaryItem s on s.x_ = i.xItem_ where s.xENName = 'xBaseSalary' order by d.xRow")
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            Ui.Run(() =>
            {
                var form = (frmBase)ShowForms.GetForm("frmSalaryCreditPro");
                form.Show();
                Assert.Equal(new[] { "101|30000000|2100000|6900000|1790000|26110000", "102|30000000|2100000|6900000|1790000|26110000" }, Pay(Find<DataGridView>(form, "dg")));
            });
        }

        /// <summary>
        /// Types <paramref name="code"/> into the code cell of a new detail row and leaves the cell;
        /// answers the message shown, if any.
        /// </summary>
        private static string TypeCode(frmBase form, string code)
        {
            var grid = Find<DataGridView>(form, "dg");
            Ui.Click(Find<vshNavigator>(form, "vshNavigator2"), "جدید");
            int row = grid.CurrentCell.RowIndex;
            Application.DoEvents();
            grid.Focus();
            grid.CurrentCell = grid["xCodeDataGridViewTextBoxColumn1", row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = code;
            return Ui.Message(() => grid.CurrentCell = grid["xCodeNameDataGridViewTextBoxColumn", row]);
        }

        [Fact]
        public void A_typed_code_fills_its_person_and_an_unknown_code_is_refused()
        {
            Ui.Run(() =>
            {
                var form = (frmBase)ShowForms.GetForm("frmSalaryCreditPro");
                form.Show();
                Ui.Click(form.Navigator, "جدید");
                Find<ComboBox>(form, "cmxCenter").SelectedValue = 1;
                var grid = Find<DataGridView>(form, "dg");
                Assert.Equal("", TypeCode(form, "101"));
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["xCodeDataGridViewTextBoxColumn1"].Value, "101"));
                Assert.Equal("علی رضایی", row.Cells["xCodeNameDataGridViewTextBoxColumn"].Value);
                row.Cells["xActivityDays"].Value = 30m;
                Ui.Message(() => Find<ToolStrip>(form, "toolStrip1").Items["toolStripButton1"].PerformClick());
                Assert.Equal(new[] { "101|30000000|2100000|6900000|1790000|26110000" }, Pay(grid).Where(r => r != "|||||").ToArray());
                Assert.Equal("کد وارد شده صحیح نیست.", TypeCode(form, "999"));
            });
        }

        [Fact]
        public void Recalculation_takes_a_changed_contract()
        {
            Ui.Run(() =>
            {
                var form = NewDocument();
                Ui.Query("update tSalaryContractItems set xPrice = 40000000");
                Assert.Equal("محاسبه مجدد حقوق و مزایا ، انجام شد.", Ui.Message(() => Find<ToolStrip>(form, "toolStrip1").Items["toolStripButton1"].PerformClick()));
                Assert.Equal(new[] { "101|40000000|2800000|9200000|2720000|34480000", "102|40000000|2800000|9200000|2720000|34480000" }, Pay(Find<DataGridView>(form, "dg")));
            });
        }

        [Fact]
        public void The_view_buttons_switch_the_item_columns()
        {
            Ui.Run(() =>
            {
                var form = (frmBase)ShowForms.GetForm("frmSalaryCreditPro");
                form.Show();
                var grid = Find<DataGridView>(form, "dg");
                Find<RadioButton>(form, "rbShowEadi").Checked = true;
                Assert.Equal(new[] { true, false, true, false }, new[] { "xEidPrice", "xBaseSalary", "xTaxPrice", "xYearsPrice" }.Select(c => grid.Columns[c].Visible));
                Find<RadioButton>(form, "rbShowYears").Checked = true;
                Assert.Equal(new[] { false, false, false, true }, new[] { "xEidPrice", "xBaseSalary", "xTaxPrice", "xYearsPrice" }.Select(c => grid.Columns[c].Visible));
                Find<RadioButton>(form, "rbShowSalary").Checked = true;
                Assert.Equal(new[] { false, true, true, false }, new[] { "xEidPrice", "xBaseSalary", "xTaxPrice", "xYearsPrice" }.Select(c => grid.Columns[c].Visible));
            });
        }
    }
}
