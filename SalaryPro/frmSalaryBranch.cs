/*
 * Sets up a grid editor for branch records by filling the inherited AutoForm's column list and
 * form parameters during Show. The column definitions come first. A FormParam then binds them to
 * the tSalaryBranch table along with two lookup tables. Last, the inherited frm window is
 * adjusted. A double-click on a row header goes to the Enter-key handler, so both gestures share
 * one code path.
 */
using System.Data;
using System.Windows.Forms;
using Lib;
using Accounting;
using Accounting.def;
using Accounting.ClassTier;
using Accounting.util;
using Accounting.def.ds;

namespace SalaryPro
{
    public class frmSalaryBranch : AutoForm
    {
        protected override void Show()
        {
            GUIColumns.Add(new GUIColumn("x_"));
            GUIColumns.Add(new GUIColumn("xTitle", "نام شعبه", SqlDbType.NVarChar, false, true, GUI.W150, "(نام شعبه)", false, false, 100, 0));
            GUIColumns.Add(new GUIColumn("xKind", "نوع شعبه", SqlDbType.Int, false, true, 120, 1, false, false, 100, 0, "xTitle", "xIntValue", 0));
            GUIColumns.Add(new GUIColumn("xIDNo", "شماره پرونده", SqlDbType.NVarChar, false, true, GUI.W100, null, true, false, 100, 0));
            GUIColumns.Add(new GUIColumn("xContractNo", "شماره پیمان", SqlDbType.NVarChar, false, true, GUI.W100, null, true, false, 100, 0));
            GUIColumns.Add(new GUIColumn("xExemptOfInsCount", "نفرات معاف از بیمه", SqlDbType.Int, false, true, 120, null, true, false, 100, 0));
            GUIColumns.Add(new GUIColumn("xCenter_", "مرکز هزینه", SqlDbType.Int, false, true, GUI.W070, null, false, false, 120, 0, "xCenter_Name", "x_", 1));
            // The FormParam is built only after every GUIColumn is added, because it takes that
            // list; the search-title table and the center table are passed in this order.
            fp = new FormParam("frmSalaryBranch", "شعبه بیمه و مالیات", "tSalaryBranch", new DataTable[]{DataTier.GetSearchTitleTable(false, "56"),DataTier.GetCenterTable()}, false, GUIColumns, false, true, false);
            frm.dataGridView1.OnKeyEnterPress += new KeyPressEventHandler(dataGridView1_OnKeyEnterPress);
            frm.dataGridView1.RowHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(dataGridView1_RowHeaderMouseDoubleClick);
            frm.AllowMaximize = false;
            // The state is set before SetEnablityButtons so that the button refresh sees the
            // simple navigator state.
            frm.Navigator.State = vshNavigator.NavigatorState.Simple;
            frm.Navigator.SetEnablityButtons();

            frm.Load += (o, e) =>
            {
                // This runs when the form loads rather than during Show, and makes the third grid
                // column fill the leftover width.
                frm.dataGridView1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                return;
            };
        }

        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Null is passed as the event args, so the Enter handler must not read e on this path.
            dataGridView1_OnKeyEnterPress(sender, null);
        }
        void dataGridView1_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
