using System;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The base of the program's record forms: its navigator, and the loading and saving that the
    /// navigator runs.
    /// </summary>
    public class frmBase : Form
    {
        /// <summary>
        /// The form's record navigator.
        /// </summary>
        public vshNavigator Navigator { get; set; }

        /// <summary>
        /// Loads the form's data; run when the form loads.
        /// </summary>
        public virtual bool FillAction()
        {
            return true;
        }

        /// <summary>
        /// Stores the form's changes; false when nothing was stored.
        /// </summary>
        public virtual bool UpdateAction(vshNavigator.CommandKind cmx)
        {
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            FillAction();
            Navigator?.SetEnablityButtons();
            base.OnLoad(e);
        }
    }
}
