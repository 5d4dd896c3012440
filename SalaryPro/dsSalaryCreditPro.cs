/*
 * Builds the payroll DataSet out of fourteen typed tables, links header to detail, and hooks the
 * header's key column. Each table is a get-only property created by its initializer, so all exist
 * before the constructor body attaches them. The two main tables have hand-written schemas. The
 * rest derive from TypedDataTable, given a table name followed by column name and type pairs, and
 * their rows read columns by name through Get and Set. When a header row's x_ is replaced,
 * HeaderKeyChanging rewrites the matching detail keys and the detail key's default.
 */
using System;
using System.Data;
using System.Linq;
using Lib;

namespace SalaryPro
{
    /// <summary>
    /// The payroll document's typed DataSet: the rest of dsSalaryCreditPro.Designer.cs (its two tables' missing members and
    /// rows), and the lookups, item values, temp table and answers the payroll form uses.
    /// Relation FK_spSalaryCreditPro_Select_spSalaryCreditDetailsPro_Select (header x_ → detail xSalaryCreditPro_) has no
    /// constraint, so the header can be cleared and refilled while details are loaded; when a new header row gets its key
    /// from the database, its detail rows get it too.
    /// </summary>
    public partial class dsSalaryCreditPro : DataSet
    {
        /// <summary>
        /// Fixes the order of setup: tables join the DataSet, then the relation between two of
        /// them, then the key hook.
        /// </summary>
        public dsSalaryCreditPro()
        {
            DataSetName = "dsSalaryCreditPro";
            // Relations.Add accepts only tables that already belong to this DataSet, so this must
            // come first.
            Tables.AddRange(new DataTable[] { spSalaryCreditPro_Select, spSalaryCreditDetailsPro_Select, tPersonAccount, vShowPersons, tSalaryItem,
                tSalaryItemFormula, tSalaryContract, tSalaryContractItems, spSalaryTax_Select, _SearchTitle_Select, spSalaryCreditPro_RegArticle,
                spSalaryCreditDetailsProItems_Select, tSalaryCreditDetailsProTmp, spSalaryExmptionOfEmployersInsu_Calc });
            // With createConstraints false the relation adds no foreign key and no unique
            // constraint on the header's x_ either; it only links the rows for navigation and
            // binding.
            Relations.Add(new DataRelation("FK_spSalaryCreditPro_Select_spSalaryCreditDetailsPro_Select",
                spSalaryCreditPro_Select.x_Column, spSalaryCreditDetailsPro_Select.xSalaryCreditPro_Column, false));
            // ColumnChanging is raised before the new value is stored, which lets the handler
            // still read the old key from the row.
            spSalaryCreditPro_Select.ColumnChanging += HeaderKeyChanging;
        }

        /// <summary>
        /// A header row's key changes (a new document's temporary key replaced by the database's): its detail rows follow.
        /// </summary>
        private void HeaderKeyChanging(object sender, DataColumnChangeEventArgs e)
        {
            // Only x_ matters. A deleted row's current values cannot be read, and doing so would
            // throw, so such rows are left alone.
            if (e.Column != spSalaryCreditPro_Select.x_Column || e.Row.RowState == DataRowState.Deleted) return;
            // Read before the change lands: this is the key the detail rows still carry.
            object old = e.Row[e.Column];
            // No work when the old key is null (no detail could match it), when the new one is
            // null, or when they are equal. Example: header -1 becoming 57 goes on to rewrite the
            // details holding -1.
            if (old == DBNull.Value || e.ProposedValue == null || e.ProposedValue == DBNull.Value || Equals(old, e.ProposedValue)) return;
            // ToList takes the matches before any is changed, so the loop does not enumerate rows
            // it is editing. Equals compares the boxed ints by value, so -1 matches -1.
            foreach (var d in spSalaryCreditDetailsPro_Select.Where(d => d.RowState != DataRowState.Deleted && Equals(d[spSalaryCreditDetailsPro_Select.xSalaryCreditPro_Column], old)).ToList())
                d[spSalaryCreditDetailsPro_Select.xSalaryCreditPro_Column] = e.ProposedValue;
            // So do the rows added after it, which take the header's key as their default.
            if (Equals(spSalaryCreditDetailsPro_Select.xSalaryCreditPro_Column.DefaultValue, old))
                spSalaryCreditDetailsPro_Select.xSalaryCreditPro_Column.DefaultValue = e.ProposedValue;
        }

