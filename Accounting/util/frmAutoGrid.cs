using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Accounting.ClassTier;
using Accounting.def;
using Accounting.def.ds;
using Components;
using Lib;

namespace Accounting.util
{
    /// <summary>
    /// The form an AutoForm builds: its navigator over a grid whose columns follow the GUIColumns.
    /// </summary>
    public class frmAutoGrid : frmBase
    {
        public vshDataGridView dataGridView1 = new vshDataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false };
        private readonly BindingSource bindingSource = new BindingSource();
        private FormParam fp;
        private AutoFormData data;

        public frmAutoGrid()
        {
            Navigator = new vshNavigator { Dock = DockStyle.Top, Bindingsrc = bindingSource, GridView = dataGridView1 };
            Controls.Add(dataGridView1);
            Controls.Add(Navigator);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Size = new System.Drawing.Size(700, 450);
            StartPosition = FormStartPosition.CenterScreen;
        }

        public bool AllowMaximize
        {
            get { return MaximizeBox; }
            set { MaximizeBox = value; }
        }

        /// <summary>
        /// Takes the form's parameters and makes the grid's columns.
        /// </summary>
        internal void SetParam(FormParam param)
        {
            fp = param;
            data = new AutoFormData(fp);
            Name = fp.FormName;
            Text = fp.Title;
            Navigator.Visible = fp.ShowNavigator && !fp.ReadOnly;
            dataGridView1.MultiSelect = fp.MultiSelect;
            foreach (var column in fp.Columns)
            {
                DataGridViewColumn gridColumn;
                if (column.Kind == ColumnType.ComboBox)
                    gridColumn = new DataGridViewComboBoxColumn
                    {
                        CellTemplate = new LookupCell(), DisplayMember = column.DisplayMember, ValueMember = column.ValueMember, DataSource = fp.Tables[column.LookupIndex],
                        DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing
                    };
                else
                    gridColumn = new DataGridViewTextBoxColumn { MaxInputLength = column.MaxLength > 0 ? column.MaxLength : 32767 };
                gridColumn.Name = column.Name;
                gridColumn.DataPropertyName = column.DataName;
                gridColumn.HeaderText = column.Caption;
                gridColumn.Visible = column.Visible;
                gridColumn.ReadOnly = column.ReadOnly;
                if (column.Width > 0) gridColumn.Width = column.Width;
                dataGridView1.Columns.Add(gridColumn);
            }
            dataGridView1.CellFormatting += ShowLookupTitle;
            dataGridView1.MouseClick += MakeClickedRowCurrent;
        }

        /// <summary>
        /// A combo cell shows its lookup's display member (Mono's grid shows the stored value).
        /// </summary>
        private void ShowLookupTitle(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!(dataGridView1.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn column) || e.Value == null) return;
            var item = ((DataTable)column.DataSource).Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r[column.ValueMember], e.Value));
            if (item == null) return;
            e.Value = item[column.DisplayMember];
            e.FormattingApplied = true;
        }

        /// <summary>
        /// The row whose header is clicked becomes current, as in .NET (Mono's grid only selects it and
        /// raises no RowHeaderMouseClick), so that the navigator deletes that one.
        /// </summary>
        private void MakeClickedRowCurrent(object sender, MouseEventArgs e)
        {
            var hit = dataGridView1.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
                dataGridView1.CurrentCell = dataGridView1[dataGridView1.CurrentCell?.ColumnIndex ?? fp.Columns.FindIndex(c => c.Visible), hit.RowIndex];
        }

        /// <summary>
        /// A combo cell that stores the value of the item picked in its list and opens its list on the
        /// stored one (Mono's takes the shown title as the value and opens on the first item).
        /// </summary>
        private class LookupCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var item = ((DataTable)DataSource).Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r[DisplayMember], formattedValue));
                return item != null ? item[ValueMember] : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                var list = (ComboBox)DataGridView.EditingControl;
                // A position of its own in the lookup: under Mono one shared with the last edit puts an empty value on that item.
                list.BindingContext = new BindingContext();
                list.SelectedValue = GetValue(rowIndex);
            }
        }

        /// <summary>
        /// Loads the records, with each column's default set for new ones.
        /// </summary>
        public override bool FillAction()
        {
            var table = data.Select();
            foreach (var column in fp.Columns.Where(c => c.DefaultValue != null && table.Columns.Contains(c.DataName)))
                table.Columns[column.DataName].DefaultValue = Convert.ChangeType(column.DefaultValue, table.Columns[column.DataName].DataType);
            bindingSource.DataSource = table;
            // The grid is bound once the records have their columns, so that its columns find them.
            if (dataGridView1.DataSource == null) dataGridView1.DataSource = bindingSource;
            return true;
        }

        /// <summary>
        /// Stores the changed records; a record without a value that its column requires is refused.
        /// </summary>
        public override bool UpdateAction(vshNavigator.CommandKind cmx)
        {
            var table = (DataTable)bindingSource.DataSource;
            foreach (DataRow row in table.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified))
                foreach (var column in fp.Columns.Where(c => !c.AllowNull && !c.IsKey))
                    if (string.IsNullOrWhiteSpace(row[column.DataName].ToString()))
                    {
                        MsgLib.Alarm("مقدار «" + column.Caption + "» را وارد کنید.");
                        return false;
                    }
            data.Update(table);
            return true;
        }
    }
}
