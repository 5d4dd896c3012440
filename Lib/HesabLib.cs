using System;
using System.Data;
using System.Windows.Forms;
using Components;

namespace Lib
{
    /// <summary>
    /// The program's account and person lists.
    /// </summary>
    public static class HesabLib
    {
        /// <summary>
        /// The list <paramref name="which"/>, its first row current; its caller passes 0 for
        /// <paramref name="xCode_"/>.
        /// </summary>
        public static frmCodeListBase frmCodeListNew(int xCode_, frmCodeListBase.WhichList which)
        {
            return new frmCodeListBase(xCode_, which);
        }
    }

    /// <summary>
    /// A pick list: the user picks a row with Enter, a double click or OK; xCode_ is its key.
    /// </summary>
    public class frmCodeListBase : frmBaseDialog
    {
        public enum WhichList { AllPerson }

        public TextBox tbSearch = new TextBox { Name = "tbSearch", Dock = DockStyle.Top };
        public vshDataGridView dg = new vshDataGridView { Name = "dg", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false };
        private readonly BindingSource bs = new BindingSource();

        /// <summary>The picked row's key.</summary>
        public int xCode_ { get; set; }

        public frmCodeListBase(int xCode_, WhichList which)
        {
            this.xCode_ = xCode_;
            Text = "فهرست اشخاص";
            Size = new System.Drawing.Size(500, 450);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btnOk, btnCancel });
            Controls.Add(dg);
            Controls.Add(tbSearch);
            Controls.Add(buttons);
            foreach (var (name, caption, width) in new[] { ("x_", "ردیف", 60), ("xCode", "کد", 100), ("xFullName", "نام", 280) })
                dg.Columns.Add(new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = caption, Width = width });

            var table = DataTier.GetTableData("select x_, xCode, xName, xFamily from tPerson order by xCode");
            table.Columns.Add("xFullName", typeof(string), "TRIM(ISNULL(xName, '') + ' ' + ISNULL(xFamily, ''))");
            bs.DataSource = table;
            dg.DataSource = bs;

            tbSearch.TextChanged += (o, e) => bs.Filter = tbSearch.Text == "" ? null
                : string.Format("xCode like '%{0}%' or xFullName like '%{0}%'", vshMultiFilterViewPro.LikeText(tbSearch.Text));
            dg.OnKeyEnterPress += (o, e) => Pick();
            dg.CellDoubleClick += (o, e) => { if (e.RowIndex >= 0) Pick(); };
            btnOk.Click += (o, e) => Pick();
        }

        /// <summary>Picks the current row; without one nothing happens.</summary>
        public void Pick()
        {
            if (!(bs.Current is DataRowView row)) return;
            xCode_ = Convert.ToInt32(row["x_"]);
            DialogResult = DialogResult.OK;
        }
    }
}
