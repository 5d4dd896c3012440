using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The program's text column: its key rule and the caption of the column group it belongs to.
    /// </summary>
    public class vshDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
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
}