        /// <summary>
        /// Created by the initializer when the DataSet is constructed. One instance lives as long
        /// as the DataSet, so forms may keep a reference to it.
        /// </summary>
        public spSalaryCreditPro_SelectDataTable spSalaryCreditPro_Select { get; } = new spSalaryCreditPro_SelectDataTable();
        public spSalaryCreditDetailsPro_SelectDataTable spSalaryCreditDetailsPro_Select { get; } = new spSalaryCreditDetailsPro_SelectDataTable();
        public tPersonAccountDataTable tPersonAccount { get; } = new tPersonAccountDataTable();
        public vShowPersonsDataTable vShowPersons { get; } = new vShowPersonsDataTable();
        public tSalaryItemDataTable tSalaryItem { get; } = new tSalaryItemDataTable();
        public tSalaryItemFormulaDataTable tSalaryItemFormula { get; } = new tSalaryItemFormulaDataTable();
        public tSalaryContractDataTable tSalaryContract { get; } = new tSalaryContractDataTable();
        public tSalaryContractItemsDataTable tSalaryContractItems { get; } = new tSalaryContractItemsDataTable();
        public spSalaryTax_SelectDataTable spSalaryTax_Select { get; } = new spSalaryTax_SelectDataTable();
        public _SearchTitle_SelectDataTable _SearchTitle_Select { get; } = new _SearchTitle_SelectDataTable();
        /// <summary>
        /// The answer a stored routine gives when the document's article is registered.
        /// </summary>
        public spSalaryCreditPro_RegArticleDataTable spSalaryCreditPro_RegArticle { get; } = new spSalaryCreditPro_RegArticleDataTable();
        public spSalaryCreditDetailsProItems_SelectDataTable spSalaryCreditDetailsProItems_Select { get; } = new spSalaryCreditDetailsProItems_SelectDataTable();
        /// <summary>
        /// Filled with copies of the detail rows just before they are written to the database.
        /// </summary>
        public tSalaryCreditDetailsProTmpDataTable tSalaryCreditDetailsProTmp { get; } = new tSalaryCreditDetailsProTmpDataTable();
        public spSalaryExmptionOfEmployersInsu_CalcDataTable spSalaryExmptionOfEmployersInsu_Calc { get; } = new spSalaryExmptionOfEmployersInsu_CalcDataTable();

        /// <summary>
        /// Signature for handlers that receive a typed header row with the kind of change made to
        /// it.
        /// </summary>
        public delegate void spSalaryCreditPro_SelectRowChangeEventHandler(object sender, spSalaryCreditPro_SelectRowChangeEvent e);

        /// <summary>
        /// Carries the header row and its DataRowAction together; both are fixed at construction.
        /// </summary>
        public class spSalaryCreditPro_SelectRowChangeEvent : EventArgs
        {
            public spSalaryCreditPro_SelectRowChangeEvent(spSalaryCreditPro_SelectRow row, DataRowAction action) { Row = row; Action = action; }
            public spSalaryCreditPro_SelectRow Row { get; }
            public DataRowAction Action { get; }
        }

        #region The two tables of dsSalaryCreditPro.Designer.cs: their missing members

        public partial class spSalaryCreditPro_SelectDataTable
        {
            /// <summary>
            /// The header's column fields. Only x_, xDate, xPeriod_ and xUser_Creator_ are exposed
            /// below.
            /// </summary>
            private DataColumn columnx_, columnxDate, columnxPeriod_, columnxArticle_, columnxBankCode_, columnxBankUC, columnxDescription,
                columnxUser_Creator_, columnxUser_Editor_, columnxRegistrationDate, columnxModifyDate, columnxBankAd_, columnxDocNo, columnxSumPrice,
                columnxIsCredit, columnxYear, columnxMonth, columnxTaxAd_, columnxInsuranceAd_, columnxMasterInsuranceAd_, columnxCenter_, columnxArticleNo;

