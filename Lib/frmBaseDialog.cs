using System.Collections.Generic;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The base of the program's dialogs: OK and Cancel at the bottom, and the controls in the
    /// order the dialog visits them.
    /// </summary>
    public class frmBaseDialog : Form
    {
        protected Button btnOk = new Button { Text = "تایید", Name = "btnOk", Size = new System.Drawing.Size(80, 30) };
        protected Button btnCancel = new Button { Text = "انصراف", Name = "btnCancel", Size = new System.Drawing.Size(80, 30), DialogResult = DialogResult.Cancel };

        public List<Control> ControlArray { get; set; } = new List<Control>();

        public frmBaseDialog()
        {
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            btnCancel.Click += (o, e) => Close();
        }
    }
}
