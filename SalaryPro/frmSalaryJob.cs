/*
 * Sets up a grid editor for job records on the inherited AutoForm, in the same Show order as the
 * branch form: columns, then FormParam, then window settings. Unlike the branch form, reads and
 * writes go through named select, insert, update and delete stored procedures. The category column
 * is declared as a combo box, and a single lookup table is supplied.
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
    public class frmSalaryJob : AutoForm
    {
        protected override void Show()
        {
            GUIColumns.Add(new GUIColumn("x_"));
            GUIColumns.Add(new GUIColumn("xTitle", "نام شغل", SqlDbType.NVarChar, false, true, GUI.W100, "(نام شغل)", false, false, 100, 0));
            GUIColumns.Add(new GUIColumn("xClassName", "رسته", SqlDbType.Int, false, true, GUI.W070, null, false, false, 100, ColumnType.ComboBox, 0, "xTitle", "xIntValue", "xClass", 0));
            GUIColumns.Add(new GUIColumn("xInsCode", "کد شغل بیمه", SqlDbType.NVarChar, false, true, GUI.W070, null, true, false, 100, 0));

            fp = new FormParam("frmSalaryJob", "شغل", "spSalaryJob_Select", new DataTable[]{DataTier.GetSearchTitleTable(false, "57")}, false, GUIColumns, false, true, false);
            frm.dataGridView1.OnKeyEnterPress += new KeyPressEventHandler(dataGridView1_OnKeyEnterPress);
            frm.dataGridView1.RowHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(dataGridView1_RowHeaderMouseDoubleClick);
            frm.AllowMaximize = false;
            frm.Navigator.State = vshNavigator.NavigatorState.Simple;
            frm.Navigator.SetEnablityButtons();

            // These are set on fp after it is built. The select procedure repeats the name already
            // passed to the constructor, now with the dbo schema.
            fp.UseStoredProcedures = true;
            fp.SPSelect = "dbo.spSalaryJob_Select";
            fp.SPInsert = "dbo.spSalaryJob_Insert";
            fp.SPUpdate = "dbo.spSalaryJob_Update";
            fp.SPDelete = "dbo.spSalaryJob_Delete";

            frm.Load += (o, e) =>
            {
                // Deferred to the Load event, this makes the third grid column take the remaining
                // width.
                frm.dataGridView1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                return;
            };
        }

        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Forwards with null event args, so the Enter handler must not depend on e when it is
            // reached by double-click.
            dataGridView1_OnKeyEnterPress(sender, null);
        }
        void dataGridView1_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
