using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace Lib
{
    /// <summary>
    /// A typed table: its columns are given by name and type, its rows are of type TRow.
    /// </summary>
    public class TypedDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        protected TypedDataTable(string name, params object[] columns)
        {
            TableName = name;
            for (int i = 0; i < columns.Length; i += 2)
                Columns.Add((string)columns[i], (Type)columns[i + 1]);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { builder }, null);
        }

        protected override Type GetRowType() { return typeof(TRow); }

        [Browsable(false)]
        public int Count { get { return Rows.Count; } }

        /// <summary>The key column x_ numbers new rows -1, -2...</summary>
        protected void KeyAutoIncrement()
        {
            var key = Columns["x_"];
            key.AutoIncrement = true;
            key.AutoIncrementSeed = -1;
            key.AutoIncrementStep = -1;
        }
    }

    /// <summary>
    /// A typed row: a null string reads as "", any other null as the type's default.
    /// </summary>
    public class TypedDataRow : DataRow
    {
        protected TypedDataRow(DataRowBuilder builder) : base(builder) { }

        protected T Get<T>(string column)
        {
            if (IsNull(column)) return typeof(T) == typeof(string) ? (T)(object)"" : default(T);
            return (T)Convert.ChangeType(this[column], Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
        }

        protected void Set(string column, object value) { this[column] = value ?? DBNull.Value; }
    }
}
