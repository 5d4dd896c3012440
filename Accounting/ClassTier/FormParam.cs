using System.Collections.Generic;
using System.Data;
using Accounting.def;

namespace Accounting.ClassTier
{
    /// <summary>
    /// What an AutoForm shows and where its records are kept: a table, or the four stored
    /// procedures when UseStoredProcedures is set.
    /// </summary>
    public class FormParam
    {
        public string FormName, Title, TableName;
        public DataTable[] Tables;
        public List<GUIColumn> Columns;
        public bool ReadOnly, MultiSelect, ShowNavigator;
        public bool UseStoredProcedures;
        public string SPSelect, SPInsert, SPUpdate, SPDelete;

        /// <param name="tableName">The table, or the select procedure, of the records.</param>
        /// <param name="tables">The lookup tables that the columns' lookup indexes point at.</param>
        /// <param name="selectMode">Kept for the forms' calls; no form sets it.</param>
        public FormParam(string formName, string title, string tableName, DataTable[] tables, bool readOnly, List<GUIColumn> columns, bool multiSelect, bool showNavigator, bool selectMode)
        {
            FormName = formName; Title = title; TableName = tableName; Tables = tables; ReadOnly = readOnly; Columns = columns;
            MultiSelect = multiSelect; ShowNavigator = showNavigator;
        }
    }
}
