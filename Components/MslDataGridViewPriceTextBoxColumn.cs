using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The program's price column: its cells take only a number's keys and, with Show4User, show
    /// their value with thousands separators (1,250,000); they are edited and stored without them.
    /// </summary>
    public class MslDataGridViewPriceTextBoxColumn : DataGridViewTextBoxColumn
    {
        public MslDataGridViewPriceTextBoxColumn()
        {
            CellTemplate = new MslDataGridViewPriceTextBoxCell();
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Which keys the cells take while edited: Default, a number's keys; None, any key.
        /// </summary>
        public CMP.CellKeyPress CellKeyPress { get; set; }

        /// <summary>
        /// The caption shared by a group of neighbouring columns; null for none.
        /// </summary>
        public string GroupHeaderText { get; set; }

        /// <summary>
        /// The values are shown with thousands separators.
        /// </summary>
        public bool Show4User { get; set; }

        /// <summary>
        /// The values may have decimals: the cells take a decimal point and show up to four decimals.
        /// </summary>
        public bool WithDecimal { get; set; }

        /// <summary>
        /// The kind of price the column holds (a profit, a purchase or a sale price), as the program's
        /// price boxes mark theirs.
        /// </summary>
        public bool IsBenefitPrice { get; set; }
        public bool IsBuyPrice { get; set; }
        public bool IsSellPrice { get; set; }
        public bool UseStarCaracter { get; set; }

        public override object Clone()
        {
            var column = (MslDataGridViewPriceTextBoxColumn)base.Clone();
            column.CellKeyPress = CellKeyPress;
            column.GroupHeaderText = GroupHeaderText;
            column.Show4User = Show4User;
            column.WithDecimal = WithDecimal;
            column.IsBenefitPrice = IsBenefitPrice;
            column.IsBuyPrice = IsBuyPrice;
            column.IsSellPrice = IsSellPrice;
            return column;
        }
    }

    /// <summary>
    /// The cell of <see cref="MslDataGridViewPriceTextBoxColumn"/>.
    /// </summary>
    public class MslDataGridViewPriceTextBoxCell : DataGridViewTextBoxCell
    {
        private MslDataGridViewPriceTextBoxColumn Column { get { return OwningColumn as MslDataGridViewPriceTextBoxColumn; } }

        /// <summary>
        /// The value with thousands separators when the column shows them; a value that is no number
        /// is shown as it is.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            var column = Column;
            if (column != null && column.Show4User && value != null && value != DBNull.Value
                && decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out var number))
                return number.ToString(column.WithDecimal ? "#,0.####" : "#,0", CultureInfo.InvariantCulture);
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        /// <summary>
        /// The typed text without separators; empty text stores the empty value.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            if (formattedValue is string text)
            {
                text = text.Replace(",", "").Replace("٬", "").Trim();
                if (text == "") return cellStyle?.DataSourceNullValue ?? DBNull.Value;
                var type = ValueType ?? typeof(string);
                type = Nullable.GetUnderlyingType(type) ?? type;
                if (type != typeof(string) && type != typeof(object)
                    && decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var number))
                {
                    if (type == typeof(decimal)) return number;
                    if (type == typeof(double) || type == typeof(float)) return Convert.ChangeType(number, type, CultureInfo.InvariantCulture);
                    // A whole-number column takes the typed number rounded.
                    return Convert.ChangeType(Math.Round(number), type, CultureInfo.InvariantCulture);
                }
                formattedValue = text;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>
        /// The editing box starts with the plain number, without separators.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var editingControl = DataGridView?.EditingControl;
            if (editingControl == null) return;
            if (editingControl.Text.Contains(",")) editingControl.Text = editingControl.Text.Replace(",", "");
            GridCellKeys.Attach(editingControl);
        }
    }
}
