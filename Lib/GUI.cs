using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The program's standard sizes.
    /// </summary>
    public static class GUI
    {
        public const int W070 = 70, W100 = 100, W150 = 150;

        /// <summary>
        /// The program's look of a list grid: row headers shown or not, and every other row in
        /// <paramref name="alternatingBackColor"/>.
        /// </summary>
        public static void SetDataGridView(DataGridView grid, bool rowHeadersVisible, System.Drawing.Color alternatingBackColor)
        {
            grid.RowHeadersVisible = rowHeadersVisible;
            grid.AlternatingRowsDefaultCellStyle.BackColor = alternatingBackColor;
        }

        /// <summary>
        /// Lets the user check the columns of <paramref name="grid"/> to show, listed by header text
        /// and checked as the ';'-joined names in <paramref name="visibleNames"/>; returns the
        /// ';'-joined names left checked, or <paramref name="visibleNames"/> on cancel.
        /// </summary>
        public static string SelectVisibleColumns(DataGridView grid, string visibleNames)
        {
            var names = new HashSet<string>((visibleNames ?? "").Split(';'));
            var columns = grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
            var list = new CheckedListBox { Name = "clbColumns", Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (var column in columns)
                list.Items.Add(string.IsNullOrEmpty(column.HeaderText) ? column.Name : column.HeaderText, names.Contains(column.Name));
            var ok = new Button { Name = "btnOk", Text = "تایید", DialogResult = DialogResult.OK };
            var cancel = new Button { Name = "btnCancel", Text = "انصراف", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            using (var form = new Form { Text = "ستون‌های نمایش", RightToLeft = RightToLeft.Yes, StartPosition = FormStartPosition.CenterScreen,
                Size = new System.Drawing.Size(300, 450), AcceptButton = ok, CancelButton = cancel, MinimizeBox = false, MaximizeBox = false })
            {
                form.Controls.Add(list);
                form.Controls.Add(buttons);
                if (form.ShowDialog(grid.FindForm()) != DialogResult.OK) return visibleNames;
                return string.Join(";", columns.Where((c, i) => list.GetItemChecked(i)).Select(c => c.Name));
            }
        }

        /// <summary>
        /// Shows the columns named in the ';'-joined <paramref name="names"/> and hides the shown
        /// ones not named, remembering each such choice (read back by GetIsVisible). A column hidden
        /// already and not named is left as it is: it was not unticked by the user, only not shown.
        /// </summary>
        public static void ApplyColumnVisibilityFromString(DataGridView grid, string names)
        {
            var visible = new HashSet<string>((names ?? "").Split(';'));
            foreach (DataGridViewColumn column in grid.Columns)
                if (column.Visible || visible.Contains(column.Name))
                    column.Visible = column.SetIsVisible(visible.Contains(column.Name));
        }
    }

    /// <summary>
    /// The visibility the user chose for a grid column, kept beside the column (its Tag stays free).
    /// </summary>
    public static class DataGridViewColumnExtensions
    {
        private static readonly ConditionalWeakTable<DataGridViewColumn, object> chosen = new ConditionalWeakTable<DataGridViewColumn, object>();

        /// <summary>The remembered choice; true when none was made.</summary>
        public static bool GetIsVisible(this DataGridViewColumn column)
        {
            return !chosen.TryGetValue(column, out var value) || (bool)value;
        }

        /// <summary>Remembers <paramref name="visible"/> for the column and returns it.</summary>
        public static bool SetIsVisible(this DataGridViewColumn column, bool visible)
        {
            chosen.Remove(column);
            chosen.Add(column, visible);
            return visible;
        }
    }
}
