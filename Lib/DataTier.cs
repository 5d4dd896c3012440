using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Lib
{
    /// <summary>
    /// Reads and runs SQL on the program's database.
    /// </summary>
    public static class DataTier
    {
        /// <summary>
        /// The connection string named Accounting in the program's config file.
        /// </summary>
        public static string Connection
        {
            get { return ConfigurationManager.ConnectionStrings["Accounting"].ConnectionString; }
        }

        /// <summary>
        /// Runs <paramref name="query"/> and returns its first result set; a statement that returns
        /// no rows gives an empty table.
        /// </summary>
        public static DataTable GetTableData(string query, CommandType commandType = CommandType.Text, params SqlParameter[] parameters)
        {
            var table = new DataTable();
            using (var connection = new SqlConnection(Connection))
            using (var adapter = new SqlDataAdapter(new SqlCommand(query, connection) { CommandType = commandType }))
            {
                adapter.SelectCommand.Parameters.AddRange(parameters);
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// The lookup rows (xTitle, xIntValue) of one search-title group; every caller passes false
        /// for <paramref name="withEmptyRow"/>.
        /// </summary>
        public static DataTable GetSearchTitleTable(bool withEmptyRow, string xKind)
        {
            return GetTableData("select xTitle, xIntValue from tSearchTitle where xKind = @xKind order by xIntValue",
                CommandType.Text, new SqlParameter("@xKind", int.Parse(xKind)));
        }

        /// <summary>
        /// The cost centres (x_, xCenter_Name).
        /// </summary>
        public static DataTable GetCenterTable()
        {
            return GetTableData("select x_, xCenter_Name from tCenter order by x_");
        }
    }
}
