using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The program's combo box: ReadOnly keeps the user from changing the choice while the value still
    /// follows its binding. WithEmptyRow and AutoDropDown are kept for the designers, which set both
    /// false; they do nothing.
    /// </summary>
    public class vshComboBox : ComboBox
    {
        private const int WM_LBUTTONDOWN = 0x0201, WM_LBUTTONDBLCLK = 0x0203, WM_MOUSEWHEEL = 0x020A;
        private bool readOnly;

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

        [DefaultValue(false)]
        public bool WithEmptyRow { get; set; }

        [DefaultValue(false)]
        public bool AutoDropDown { get; set; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            int index = SelectedIndex;
            base.OnSelectedIndexChanged(e);
            // Mono moves the list's position to the box's index even when that is -1 (no item, e.g. a new record's empty
            // value): the list goes to its first item unless it is there already, and the box takes that item. It keeps none.
            if (index == -1 && SelectedIndex != -1) SelectedIndex = -1;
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
