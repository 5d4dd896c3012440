using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The program's grid: Enter raises OnKeyEnterPress instead of moving down; without such a handler,
    /// when OrderColumns is set, Enter moves to the next of those columns (then to the next row's
    /// first). Insert raises OnKeyInsertPress, with isInsertBetween set while it runs. Enter is raised
    /// once per visit of the focus, under Mono too.
    /// </summary>
    public class vshDataGridView : DataGridView
    {
        /// <summary>
        /// The Tag an edited cell's editing control carries while Enter moves off the cell, so that the
        /// form's CellValidating can tell Enter (e.g. on an empty code: pick one from a list) from a
        /// mouse move.
        /// </summary>
        public const string EnterPressedTag = "EnterPressed";

        public event KeyPressEventHandler OnKeyEnterPress;

        /// <summary>
        /// Raised on the Insert key: the form adds a row.
        /// </summary>
        public event KeyPressEventHandler OnKeyInsertPress;

        /// <summary>
        /// True while an OnKeyInsertPress handler runs: the row being added makes the current cell move,
        /// and the cell left behind needs no validation then.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool isInsertBetween { get; set; }

        /// <summary>
        /// The columns Enter visits, in order; null or empty: Enter moves down as usual.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DataGridViewColumn> OrderColumns { get; set; }

        // Settings the designer keeps for the grid that no job of the forms here acts on.
        public bool AutoNavigateToNextControlOnLastRow { get; set; }
        public bool AutoSizeHeight { get; set; }
        public bool DeSelectAfterLostFocus { get; set; }
        public Control NextControl { get; set; }
        public Control PerControl { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && OnKeyEnterPress != null)
            {
                OnKeyEnterPress(this, new KeyPressEventArgs('\r'));
                return true;
            }
            if (keyData == Keys.Enter && MoveToNextOrderedCell())
                return true;
            if (keyData == Keys.Insert && RaiseInsert())
                return true;
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && OnKeyEnterPress != null)
            {
                OnKeyEnterPress(this, new KeyPressEventArgs('\r'));
                return true;
            }
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && MoveToNextOrderedCell())
                return true;
            if (e.KeyCode == Keys.Insert && e.Modifiers == Keys.None && RaiseInsert())
                return true;
            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>
        /// Raises OnKeyInsertPress, with isInsertBetween set while it runs; false when no one handles it.
        /// </summary>
        private bool RaiseInsert()
        {
            if (OnKeyInsertPress == null) return false;
            isInsertBetween = true;
            try { OnKeyInsertPress(this, new KeyPressEventArgs((char)Keys.Insert)); }
            finally { isInsertBetween = false; }
            return true;
        }

        /// <summary>
        /// Moves the current cell to the next visible, editable column of OrderColumns, or to the first
        /// of them on the next row; on the last row's last column the edit is only committed. False when
        /// there is no order to follow.
        /// </summary>
        private bool MoveToNextOrderedCell()
        {
            var current = CurrentCell;
            if (current == null || OrderColumns == null) return false;
            var order = OrderColumns.Where(c => c.DataGridView == this && c.Visible && !c.ReadOnly).ToList();
            if (order.Count == 0) return false;

            DataGridViewCell target = null;
            int at = order.IndexOf(current.OwningColumn);
            if (at >= 0 && at + 1 < order.Count)
                target = Rows[current.RowIndex].Cells[order[at + 1].Index];
            else if (current.RowIndex + 1 < RowCount)
                target = Rows[current.RowIndex + 1].Cells[order[0].Index];

            var editor = EditingControl;
            if (editor != null) editor.Tag = EnterPressedTag;
            try
            {
                if (target != null)
                    CurrentCell = target; // validates and commits the cell left
                else if (IsCurrentCellInEditMode)
                {
                    // The last cell: its value is validated and committed where it is.
                    EndEdit();
                }
            }
            catch (InvalidOperationException)
            {
                // The cell's validation kept the current cell; it stays in edit.
            }
            finally
            {
                if (editor != null && Equals(editor.Tag, EnterPressedTag)) editor.Tag = null;
            }
            return true;
        }

        private bool focusInside;
        private IBindingList boundList;

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (boundList != null) boundList.ListChanged -= BoundListChanged;
            boundList = DataSource as IBindingList;
            if (boundList != null) boundList.ListChanged += BoundListChanged;
        }

        /// <summary>
        /// Runs after the grid's own handling of a change of its list. Mono's grid adds a second row
        /// when a row added by AddNew is committed (the list reports it added again); the grid then
        /// shows more rows than its list, the last bound to nothing. The grid is then bound afresh.
        /// </summary>
        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemAdded) return;
            int shown = Rows.Count - (Rows.Count > 0 && Rows[Rows.Count - 1].IsNewRow ? 1 : 0);
            if (shown > boundList.Count && boundList is BindingSource source)
                source.ResetBindings(false);
        }

        /// <summary>
        /// Enter is raised only when the focus comes from outside the grid. (Mono raises it again each
        /// time the focus moves between the grid and its editing control, with no Leave between; a
        /// handler that resets the current cell on Enter would end every edit as it starts.)
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (focusInside) return;
            focusInside = true;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            focusInside = false;
            base.OnLeave(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control from cell to cell; a mark left from the last cell goes.
            if (e.Control != null && Equals(e.Control.Tag, EnterPressedTag)) e.Control.Tag = null;
            base.OnEditingControlShowing(e);
        }
    }
}