            /// <summary>
            /// DateTime.Now is read once here, so every new header row takes the time this table
            /// was built. A form open for an hour stamps a new document an hour early until the
            /// database stamps it.
            /// </summary>
            public spSalaryCreditPro_SelectDataTable()
            {
                TableName = "spSalaryCreditPro_Select";
                // BeginInit and EndInit bracket the schema setup as one initialization of the
                // table.
                BeginInit();
                InitClass();
                EndInit();
                // A new document is stamped now; the database stamps it again when it is saved.
                columnxRegistrationDate.DefaultValue = columnxModifyDate.DefaultValue = DateTime.Now;
            }

            /// <summary>
            /// The DataSet's relation and its key hook both use this column.
            /// </summary>
            public DataColumn x_Column { get { return columnx_; } }
            public DataColumn xDateColumn { get { return columnxDate; } }
            public DataColumn xPeriod_Column { get { return columnxPeriod_; } }
            public DataColumn xUser_Creator_Column { get { return columnxUser_Creator_; } }
        }

        public partial class spSalaryCreditDetailsPro_SelectDataTable
        {
            /// <summary>
            /// base.Clone copies the schema into a new instance made by CreateInstance. The copy's
            /// column fields stay null until InitVars finds the columns by name.
            /// </summary>
            public override DataTable Clone()
            {
                var clone = (spSalaryCreditDetailsPro_SelectDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }

            /// <summary>
            /// Lets Clone and Copy produce this typed class rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new spSalaryCreditDetailsPro_SelectDataTable(); }

            /// <summary>
            /// Every row this table creates is the typed row, so casting its rows to
            /// spSalaryCreditDetailsPro_SelectRow succeeds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new spSalaryCreditDetailsPro_SelectRow(builder); }

            /// <summary>
            /// Reports the typed row class as the table's row type.
            /// </summary>
            protected override Type GetRowType() { return typeof(spSalaryCreditDetailsPro_SelectRow); }

            /// <summary>
            /// Looks each column up by name. A column missing from the copied schema leaves its
            /// field null; xActivityDays has no field at all.
            /// </summary>
            internal void InitVars()
            {
                columnx_ = Columns["x_"];
                columnxSalaryCreditPro_ = Columns["xSalaryCreditPro_"];
                columnxPersonel_ = Columns["xPersonel_"];
                columnxCodeAd_ = Columns["xCodeAd_"];
                columnxInsurancePrice = Columns["xInsurancePrice"];
                columnxMasterInsurancePrice = Columns["xMasterInsurancePrice"];
                columnxRow = Columns["xRow"];
                columnxSumIncrement = Columns["xSumIncrement"];
                columnxCreditPrice = Columns["xCreditPrice"];
                columnxTaxPrice = Columns["xTaxPrice"];
                columnxDutyWithInsurance = Columns["xDutyWithInsurance"];
                columnxDutyWithTax = Columns["xDutyWithTax"];
                columnxSumDecrement = Columns["xSumDecrement"];
                columnxCreditAd_ = Columns["xCreditAd_"];
                columnxCode = Columns["xCode"];
                columnxCode_Name = Columns["xCode_Name"];
                columnxPersonelNo = Columns["xPersonelNo"];
                columnxTaxable = Columns["xTaxable"];
                columnxInsuranceAble = Columns["xInsuranceAble"];
                columnxHasUnemployment = Columns["xHasUnemployment"];
                columnxUnemploymentPrice = Columns["xUnemploymentPrice"];
                columnxMasterInsurance20PercentPrice = Columns["xMasterInsurance20PercentPrice"];
                columnxFinalMasterInsurancePrice = Columns["xFinalMasterInsurancePrice"];
                columnxFinalMasterInsurance20PercentPrice = Columns["xFinalMasterInsurance20PercentPrice"];
                columnxTaxEidPrice = Columns["xTaxEidPrice"];
            }

            /// <summary>
            /// The local Add creates an element-mapped column and appends it, so the order of the
            /// calls below is the order of the columns.
            /// </summary>
            private void InitClass()
            {
                DataColumn Add(string name, Type type) { var c = new DataColumn(name, type, null, MappingType.Element); Columns.Add(c); return c; }
                columnx_ = Add("x_", typeof(int));
                columnxSalaryCreditPro_ = Add("xSalaryCreditPro_", typeof(int));
                columnxPersonel_ = Add("xPersonel_", typeof(int));
                columnxCodeAd_ = Add("xCodeAd_", typeof(int));
                columnxInsurancePrice = Add("xInsurancePrice", typeof(long));
                columnxMasterInsurancePrice = Add("xMasterInsurancePrice", typeof(long));
                columnxRow = Add("xRow", typeof(int));
                columnxSumIncrement = Add("xSumIncrement", typeof(long));
                columnxCreditPrice = Add("xCreditPrice", typeof(long));
                columnxTaxPrice = Add("xTaxPrice", typeof(long));
                columnxDutyWithInsurance = Add("xDutyWithInsurance", typeof(long));
                columnxDutyWithTax = Add("xDutyWithTax", typeof(long));
                columnxSumDecrement = Add("xSumDecrement", typeof(long));
                columnxCreditAd_ = Add("xCreditAd_", typeof(int));
                columnxCode = Add("xCode", typeof(string));
                columnxCode_Name = Add("xCode_Name", typeof(string));
                columnxPersonelNo = Add("xPersonelNo", typeof(string));
                columnxTaxable = Add("xTaxable", typeof(bool));
                columnxInsuranceAble = Add("xInsuranceAble", typeof(bool));
                columnxHasUnemployment = Add("xHasUnemployment", typeof(bool));
                columnxUnemploymentPrice = Add("xUnemploymentPrice", typeof(long));
                columnxMasterInsurance20PercentPrice = Add("xMasterInsurance20PercentPrice", typeof(long));
                columnxFinalMasterInsurancePrice = Add("xFinalMasterInsurancePrice", typeof(long));
                columnxFinalMasterInsurance20PercentPrice = Add("xFinalMasterInsurance20PercentPrice", typeof(long));
                columnxTaxEidPrice = Add("xTaxEidPrice", typeof(long));
                // Kept in no field, so code reaches this column only by its name.
                Add("xActivityDays", typeof(decimal));
                // With isPrimaryKey true, x_ becomes the primary key: Rows.Find works by x_, and
                // adding a row whose key is already present throws.
                Constraints.Add(new UniqueConstraint("Constraint1", new[] { columnx_ }, true));
                // Seed -1 and step -1 give new rows -1, -2, -3 and so on in order of creation.
                columnx_.AutoIncrement = true;
                columnx_.AutoIncrementSeed = -1;
                columnx_.AutoIncrementStep = -1;
                // Required, and read-only: once a row is in the table, assigning its x_ throws
                // ReadOnlyException.
                columnx_.AllowDBNull = false;
                columnx_.ReadOnly = true;
                // Assigning a longer string to xCode or xPersonelNo throws instead of cutting it.
                columnxCode.MaxLength = 50;
                columnxPersonelNo.MaxLength = 50;
            }
        }

