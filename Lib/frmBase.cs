using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The base of the program's record forms: its navigator, and the loading and saving that the
    /// navigator runs.
    /// </summary>
    public class frmBase : Form
    {
        public enum OpenState { Normal, Modal }

        /// <summary>
        /// The form's record navigator.
        /// </summary>
        public vshNavigator Navigator { get; set; }

        /// <summary>
        /// The controls in the order the form visits them; the first takes the focus.
        /// </summary>
        public List<Control> ControlArray { get; set; } = new List<Control>();

        /// <summary>
        /// How the form was opened: on its own, or as a dialog of another form.
        /// </summary>
        public OpenState xOpenState { get; set; }

        protected ToolTip toolTip1 = new ToolTip();

        /// <summary>
        /// What the current user may do on the form.
        /// </summary>
        public Permission.CanUser can { get; set; } = new Permission.CanUser();

        /// <summary>
        /// The report the navigator prints.
        /// </summary>
        public FastReport.Report FReport { get; set; }

        /// <summary>
        /// Loads the form's main records; the navigator runs it when it gets a record.
        /// </summary>
        public virtual void FillMain()
        {
        }

        /// <summary>
        /// Makes the record the form was opened for current; by default the first.
        /// </summary>
        protected virtual void SetPositionWithKey()
        {
            Navigator?.GetX(0);
        }

        /// <summary>
        /// Runs after the form printed directly.
        /// </summary>
        protected internal virtual void OnAfterPrint(object sender, EventArgs e)
        {
        }

        public void FocusToFirstControl()
        {
            if (ControlArray.Count > 0) ControlArray[0].Focus();
        }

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
            SetPositionWithKey();
            Navigator?.SetEnablityButtons();
            base.OnLoad(e);
        }
    }
}
