using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The program's combo box: ReadOnly keeps the user from changing the choice while the value still
    /// follows its binding; WithEmptyRow gives a table source an empty first item; AutoDropDown opens
    /// the list when the box is entered.
    /// </summary>
    public class vshComboBox : ComboBox
    {
        private const int WM_LBUTTONDOWN = 0x0201, WM_LBUTTONDBLCLK = 0x0203, WM_MOUSEWHEEL = 0x020A;
        private bool readOnly, withEmptyRow;

        public vshComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public vshComboBox(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>
        /// The user can't open the list or change the choice; the value can still be set in code and
        /// through the box's bindings.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (value && DroppedDown) DroppedDown = false;
                Invalidate();
            }
        }

        /// <summary>
        /// A DataTable source (or a binding source over one) gets an empty row first, so that "none" can
        /// be chosen.
        /// </summary>
        [DefaultValue(false)]
        public bool WithEmptyRow
        {
            get { return withEmptyRow; }
            set
            {
                withEmptyRow = value;
                AddEmptyRow();
            }
        }

        /// <summary>
        /// The list opens when the box is entered.
        /// </summary>
        [DefaultValue(false)]
        public bool AutoDropDown { get; set; }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            AddEmptyRow();
            base.OnDataSourceChanged(e);
        }

        private void AddEmptyRow()
        {
            if (!withEmptyRow) return;
            var table = DataSource as DataTable ?? ((DataSource as BindingSource)?.List as DataView)?.Table;
            if (table == null) return;
            // An empty row is one whose values, but for a generated key, are all empty; the table gets
            // one, at its start. A table that can't hold such a row keeps its rows.
            var columns = table.Columns.Cast<DataColumn>().Where(c => !c.AutoIncrement).ToList();
            if (columns.Any(c => !c.AllowDBNull)) return;
            bool hasEmpty = table.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && columns.All(c => r[c] == DBNull.Value));
            if (hasEmpty) return;
            var row = table.NewRow();
            table.Rows.InsertAt(row, 0);
            row.AcceptChanges();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            int index = SelectedIndex;
            base.OnSelectedIndexChanged(e);
            // Mono moves the list's position to the box's index even when that is -1 (no item, e.g. a new record's empty
            // value): the list goes to its first item unless it is there already, and the box takes that item. It keeps none.
            if (index == -1 && SelectedIndex != -1) SelectedIndex = -1;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (AutoDropDown && !readOnly && Items.Count > 0)
                BeginInvoke(new Action(() => { if (Focused && !readOnly) DroppedDown = true; }));
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (readOnly) BeginInvoke(new Action(() => DroppedDown = false));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Tab and the form's shortcuts pass; keys that would change the choice are dropped.
            if (readOnly && e.KeyCode != Keys.Tab && !e.Control && !e.Alt && (e.KeyCode < Keys.F1 || e.KeyCode > Keys.F24))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (readOnly)
            {
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var key = keyData & Keys.KeyCode;
            if (readOnly && (key == Keys.Up || key == Keys.Down || key == Keys.PageUp || key == Keys.PageDown || key == Keys.Home || key == Keys.End))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void WndProc(ref Message m)
        {
            if (readOnly && (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK || m.Msg == WM_MOUSEWHEEL))
            {
                if (m.Msg != WM_MOUSEWHEEL && CanFocus) Focus();
                return;
            }
            base.WndProc(ref m);
        }
    }
}
