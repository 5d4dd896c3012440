/*
 * Shows the salary branches of one kind as a checked list and keeps the chosen keys as a
 * comma-separated string. Setting xBranchKind reloads the rows and re-applies the stored codes, so
 * codes set before the kind still check the right rows once they load.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Lib;

namespace SalaryPro
{
    /// <summary>
    /// Picks branches of one kind (xBranchKind); xCodes is the list of the chosen branches' keys,
    /// "-2" when none is chosen.
    /// </summary>
    public class SelectBranches : UserControl
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private int branchKind;
        private string codes = "-2";

        public SelectBranches()
        {
            Controls.Add(list);
            list.DisplayMember = "xTitle";
            list.ValueMember = "x_";
        }

        public bool ReadOnly
        {
            get { return !list.Enabled; }
            set { list.Enabled = !value; }
        }

        public int xBranchKind
        {
            get { return branchKind; }
            set
            {
                branchKind = value;
                list.DataSource = DataTier.GetTableData("select x_, xTitle from tSalaryBranch where xKind = @xKind order by x_", CommandType.Text, new SqlParameter("@xKind", value));
                // The new rows arrive unchecked, so the last codes set are checked again.
                xCodes = codes;
            }
        }

        public string xCodes
        {
            get
            {
                // Until a kind has loaded rows, the string last set is returned unchanged.
                if (list.DataSource == null) return codes;
                var chosen = list.CheckedItems.Cast<DataRowView>().Select(r => r["x_"].ToString()).ToList();
                return chosen.Count == 0 ? "-2" : string.Join(",", chosen);
            }
            set
            {
                codes = value ?? "-2";
                // Keys match as text: "3,12" checks the rows whose x_ is 3 or 12. A code with no
                // row here is dropped on the next read, which returns only checked rows.
                var chosen = codes.Split(',');
                for (int i = 0; i < list.Items.Count; i++)
                    list.SetItemChecked(i, chosen.Contains(((DataRowView)list.Items[i])["x_"].ToString()));
            }
        }
    }
}
