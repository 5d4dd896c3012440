using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// Filters the keys typed into a grid cell by the rule of the cell's column. The grid shares one
    /// editing control among its cells, so the filter looks up the column of the current cell on each
    /// key.
    /// </summary>
    internal static class GridCellKeys
    {
        /// <summary>
        /// Makes the editing control filter its keys; it is attached once however often it is asked.
        /// </summary>
        public static void Attach(Control editingControl)
        {
            editingControl.KeyPress -= FilterKey;
            editingControl.KeyPress += FilterKey;
        }

        private static void FilterKey(object sender, KeyPressEventArgs e)
        {
            var grid = (sender as IDataGridViewEditingControl)?.EditingControlDataGridView;
            var column = grid?.CurrentCell?.OwningColumn;
            if (char.IsControl(e.KeyChar)) return;
            if (column is MslDataGridViewPriceTextBoxColumn price && price.CellKeyPress == CMP.CellKeyPress.Default)
            {
                var text = (sender as TextBoxBase)?.Text ?? "";
                bool allowed = char.IsDigit(e.KeyChar)
                    || (e.KeyChar == '-' && !text.Contains("-"))
                    || (price.WithDecimal && (e.KeyChar == '.' || e.KeyChar == '/') && !text.Contains("."));
                if (!allowed) e.Handled = true;
                else if (e.KeyChar == '/')
                {
                    // The Persian keyboard's decimal key types '/'; it stands for the point.
                    e.Handled = true;
                    ((TextBoxBase)sender).SelectedText = ".";
                }
            }
        }
    }
}
