using System.Data;

namespace Accounting.def
{
    public enum ColumnType { TextBox, ComboBox }

    /// <summary>
    /// One column of an AutoForm: its data column, caption, type, width, default, whether it may
    /// be empty, and the lookup a combo column shows.
    /// </summary>
    public class GUIColumn
    {
        public string Name, Caption, DisplayMember, ValueMember, BoundColumn;
        public SqlDbType DbType = SqlDbType.Int;
        public bool ReadOnly = true, Visible, AllowNull = true;
        public int Width, MaxLength, LookupIndex = -1;
        public object DefaultValue;
        public ColumnType Kind;

        /// <summary>
        /// The hidden key column.
        /// </summary>
        public GUIColumn(string name)
        {
            Name = name;
        }

        /// <param name="unique">Kept for the forms' calls; no form sets it.</param>
        /// <param name="decimalPlaces">Kept for the forms' calls; no form sets it.</param>
        public GUIColumn(string name, string caption, SqlDbType dbType, bool readOnly, bool visible, int width, object defaultValue, bool allowNull, bool unique, int maxLength, int decimalPlaces)
        {
            Name = name; Caption = caption; DbType = dbType; ReadOnly = readOnly; Visible = visible; Width = width;
            DefaultValue = defaultValue; AllowNull = allowNull; MaxLength = maxLength;
        }

        /// <summary>
        /// A column whose value is chosen from lookup table <paramref name="lookupIndex"/> of the
        /// FormParam: it shows <paramref name="displayMember"/> and stores <paramref name="valueMember"/>.
        /// </summary>
        public GUIColumn(string name, string caption, SqlDbType dbType, bool readOnly, bool visible, int width, object defaultValue, bool allowNull, bool unique, int maxLength, int decimalPlaces,
            string displayMember, string valueMember, int lookupIndex)
            : this(name, caption, dbType, readOnly, visible, width, defaultValue, allowNull, unique, maxLength, decimalPlaces)
        {
            Kind = ColumnType.ComboBox; DisplayMember = displayMember; ValueMember = valueMember; LookupIndex = lookupIndex;
        }

        /// <summary>
        /// A column of the given kind over data column <paramref name="boundColumn"/>.
        /// </summary>
        public GUIColumn(string name, string caption, SqlDbType dbType, bool readOnly, bool visible, int width, object defaultValue, bool allowNull, bool unique, int maxLength, ColumnType kind, int decimalPlaces,
            string displayMember, string valueMember, string boundColumn, int lookupIndex)
            : this(name, caption, dbType, readOnly, visible, width, defaultValue, allowNull, unique, maxLength, decimalPlaces, displayMember, valueMember, lookupIndex)
        {
            Kind = kind; BoundColumn = boundColumn;
        }

        /// <summary>
        /// The data column the grid column is bound to.
        /// </summary>
        public string DataName { get { return BoundColumn ?? Name; } }

        /// <summary>
        /// The key column is the one given by name alone.
        /// </summary>
        public bool IsKey { get { return Caption == null; } }
    }
}