        /// <summary>
        /// No typed members: header values are read by column name.
        /// </summary>
        public class spSalaryCreditPro_SelectRow : TypedDataRow
        {
            internal spSalaryCreditPro_SelectRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// x_ has no setter, matching the read-only column; the setters write through Set under the
        /// same names.
        /// </summary>
        public class spSalaryCreditDetailsPro_SelectRow : TypedDataRow
        {
            internal spSalaryCreditDetailsPro_SelectRow(DataRowBuilder builder) : base(builder) { }
            public int x_ { get { return Get<int>("x_"); } }
            public int xPersonel_ { get { return Get<int>("xPersonel_"); } set { Set("xPersonel_", value); } }
            public int xRow { get { return Get<int>("xRow"); } set { Set("xRow", value); } }
            public string xCode { get { return Get<string>("xCode"); } set { Set("xCode", value); } }
            public string xCode_Name { get { return Get<string>("xCode_Name"); } set { Set("xCode_Name", value); } }
            public long xSumIncrement { get { return Get<long>("xSumIncrement"); } set { Set("xSumIncrement", value); } }
            public long xSumDecrement { get { return Get<long>("xSumDecrement"); } set { Set("xSumDecrement", value); } }
            public long xDutyWithInsurance { get { return Get<long>("xDutyWithInsurance"); } set { Set("xDutyWithInsurance", value); } }
            public long xDutyWithTax { get { return Get<long>("xDutyWithTax"); } set { Set("xDutyWithTax", value); } }
        }

