/*
 * Loads an AutoForm's records into a DataTable and writes its changes back through a
 * SqlDataAdapter. It uses either SQL built from the FormParam's table and column names, or the
 * FormParam's four procedures. Every command binds the key parameter to the key column and one
 * parameter per other column to its DataName. Each command gets its own connection built from
 * DataTier.Connection, which the adapter opens and closes.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Accounting.ClassTier;
using Lib;

namespace Accounting.def.ds
{
    /// <summary>
    /// Loads and stores an AutoForm's records: through its table with parameterized statements, or
    /// through its four stored procedures with one parameter per column.
    /// </summary>
    public class AutoFormData
    {
        private readonly FormParam fp;

        public AutoFormData(FormParam param)
        {
            fp = param;
        }

        /// <summary>
        /// The key is the first column with no caption. First throws when there is none, so every
        /// FormParam needs such a column before Update or a keyed command.
        /// </summary>
        private string Key { get { return fp.Columns.First(c => c.IsKey).Name; } }

        public DataTable Select()
        {
            var table = new DataTable(fp.TableName);
            using (var adapter = new SqlDataAdapter(Command(fp.UseStoredProcedures ? fp.SPSelect : "select * from " + fp.TableName, false, false)))
                adapter.Fill(table);
            return table;
        }

        public int Update(DataTable table)
        {
            var columns = fp.Columns.Where(c => !c.IsKey).Select(c => c.DataName).ToList();
            var keyWhere = " where " + Key + " = @" + Key;
            using (var adapter = new SqlDataAdapter())
            {
                // After the insert, the statement selects the new row by SCOPE_IDENTITY. Together
                // with FirstReturnedRecord, this copies the generated key back into the DataRow.
                adapter.InsertCommand = Command(fp.UseStoredProcedures ? fp.SPInsert
                    : "insert into " + fp.TableName + " (" + string.Join(", ", columns) + ") values (" + string.Join(", ", columns.Select(c => "@" + c))
                    + "); select * from " + fp.TableName + " where " + Key + " = SCOPE_IDENTITY()", false, true);
                adapter.UpdateCommand = Command(fp.UseStoredProcedures ? fp.SPUpdate
                    : "update " + fp.TableName + " set " + string.Join(", ", columns.Select(c => c + " = @" + c)) + keyWhere, true, true);
                // Delete binds only the key, because the other columns' values are not needed to
                // find the row.
                adapter.DeleteCommand = Command(fp.UseStoredProcedures ? fp.SPDelete : "delete from " + fp.TableName + keyWhere, true, false);
                adapter.InsertCommand.UpdatedRowSource = adapter.UpdateCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                return adapter.Update(table);
            }
        }

        /// <summary>
        /// A command over the program's connection, with the key parameter and the columns'
        /// parameters bound to their data columns as asked.
        /// </summary>
        private SqlCommand Command(string text, bool withKey, bool withColumns)
        {
            // Each command gets a connection of its own, so the insert, update and delete commands
            // never share one.
            var command = new SqlCommand(text, new SqlConnection(DataTier.Connection))
            {
                CommandType = fp.UseStoredProcedures ? CommandType.StoredProcedure : CommandType.Text
            };
            if (withKey)
                command.Parameters.Add("@" + Key, SqlDbType.Int, 0, Key);
            if (withColumns)
                foreach (var column in fp.Columns.Where(c => !c.IsKey))
                    command.Parameters.Add("@" + column.DataName, column.DbType, column.MaxLength, column.DataName);
            return command;
        }
    }
}
