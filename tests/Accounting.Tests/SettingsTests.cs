/*
 * Drives the salary settings form on the shared UI thread and checks it against the database. The
 * first test clears the stored settings, fills in and saves the form, and compares the stored
 * key/value rows. It then reopens the form to see the values loaded back. The second test adds tax
 * brackets and yearly rules through the grid dialogs the form opens. Each test seeds its tables
 * with SQL first, so its result does not depend on earlier tests.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Accounting.util;
using Components;
using Lib;
using Xunit;

namespace Accounting.Tests
{
    /// <summary>
    /// The salary settings dialog, with its tax brackets and yearly rules.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Searches all nested controls by name; Single throws when the name is missing or matches
        /// more than one control, so a renamed control fails the test at once.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void Settings_are_shown_and_stored()
        {
            // Keys starting with Scm_EmployeeShare survive while the SCM_ keys are deleted, which
            // is why the employee shares appear in the stored list. Branch 43 has another kind
            // than 41 and 42, and the branch list below shows two entries.
            Ui.Query("delete from tSystemRecord where xKey not like 'Scm_EmployeeShare%'; delete from tSalaryBranch;"
                + " insert into tSalaryBranch (x_, xTitle, xKind, xCenter_) values (41, 'شعبه یک', 1, 1), (42, 'شعبه دو', 1, 1), (43, 'واحد مالیاتی', 2, 1)");
            Ui.Run(() =>
            {
                var form = ShowForms.GetForm("frmSalarySettings");
                form.Show();
                Assert.Equal(7m, Find<Components.NumericUpDown>(form, "numericUpDown4").Value);
                Assert.True(Find<RadioButton>(form, "RegMinitWorkAsMinute").Checked);
                Find<MslPrice>(form, "tbMaxInsurancable").Price = "1200000";
                Find<MslPrice>(form, "tbFreedomTax").Price = "5000000";
                Find<Components.NumericUpDown>(form, "numericUpDown5").Value = 23m;
                Find<MslPrice>(form, "mslPrice1").Price = "3500000";
                Find<MslPrice>(form, "mslPrice2").Price = "9000000";
                Find<MslPrice>(form, "mslPrice5").Price = "7000000";
                Find<CheckBox>(form, "chbCalcEidiAfterMax").Checked = true;
                // Choosing the decimal option is stored as MinitWorkAsMinute=1, and the reopened
                // form shows the decimal option checked again.
                Find<RadioButton>(form, "RegMinitWorkAsDecimal").Checked = true;
                var branches = Find<SalaryPro.SelectBranches>(form, "selectBranches1").Controls.OfType<CheckedListBox>().Single();
                Assert.Equal(2, branches.Items.Count);
                // Item 1 is branch 42: it is saved as SCM_ExceptionFor5=42 and read back through
                // the control's xCodes.
                branches.SetItemChecked(1, true);
                Find<Button>(form, "btnOk").PerformClick();
            });
            var stored = Ui.Query("select xKey, xValue from tSystemRecord order by xKey").Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]).ToArray();
            Assert.Equal(new[] { "IsEidiAfterMax=1", "MinitWorkAsMinute=1", "SCM_EidiMax=9000000", "SCM_EidiMin=7000000", "SCM_ExceptionFor5=42",
                "SCM_FreedomTax1=5000000", "SCM_MaxInsurancable=1200000", "SCM_WorkersMin=3500000", "Scm_EmployeeShare1=7", "Scm_EmployeeShare2=23" }, stored);
            Ui.Run(() =>
            {
                var form = ShowForms.GetForm("frmSalarySettings");
                form.Show();
                // The price typed as 1200000 comes back with thousands separators.
                Assert.Equal("1,200,000", Find<MslPrice>(form, "tbMaxInsurancable").Text);
                Assert.Equal(23m, Find<Components.NumericUpDown>(form, "numericUpDown5").Value);
                Assert.True(Find<RadioButton>(form, "RegMinitWorkAsDecimal").Checked);
                Assert.Equal("42", Find<SalaryPro.SelectBranches>(form, "selectBranches1").xCodes);
            });
        }

        [Fact]
        public void Tax_brackets_and_yearly_rules_are_added_from_the_settings()
        {
            Ui.Query("delete from tSalaryTax; delete from tSalaryRulesInYear");
            Ui.Run(() =>
            {
                var form = ShowForms.GetForm("frmSalarySettings");
                form.Show();
                var tabs = Find<TabControl>(form, "tabControl1");
                // A button on a hidden tab page can't be selected, and Button.PerformClick does
                // nothing then, so the button's tab is shown before each click.
                tabs.SelectedTab = (TabPage)Find<Button>(form, "button1").Parent;
                // The click opens a modal frmAutoGrid; the callback edits its grid while it is
                // open, and Ui.Dialog closes it afterwards.
                Ui.Dialog(() => Find<Button>(form, "button1").PerformClick(), dialog =>
                {
                    var grid = (frmAutoGrid)dialog;
                    // Only xToPrice is set on the first row, and the final query shows its
                    // xFromPrice and xTaxRate stored as 0. This gives the brackets 0 to 10000000
                    // at 0.00 and 10000000 to 99999999999 at 10.00.
                    Ui.Click(grid.Navigator, "جدید");
                    grid.dataGridView1.CurrentRow.Cells["xToPrice"].Value = 10000000m;
                    Ui.Click(grid.Navigator, "جدید");
                    grid.dataGridView1.CurrentRow.Cells["xFromPrice"].Value = 10000000m;
                    grid.dataGridView1.CurrentRow.Cells["xToPrice"].Value = 99999999999m;
                    grid.dataGridView1.CurrentRow.Cells["xTaxRate"].Value = 10m;
                    Ui.Click(grid.Navigator, "ذخیره");
                });
                tabs.SelectedTab = (TabPage)Find<Button>(form, "button2").Parent;
                Ui.Dialog(() => Find<Button>(form, "button2").PerformClick(), dialog =>
                {
                    var grid = (frmAutoGrid)dialog;
                    Ui.Click(grid.Navigator, "جدید");
                    grid.dataGridView1.CurrentRow.Cells["xTitle"].Value = "حق مسکن";
                    grid.dataGridView1.CurrentRow.Cells["xPrice"].Value = 9000000m;
                    Ui.Click(grid.Navigator, "ذخیره");
                });
            });
            Assert.Equal(new[] { "0|10000000|0.00", "10000000|99999999999|10.00" },
                Ui.Query("select xFromPrice, xToPrice, xTaxRate from tSalaryTax order by xFromPrice").Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            // The yearly rule is stored under the current Persian calendar year, so the expected
            // row is built from today's year.
            var year = new System.Globalization.PersianCalendar().GetYear(DateTime.Now);
            Assert.Equal(year + "|حق مسکن|9000000", string.Join("|", Ui.Query("select xYear, xTitle, xPrice from tSalaryRulesInYear").Rows[0].ItemArray));
        }
    }
}