        #endregion

        #region Persons, salary items and contracts, tax brackets, titles

        /// <summary>The persons with an account in a cost centre, with the person's code, names and payroll flags.</summary>
        public class tPersonAccountDataTable : TypedDataTable<tPersonAccountRow>
        {
            /// <summary>
            /// The columns come as name and type pairs after the table name, in the order they will
            /// have.
            /// </summary>
            public tPersonAccountDataTable() : base("tPersonAccount", "x_", typeof(int), "xPerson_", typeof(int), "xCenter_", typeof(int),
                "xCodeAd_", typeof(int), "xCreditAd_", typeof(int), "xIsActive", typeof(bool), "xCode", typeof(string), "xFullName", typeof(string),
                "xPersonelNo", typeof(string), "xInsuranceAble", typeof(bool), "xTaxable", typeof(bool), "xHasUnemployment", typeof(bool)) { }
        }

        /// <summary>
        /// Only xPerson_ is typed; the other columns are read by name.
        /// </summary>
        public class tPersonAccountRow : TypedDataRow
        {
            internal tPersonAccountRow(DataRowBuilder builder) : base(builder) { }
            public int xPerson_ { get { return Get<int>("xPerson_"); } }
        }

        public class vShowPersonsDataTable : TypedDataTable<vShowPersonsRow>
        {
            /// <summary>
            /// Keyed by the integer xCode_, with xCode as the code shown as text.
            /// </summary>
            public vShowPersonsDataTable() : base("vShowPersons", "xCode_", typeof(int), "xCode", typeof(string), "xName", typeof(string),
                "xFamily", typeof(string), "xFullName", typeof(string), "xPersonelNo", typeof(string), "xInsuranceAble", typeof(bool),
                "xTaxable", typeof(bool), "xHasUnemployment", typeof(bool), "xJob_", typeof(int)) { }
        }

        public class vShowPersonsRow : TypedDataRow
        {
            internal vShowPersonsRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Only the key, code, full name and the three payroll flags are typed here.
            /// </summary>
            public int xCode_ { get { return Get<int>("xCode_"); } }
            public string xCode { get { return Get<string>("xCode"); } }
            public string xFullName { get { return Get<string>("xFullName"); } }
            public bool xInsuranceAble { get { return Get<bool>("xInsuranceAble"); } }
            public bool xTaxable { get { return Get<bool>("xTaxable"); } }
            public bool xHasUnemployment { get { return Get<bool>("xHasUnemployment"); } }
        }

        /// <summary>
        /// The salary items: each is a column of the detail grid named xENName. xType 0-3 money (Int64), -1 decimal, -2 text.
        /// </summary>
        public class tSalaryItemDataTable : TypedDataTable<tSalaryItemRow>
        {
            /// <summary>
            /// Sixteen columns. xCalculateForMinBase, xDenominatorsType, xCoefficient and xFixPoint
            /// have no accessor on the row and are read by name.
            /// </summary>
            public tSalaryItemDataTable() : base("tSalaryItem", "x_", typeof(int), "xItemName", typeof(string), "xENName", typeof(string),
                "xType", typeof(int), "xClass", typeof(int), "xSort", typeof(int), "xIsIncrement", typeof(bool), "xInsuranceAble", typeof(bool),
                "xTaxable", typeof(bool), "xCalculateBySalaryPercent", typeof(bool), "xEidIsOff", typeof(bool), "xCalculateForMinBase", typeof(int),
                "xDenominatorsType", typeof(int), "xDenominator", typeof(decimal), "xCoefficient", typeof(decimal), "xFixPoint", typeof(decimal)) { }
        }

