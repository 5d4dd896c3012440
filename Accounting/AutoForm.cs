using System.Collections.Generic;
using System.Windows.Forms;
using Accounting.ClassTier;
using Accounting.def;
using Accounting.util;

namespace Accounting
{
    /// <summary>
    /// A grid form built from a list of columns: the subclass fills GUIColumns and fp in Show and
    /// works on frm, the form this class builds.
    /// </summary>
    public abstract class AutoForm
    {
        public List<GUIColumn> GUIColumns = new List<GUIColumn>();
        public FormParam fp;
        public frmAutoGrid frm = new frmAutoGrid();

        protected virtual void Show()
        {
        }

        /// <summary>
        /// Runs Show, then builds frm's grid from fp; the built form is returned.
        /// </summary>
        internal Form Build()
        {
            Show();
            frm.SetParam(fp);
            return frm;
        }
    }
}
