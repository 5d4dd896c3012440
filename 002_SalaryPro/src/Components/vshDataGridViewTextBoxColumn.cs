using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The program's text column: its key rule and the caption of the column group it belongs to.
    /// </summary>
    public class vshDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        public vshDataGridViewTextBoxColumn()
        {
            CellTemplate = new vshDataGridViewTextBoxCell();
        }

        /// <summary>
        /// Which keys the column's cells take while edited; Default and None both take any key.
        /// </summary>
        public CMP.CellKeyPress CellKeyPress { get; set; }

        /// <summary>
        /// The caption shared by a group of neighbouring columns; null for none.
        /// </summary>
        public string GroupHeaderText { get; set; }

        public override object Clone()
        {
            var column = (vshDataGridViewTextBoxColumn)base.Clone();
            column.CellKeyPress = CellKeyPress;
            column.GroupHeaderText = GroupHeaderText;
            return column;
        }
    }

    /// <summary>
    /// The cell of <see cref="vshDataGridViewTextBoxColumn"/>.
    /// </summary>
    public class vshDataGridViewTextBoxCell : DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView?.EditingControl != null) GridCellKeys.Attach(DataGridView.EditingControl);
        }
    }
}
