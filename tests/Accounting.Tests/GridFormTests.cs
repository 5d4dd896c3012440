using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Accounting.util;
using Lib;
using Xunit;

namespace Accounting.Tests
{
    /// <summary>
    /// The branch and job forms, built by AutoForm and opened as the start opens them.
    /// </summary>
    public class GridFormTests
    {
        private static frmAutoGrid Open(string name)
        {
            var form = (frmAutoGrid)ShowForms.GetForm(name);
            form.Show();
            return form;
        }

        private static void SetCells(frmAutoGrid form, params object[] values)
        {
            for (int i = 0; i < values.Length; i += 2)
                form.dataGridView1.CurrentRow.Cells[(string)values[i]].Value = values[i + 1];
        }

        [Fact]
        public void Branches_are_added_edited_and_deleted()
        {
            Ui.Run(() =>
            {
                Ui.Query("delete from tSalaryBranch; insert into tCenter (xCenter_Name) values ('مرکز دوم')");
                int center = Convert.ToInt32(Ui.Scalar("select max(x_) from tCenter"));
                var form = Open("frmSalaryBranch");
                Assert.Equal("نام شعبه", form.dataGridView1.Columns["xTitle"].HeaderText);
                Assert.False(form.dataGridView1.Columns["x_"].Visible);

                Ui.Click(form.Navigator, "جدید");
                Assert.Equal("(نام شعبه)", form.dataGridView1.CurrentRow.Cells["xTitle"].Value);
                SetCells(form, "xTitle", "شعبه تهران", "xKind", 2, "xIDNo", "123", "xContractNo", "C-9", "xExemptOfInsCount", 3, "xCenter_", center);
                Ui.Click(form.Navigator, "ذخیره");
                var row = Ui.Query("select * from tSalaryBranch").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "شعبه تهران", 2, "123", "C-9", 3, center },
                    new[] { row["xTitle"], row["xKind"], row["xIDNo"], row["xContractNo"], row["xExemptOfInsCount"], row["xCenter_"] });
                Assert.Equal(row["x_"], form.dataGridView1.CurrentRow.Cells["x_"].Value);

                Ui.Click(form.Navigator, "ویرایش");
                SetCells(form, "xTitle", "شعبه شیراز", "xIDNo", DBNull.Value);
                Ui.Click(form.Navigator, "ذخیره");
                Assert.Equal("شعبه شیراز|", Ui.Scalar("select xTitle || '|' || coalesce(xIDNo, '') from tSalaryBranch"));

                Ui.Click(form.Navigator, "حذف");
                Assert.Equal(0, Convert.ToInt32(Ui.Scalar("select count(*) from tSalaryBranch")));
            });
        }

        [Fact]
        public void A_branch_without_its_title_is_refused()
        {
            Ui.Run(() =>
            {
                Ui.Query("delete from tSalaryBranch");
                var form = Open("frmSalaryBranch");
                Ui.Click(form.Navigator, "جدید");
                SetCells(form, "xTitle", DBNull.Value, "xCenter_", 1);
                var message = Ui.Message(() => Ui.Click(form.Navigator, "ذخیره"));
                Assert.Equal("مقدار «نام شعبه» را وارد کنید.", message);
                Assert.Equal(0, Convert.ToInt32(Ui.Scalar("select count(*) from tSalaryBranch")));
                Assert.True(form.Navigator.Editable);
            });
        }

        [Fact]
        public void Jobs_are_stored_through_their_procedures()
        {
            Ui.Run(() =>
            {
                Ui.Query("update tPerson set xJob_ = null; delete from tSalaryJob");
                var form = Open("frmSalaryJob");
                Ui.Click(form.Navigator, "جدید");
                SetCells(form, "xTitle", "حسابدار", "xClassName", 2, "xInsCode", "2411");
                Ui.Click(form.Navigator, "ذخیره");
                var row = Ui.Query("select * from tSalaryJob").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "حسابدار", 2, "2411" }, new[] { row["xTitle"], row["xClass"], row["xInsCode"] });
                Assert.Equal("اداری", form.dataGridView1.CurrentRow.Cells["xClassName"].FormattedValue);

                Ui.Click(form.Navigator, "ویرایش");
                SetCells(form, "xClassName", 3);
                Ui.Click(form.Navigator, "ذخیره");
                Assert.Equal(3, Ui.Scalar("select xClass from tSalaryJob"));

                Ui.Click(form.Navigator, "حذف");
                Assert.Equal(0, Convert.ToInt32(Ui.Scalar("select count(*) from tSalaryJob")));
            });
        }
    }
}
