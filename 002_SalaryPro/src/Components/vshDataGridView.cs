using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The program's grid: Enter raises OnKeyEnterPress instead of moving down.
    /// </summary>
    public class vshDataGridView : DataGridView
    {
        public event KeyPressEventHandler OnKeyEnterPress;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && OnKeyEnterPress != null)
            {
                OnKeyEnterPress(this, new KeyPressEventArgs('\r'));
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && OnKeyEnterPress != null)
            {
                OnKeyEnterPress(this, new KeyPressEventArgs('\r'));
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
}