        public class tSalaryItemRow : TypedDataRow
        {
            internal tSalaryItemRow(DataRowBuilder builder) : base(builder) { }
            public int x_ { get { return Get<int>("x_"); } }
            public string xItemName { get { return Get<string>("xItemName"); } }
            public string xENName { get { return Get<string>("xENName"); } }
            /// <summary>
            /// The code of the value kind, with its ranges as given in the table's summary; it
            /// decides the column type in the detail grid.
            /// </summary>
            public int xType { get { return Get<int>("xType"); } }
            public int xClass { get { return Get<int>("xClass"); } }
            public int xSort { get { return Get<int>("xSort"); } }
            public bool xIsIncrement { get { return Get<bool>("xIsIncrement"); } }
            public bool xInsuranceAble { get { return Get<bool>("xInsuranceAble"); } }
            public bool xTaxable { get { return Get<bool>("xTaxable"); } }
            public bool xCalculateBySalaryPercent { get { return Get<bool>("xCalculateBySalaryPercent"); } }
            public bool xEidIsOff { get { return Get<bool>("xEidIsOff"); } }
            public decimal xDenominator { get { return Get<decimal>("xDenominator"); } }
        }

        /// <summary>The formulas of the items computed from the salary (xBaseKind 1-5, see db/schema.sql).</summary>
        public class tSalaryItemFormulaDataTable : TypedDataTable<tSalaryItemFormulaRow>
        {
            /// <summary>
            /// Each formula belongs to an item through xSalaryItem_. xENName names the column it
            /// fills, and xRate is a decimal.
            /// </summary>
            public tSalaryItemFormulaDataTable() : base("tSalaryItemFormula", "x_", typeof(int), "xSalaryItem_", typeof(int), "xBaseKind", typeof(int),
                "xENName", typeof(string), "xRate", typeof(decimal), "xBasedOn", typeof(int)) { }
        }

        public class tSalaryItemFormulaRow : TypedDataRow
        {
            internal tSalaryItemFormulaRow(DataRowBuilder builder) : base(builder) { }
            public int xSalaryItem_ { get { return Get<int>("xSalaryItem_"); } }
            public int xBaseKind { get { return Get<int>("xBaseKind"); } }
            public string xENName { get { return Get<string>("xENName"); } }
            public decimal xRate { get { return Get<decimal>("xRate"); } }
            public int xBasedOn { get { return Get<int>("xBasedOn"); } }
        }

        public class tSalaryContractDataTable : TypedDataTable<tSalaryContractRow>
        {
            /// <summary>
            /// The contract date is stored as text, not as DateTime.
            /// </summary>
            public tSalaryContractDataTable() : base("tSalaryContract", "x_", typeof(int), "xPerson_", typeof(int), "xDate", typeof(string),
                "xDescription", typeof(string), "xIsActive", typeof(bool)) { }
        }

        public class tSalaryContractRow : TypedDataRow
        {
            internal tSalaryContractRow(DataRowBuilder builder) : base(builder) { }
            public int x_ { get { return Get<int>("x_"); } }
            public int xPerson_ { get { return Get<int>("xPerson_"); } }
            public string xDate { get { return Get<string>("xDate"); } }
        }

        /// <summary>The items of the active contracts, with the contract's person.</summary>
        public class tSalaryContractItemsDataTable : TypedDataTable<tSalaryContractItemsRow>
        {
            /// <summary>
            /// Prices are Int64, like the money columns of the detail table.
            /// </summary>
            public tSalaryContractItemsDataTable() : base("tSalaryContractItems", "x_", typeof(int), "xSalaryContract_", typeof(int),
                "xSalaryItem_", typeof(int), "xPrice", typeof(long), "xPerson_", typeof(int)) { }
        }

        public class tSalaryContractItemsRow : TypedDataRow
        {
            internal tSalaryContractItemsRow(DataRowBuilder builder) : base(builder) { }
            public int xSalaryContract_ { get { return Get<int>("xSalaryContract_"); } }
            public int xSalaryItem_ { get { return Get<int>("xSalaryItem_"); } }
            public long xPrice { get { return Get<long>("xPrice"); } }
            public int xPerson_ { get { return Get<int>("xPerson_"); } }
        }

