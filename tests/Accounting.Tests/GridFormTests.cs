/*
 * Exercises two grid forms, the salary branch form and the job form, through their navigators'
 * New, Edit, Save and Delete buttons, then checks the grid and the database. Open fetches a form
 * by name and shows it. SetCells fills cells of the current row from name/value pairs. Pick
 * chooses an item in a combo box cell and commits it by moving to the title cell. ClickRowHeader
 * fakes a mouse click on a row header. Each test first clears the table it writes, so its
 * single-row and string_agg asserts see only its own rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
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

        /// <summary>
        /// values alternate a column name and its value, so ("xTitle", "a", "xIDNo", "1") sets two
        /// cells; an odd count fails on the last name when values[i + 1] is read.
        /// </summary>
        private static void SetCells(frmAutoGrid form, params object[] values)
        {
            for (int i = 0; i < values.Length; i += 2)
                form.dataGridView1.CurrentRow.Cells[(string)values[i]].Value = values[i + 1];
        }

        /// <summary>
        /// Opens the list of the current row's cell in <paramref name="column"/>, picks <paramref name="title"/>
        /// in it and leaves the cell; returns the item the list opened on.
        /// </summary>
        private static string Pick(frmAutoGrid form, string column, string title)
        {
            // BeginEdit(true) makes the cell's editor a ComboBox, whose text before the change is
            // what the cell held. FindStringExact returns -1 for an unknown title, which leaves
            // nothing selected. Moving the current cell to xTitle ends the edit and commits the
            // choice.
            var grid = form.dataGridView1;
            grid.CurrentCell = grid.CurrentRow.Cells[column];
            grid.BeginEdit(true);
            var list = (ComboBox)grid.EditingControl;
            var opened = list.Text;
            list.SelectedIndex = list.FindStringExact(title);
            grid.CurrentCell = grid.CurrentRow.Cells["xTitle"];
            return opened;
        }

        private static void ClickRowHeader(DataGridView grid, int row)
        {
            // Left click half way across the row header and 5 pixels below the row's top; the
            // three protected handlers are invoked in the order of a real click, so the grid
            // selects that row for the Delete that follows.
            var click = new MouseEventArgs(MouseButtons.Left, 1, grid.RowHeadersWidth / 2, grid.GetRowDisplayRectangle(row, false).Y + 5, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { click });
        }

        [Fact]
        public void Branches_are_added_edited_and_deleted()
        {
            Ui.Run(() =>
            {
                // The second centre is inserted only when missing, so repeated runs reuse it;
                // min(x_) yields a single id even if duplicates exist.
                Ui.Query("delete from tSalaryBranch; insert into tCenter (xCenter_Name) select 'مرکز دوم' where not exists (select * from tCenter where xCenter_Name = 'مرکز دوم')");
                int center = Convert.ToInt32(Ui.Scalar("select min(x_) from tCenter where xCenter_Name = 'مرکز دوم'"));
                var form = Open("frmSalaryBranch");
                Assert.Equal("نام شعبه", form.dataGridView1.Columns["xTitle"].HeaderText);
                Assert.False(form.dataGridView1.Columns["x_"].Visible);

                Ui.Click(form.Navigator, "جدید");
                Assert.Equal("(نام شعبه)", form.dataGridView1.CurrentRow.Cells["xTitle"].Value);
                SetCells(form, "xTitle", "شعبه تهران", "xIDNo", "123", "xContractNo", "C-9", "xExemptOfInsCount", 3);
                Pick(form, "xKind", "مالیات");
                Pick(form, "xCenter_", "مرکز دوم");
                // After Save the single stored row holds the typed values, kind 2 for the tax item
                // and the chosen centre's id, and the grid's row gets the new x_ back.
                Ui.Click(form.Navigator, "ذخیره");
                var row = Ui.Query("select * from tSalaryBranch").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "شعبه تهران", 2, "123", "C-9", 3, center },
                    new[] { row["xTitle"], row["xKind"], row["xIDNo"], row["xContractNo"], row["xExemptOfInsCount"], row["xCenter_"] });
                Assert.Equal(row["x_"], form.dataGridView1.CurrentRow.Cells["x_"].Value);

                // The first row is edited and a second one added before a single Save stores both:
                // the edited one with its ID number cleared, the new one with kind 1 and centre 1.
                // coalesce turns the null ID into "" in the aggregated string.
                Ui.Click(form.Navigator, "ویرایش");
                SetCells(form, "xTitle", "شعبه شیراز", "xIDNo", DBNull.Value);
                Ui.Click(form.Navigator, "جدید");
                SetCells(form, "xTitle", "شعبه تبریز");
                // The centre list of a new row opens with no item chosen.
                Assert.Equal("", Pick(form, "xCenter_", "مرکز هزینه اصلی"));
                Ui.Click(form.Navigator, "ذخیره");
                Assert.Equal("شعبه شیراز|2||" + center + ",شعبه تبریز|1||1",
                    Ui.Scalar("select string_agg(xTitle || '|' || xKind || '|' || coalesce(xIDNo, '') || '|' || xCenter_, ',' order by x_) from tSalaryBranch"));

                // Deleting the header-clicked first row leaves only the second branch.
                ClickRowHeader(form.dataGridView1, 0);
                Ui.Click(form.Navigator, "حذف");
                Assert.Equal("شعبه تبریز", Ui.Scalar("select string_agg(xTitle, ',') from tSalaryBranch"));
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
                SetCells(form, "xTitle", DBNull.Value);
                Pick(form, "xCenter_", "مرکز هزینه اصلی");
                // Saving without a title shows the required-field message, stores nothing and
                // leaves the navigator editable, so the row can still be corrected.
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
                // Persons' job references are cleared first, so no person still refers to a job
                // when the jobs are deleted.
                Ui.Query("update tPerson set xJob_ = null; delete from tSalaryJob");
                var form = Open("frmSalaryJob");
                Ui.Click(form.Navigator, "جدید");
                SetCells(form, "xTitle", "حسابدار", "xInsCode", "2411");
                // The class name "اداری" is stored as xClass 2, and the grid shows the name back
                // for the stored number.
                Pick(form, "xClassName", "اداری");
                Ui.Click(form.Navigator, "ذخیره");
                var row = Ui.Query("select * from tSalaryJob").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "حسابدار", 2, "2411" }, new[] { row["xTitle"], row["xClass"], row["xInsCode"] });
                Assert.Equal("اداری", form.dataGridView1.CurrentRow.Cells["xClassName"].FormattedValue);

                Ui.Click(form.Navigator, "ویرایش");
                // Editing opens the list on the stored name, and "فنی" is then stored as 3.
                Assert.Equal("اداری", Pick(form, "xClassName", "فنی"));
                Ui.Click(form.Navigator, "ذخیره");
                Assert.Equal(3, Ui.Scalar("select xClass from tSalaryJob"));

                // Delete removes the current, only row.
                Ui.Click(form.Navigator, "حذف");
                Assert.Equal(0, Convert.ToInt32(Ui.Scalar("select count(*) from tSalaryJob")));
            });
        }
    }
}
