/*
 * Draws two-level column headers: a grouped column's own caption is painted in the lower half of
 * its header cell, and after the grid has painted, each group's caption is drawn in a box across
 * the upper half of its visible columns' headers. GroupOf links the two paths, and scrolling
 * repaints the whole grid so the group boxes follow their columns.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// A grid with caption groups: each MergedColumns entry draws its caption across the upper half of its columns' headers,
    /// whose own captions go to the lower half.
    /// </summary>
    public class DataGridViewMrg : vshDataGridView
    {
        public List<DataGridViewMergeColumn> MergedColumns { get; set; }

        public class DataGridViewMergeColumn
        {
            public DataGridViewMergeColumn(string name, string caption, List<DataGridViewColumn> columns)
            {
                Caption = caption;
                Columns = columns;
            }

            public string Caption { get; }
            public List<DataGridViewColumn> Columns { get; }
        }

        private DataGridViewMergeColumn GroupOf(int columnIndex)
        {
            // A column in several groups counts only for the first group that lists it; null when
            // MergedColumns is null or no group has the column.
            return MergedColumns?.FirstOrDefault(m => m.Columns.Any(c => c.Index == columnIndex));
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Row -1 is the header row, and column -1 is the row-header corner.
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || GroupOf(e.ColumnIndex) == null) return;
            // The lower half takes the odd pixel: a 25-pixel header starts it at Y+12 with height
            // 13.
            var lower = new Rectangle(e.CellBounds.X, e.CellBounds.Y + e.CellBounds.Height / 2, e.CellBounds.Width, e.CellBounds.Height - e.CellBounds.Height / 2);
            e.PaintBackground(e.CellBounds, false);
            TextRenderer.DrawText(e.Graphics, (string)e.FormattedValue, e.CellStyle.Font, lower, e.CellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            // Handled keeps the grid from drawing the default header over this one.
            e.Handled = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var group in MergedColumns ?? new List<DataGridViewMergeColumn>())
            {
                // Columns scrolled out of view give zero-width rectangles and are skipped.
                var cells = group.Columns.Where(c => c.Visible).Select(c => GetCellDisplayRectangle(c.Index, -1, true)).Where(r => r.Width > 0).ToList();
                if (cells.Count == 0) continue;
                int left = cells.Min(r => r.Left), right = cells.Max(r => r.Right), top = cells[0].Top;
                // The one pixel taken off keeps DrawRectangle's outline, which is one pixel wider
                // and taller than the rectangle, inside the span.
                var upper = new Rectangle(left, top, right - left - 1, cells[0].Height / 2 - 1);
                using (var back = new SolidBrush(ColumnHeadersDefaultCellStyle.BackColor))
                    e.Graphics.FillRectangle(back, upper);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, upper);
                TextRenderer.DrawText(e.Graphics, group.Caption, ColumnHeadersDefaultCellStyle.Font ?? Font, upper, ColumnHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            // A group box spans several header cells, so repainting only the scrolled cells would
            // leave parts of it at the old position.
            Invalidate();
        }
    }
}