        public class spSalaryTax_SelectDataTable : TypedDataTable<spSalaryTax_SelectRow>
        {
            /// <summary>
            /// A bracket runs from xFromPrice to xToPrice and carries xTaxRate, all decimal.
            /// </summary>
            public spSalaryTax_SelectDataTable() : base("spSalaryTax_Select", "x_", typeof(int), "xFromPrice", typeof(decimal), "xToPrice", typeof(decimal),
                "xTaxRate", typeof(decimal)) { }
        }

        public class spSalaryTax_SelectRow : TypedDataRow
        {
            internal spSalaryTax_SelectRow(DataRowBuilder builder) : base(builder) { }
            public decimal xFromPrice { get { return Get<decimal>("xFromPrice"); } }
            public decimal xToPrice { get { return Get<decimal>("xToPrice"); } }
            public decimal xTaxRate { get { return Get<decimal>("xTaxRate"); } }
        }

        public class _SearchTitle_SelectDataTable : TypedDataTable<_SearchTitle_SelectRow>
        {
            /// <summary>
            /// Title rows grouped by xKind, each with an optional integer value.
            /// </summary>
            public _SearchTitle_SelectDataTable() : base("_SearchTitle_Select", "x_", typeof(int), "xKind", typeof(int), "xTitle", typeof(string),
                "xIntValue", typeof(int)) { }
        }

        public class _SearchTitle_SelectRow : TypedDataRow
        {
            internal _SearchTitle_SelectRow(DataRowBuilder builder) : base(builder) { }
        }

        #endregion

        #region The document's item values, temp table and answers

        public class spSalaryCreditPro_RegArticleDataTable : TypedDataTable<spSalaryCreditPro_RegArticleRow>
        {
            /// <summary>
            /// xMessage carries the routine's text; xArticle_ and xArticleNo identify the article
            /// it registered.
            /// </summary>
            public spSalaryCreditPro_RegArticleDataTable() : base("spSalaryCreditPro_RegArticle", "xMessage", typeof(string), "xArticle_", typeof(int),
                "xArticleNo", typeof(int)) { }
        }

        public class spSalaryCreditPro_RegArticleRow : TypedDataRow
        {
            internal spSalaryCreditPro_RegArticleRow(DataRowBuilder builder) : base(builder) { }
            public string xMessage { get { return Get<string>("xMessage"); } }
        }

        /// <summary>
        /// The item values of a document's detail rows (xSCDP_: the detail row), with the item's xENName and xType. Its first six
        /// columns are those of tSalaryCreditDetailsProItemsTmp, in its order.
        /// </summary>
        public class spSalaryCreditDetailsProItems_SelectDataTable : TypedDataTable<spSalaryCreditDetailsProItems_SelectRow>
        {
            /// <summary>
            /// Nine columns in all, the last three being xSalaryCreditPro_, xENName and xType.
            /// </summary>
            public spSalaryCreditDetailsProItems_SelectDataTable() : base("spSalaryCreditDetailsProItems_Select", "x_", typeof(int), "xItem_", typeof(int),
                "xSCDP_", typeof(int), "xTimeValue", typeof(string), "xPrice", typeof(long), "xDecimalValue", typeof(decimal),
                "xSalaryCreditPro_", typeof(int), "xENName", typeof(string), "xType", typeof(int))
            {
                KeyAutoIncrement();
            }

            /// <summary>
            /// Returns the base clone typed as this table, so callers need no cast.
            /// </summary>
            public new spSalaryCreditDetailsProItems_SelectDataTable Clone() { return (spSalaryCreditDetailsProItems_SelectDataTable)base.Clone(); }

            /// <summary>
            /// Fills every column but x_, which the table assigns, and adds the row at once.
            /// Constraints and row events then run as for any added row.
            /// </summary>
            public spSalaryCreditDetailsProItems_SelectRow AddspSalaryCreditDetailsProItems_SelectRow(int xItem_, int xSCDP_, string xTimeValue, long xPrice,
                decimal xDecimalValue, int xSalaryCreditPro_, string xENName, int xType)
            {
                var row = (spSalaryCreditDetailsProItems_SelectRow)NewRow();
                row["xItem_"] = xItem_;
                row["xSCDP_"] = xSCDP_;
                // The cast to object lets ?? mix a string with DBNull, so a null string is stored
                // as DBNull.
                row["xTimeValue"] = (object)xTimeValue ?? DBNull.Value;
                row["xPrice"] = xPrice;
                row["xDecimalValue"] = xDecimalValue;
                row["xSalaryCreditPro_"] = xSalaryCreditPro_;
                row["xENName"] = (object)xENName ?? DBNull.Value;
                row["xType"] = xType;
                // The row is in the table from here on, and AcceptChanges has not run, so its
                // state is Added.
                Rows.Add(row);
                return row;
            }
        }

