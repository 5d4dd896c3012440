using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The organisation's database: its connection, copying tables into it, and checking the
    /// controls a record must have filled before it is saved.
    /// </summary>
    public static class Datum
    {
        /// <summary>
        /// Refuses the save (e.Cancel) when a control of <paramref name="controls"/> bound to
        /// <paramref name="source"/> is empty, with the program's message naming it.
        /// </summary>
        public static void SetDVC(List<Control> controls, BindingSource source, CancelEventArgs e)
        {
            foreach (var control in controls.Where(c => c.DataBindings.Cast<Binding>().Any(b => b.DataSource == source)))
            {
                var value = control is ListControl list ? list.SelectedValue : control.Text;
                if ((value ?? "").ToString().Trim() != "") continue;
                MsgLib.Alarm("مقدار «" + (control.AccessibleName ?? control.Name) + "» را وارد کنید.");
                control.Focus();
                e.Cancel = true;
                return;
            }
        }

        public static class Organ
        {
            public static string ConnectionStr
            {
                get { return DataTier.Connection; }
            }

            public static string GetConnectionStr()
            {
                return ConnectionStr;
            }
        }

        public static class Transmit
        {
            /// <summary>
            /// Copies the rows of <paramref name="source"/> into <paramref name="target"/>, column by
            /// column name; columns the target lacks are left out.
            /// </summary>
            public static void TableCopyContentPro(DataTable target, DataTable source)
            {
                foreach (DataRow row in source.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                {
                    var copy = target.NewRow();
                    foreach (DataColumn column in target.Columns)
                        if (source.Columns.Contains(column.ColumnName))
                            copy[column] = row[column.ColumnName];
                    target.Rows.Add(copy);
                }
            }

            /// <summary>
            /// Writes the rows of <paramref name="table"/> into database table
            /// <paramref name="tableName"/>, column by name.
            /// </summary>
            public static void UpdateSqlBulk(string tableName, DataTable table)
            {
                using (var bulkCopy = new SqlBulkCopy(Organ.ConnectionStr) { DestinationTableName = tableName })
                {
                    foreach (DataColumn column in table.Columns)
                        bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                    bulkCopy.WriteToServer(table);
                }
            }
        }
    }
}