        public class spSalaryCreditDetailsProItems_SelectRow : TypedDataRow
        {
            internal spSalaryCreditDetailsProItems_SelectRow(DataRowBuilder builder) : base(builder) { }
            public int xSCDP_ { get { return Get<int>("xSCDP_"); } }
            public string xTimeValue { get { return Get<string>("xTimeValue"); } }
            public long xPrice { get { return Get<long>("xPrice"); } }
            public decimal xDecimalValue { get { return Get<decimal>("xDecimalValue"); } }
            public string xENName { get { return Get<string>("xENName"); } }
            public int xType { get { return Get<int>("xType"); } }
        }

        /// <summary>The detail rows as bulk-copied into database table tSalaryCreditDetailsProTmp (same columns, same order).</summary>
        public class tSalaryCreditDetailsProTmpDataTable : TypedDataTable<tSalaryCreditDetailsProTmpRow>
        {
            /// <summary>
            /// Twenty-four columns, in the same order as the database table's. A column added or
            /// moved here must be added or moved there too.
            /// </summary>
            public tSalaryCreditDetailsProTmpDataTable() : base("tSalaryCreditDetailsProTmp", "x_", typeof(int), "xSalaryCreditPro_", typeof(int),
                "xPersonel_", typeof(int), "xRow", typeof(int), "xCodeAd_", typeof(int), "xCreditAd_", typeof(int), "xPersonelNo", typeof(string),
                "xInsuranceAble", typeof(bool), "xTaxable", typeof(bool), "xHasUnemployment", typeof(bool), "xActivityDays", typeof(decimal),
                "xSumIncrement", typeof(long), "xSumDecrement", typeof(long), "xDutyWithInsurance", typeof(long), "xDutyWithTax", typeof(long),
                "xInsurancePrice", typeof(long), "xMasterInsurancePrice", typeof(long), "xUnemploymentPrice", typeof(long),
                "xMasterInsurance20PercentPrice", typeof(long), "xFinalMasterInsurancePrice", typeof(long),
                "xFinalMasterInsurance20PercentPrice", typeof(long), "xTaxPrice", typeof(long), "xTaxEidPrice", typeof(long),
                "xCreditPrice", typeof(long)) { }
        }

        public class tSalaryCreditDetailsProTmpRow : TypedDataRow
        {
            internal tSalaryCreditDetailsProTmpRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The employer-insurance exemption of a document, one row per detail row.</summary>
        public class spSalaryExmptionOfEmployersInsu_CalcDataTable : TypedDataTable<spSalaryExmptionOfEmployersInsu_CalcRow>
        {
            /// <summary>
            /// Holds one row per detail row, keyed by xSalaryCreditDetailsPro_, with the exemption
            /// flag and the four adjusted employer amounts.
            /// </summary>
            public spSalaryExmptionOfEmployersInsu_CalcDataTable() : base("spSalaryExmptionOfEmployersInsu_Calc", "xSalaryCreditDetailsPro_", typeof(int),
                "xPersonel_", typeof(int), "xRow", typeof(int), "xIsExempt", typeof(bool), "xMasterInsurance20PercentPrice", typeof(long),
                "xUnemploymentPrice", typeof(long), "xFinalMasterInsurance20PercentPrice", typeof(long), "xFinalMasterInsurancePrice", typeof(long)) { }
        }

        /// <summary>
        /// No typed members: values are read by column name.
        /// </summary>
        public class spSalaryExmptionOfEmployersInsu_CalcRow : TypedDataRow
        {
            internal spSalaryExmptionOfEmployersInsu_CalcRow(DataRowBuilder builder) : base(builder) { }
        }

        #endregion
    }
}
