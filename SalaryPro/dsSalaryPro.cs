/*
 * Defines the typed DataSet for the insurance and tax lists, and the adapters that fill its
 * tables. Each table is declared as groups of column names that share one type. Of<T> turns a
 * group into alternating name and type entries, Table flattens the groups for Lib.TypedDataTable,
 * and the constructor adds the seven tables to the DataSet. The adapters reuse the credit
 * adapters' base through an alias, so they fill through its FillBy with the same connection,
 * parameter binding and clearing. They accept any DataTable rather than a typed one.
 */
using System;
using System.Data;
using System.Linq;

namespace SalaryPro
{
    /// <summary>
    /// The insurance disk list's and tax list's typed DataSet: the branches, the months, and the lists the database functions
    /// of the same names build from the saved payroll documents. Each table's columns come in the order the lists are written.
    /// </summary>
    public class dsSalaryPro : DataSet
    {
        public dsSalaryPro()
        {
            // The property initializers have already run, so each table exists when added. The
            // AddRange order becomes the order of the Tables collection.
            DataSetName = "dsSalaryPro";
            Tables.AddRange(new DataTable[] { tSalaryBranch, tMonth, spSalaryExportDSKKAR00, spSalaryExportDSKWOR00, spSalaryExportWP, spSalaryExportWH,
                spSalaryExportTax });
        }

        /// <summary>
        /// Five groups build seven columns: x_, xTitle, xKind, xIDNo, xContractNo,
        /// xExemptOfInsCount and xCenter_, typed int, string, int, string, string, int, int.
        /// </summary>
        public Table tSalaryBranch { get; } = new Table("tSalaryBranch", Of<int>("x_"), Of<string>("xTitle"), Of<int>("xKind"), Of<string>("xIDNo xContractNo"),
            Of<int>("xExemptOfInsCount xCenter_"));
        /// <summary>
        /// Of&lt;int&gt;("x_ xKind") expands to x_, int, xKind, int. The month table therefore gets
        /// x_ and xKind as int, then xTitle as string and xIntValue as long.
        /// </summary>
        public Table tMonth { get; } = new Table("tMonth", Of<int>("x_ xKind"), Of<string>("xTitle"), Of<long>("xIntValue"));
        /// <summary>
        /// Money sums are long; counts, year and month are int; DSK_PRATE alone is double.
        /// </summary>
        public Table spSalaryExportDSKKAR00 { get; } = new Table("spSalaryExportDSKKAR00", Of<string>("DSK_ID DSK_NAME DSK_FARM DSK_ADRS"),
            Of<int>("DSK_KIND DSK_YY DSK_MM"), Of<string>("DSK_LISTNO DSK_DISC"), Of<int>("DSK_NUM DSK_TDD"),
            Of<long>("DSK_TROOZ DSK_TMAH DSK_TMAZ DSK_TMASH DSK_TTOTL DSK_TBIME DSK_TKOSO DSK_BIC"), Of<int>("DSK_RATE"), Of<double>("DSK_PRATE"),
            Of<int>("DSK_BIMH"), Of<string>("MON_PYM"));
        /// <summary>
        /// DSW_PRATE is int here, while the header list's DSK_PRATE is double.
        /// </summary>
        public Table spSalaryExportDSKWOR00 { get; } = new Table("spSalaryExportDSKWOR00", Of<string>("DSW_ID"), Of<int>("DSW_YY DSW_MM"),
            Of<string>("DSW_LISTNO DSW_ID1 DSW_FNAME DSW_LNAME DSW_DNAME DSW_IDNO DSW_IDPLC DSW_IDATE DSW_BDATE DSW_SEX DSW_NAT DSW_OCP DSW_SDATE DSW_EDATE"),
            Of<int>("DSW_DD"), Of<long>("DSW_ROOZ DSW_MAH DSW_MAZ DSW_MASH DSW_TOTL DSW_BIME xDecPrice xPaidPrice"), Of<int>("DSW_PRATE"),
            Of<string>("DSW_JOB PER_NATCOD"));
        public Table spSalaryExportWP { get; } = new Table("spSalaryExportWP", Of<int>("xPersonel_"),
            Of<string>("xNationality xNationalCode xName xFamily xFatherName xBirthDate xIDNo xIDRegLocation"), Of<int>("xMadrak_ xInsurance_"),
            Of<string>("xInsuranceCode xTitle"), Of<int>("xTaxOffStatus"), Of<string>("xCountry xCountryResidence xPostalCode xHomeAddress"),
            Of<int>("xCategory_"), Of<string>("xPost"), Of<int>("xEmploymentType_"), Of<string>("xEmploymentStartDate xEmploymentEndDate xExpiredDate"));
        /// <summary>
        /// The long group is one string split across concatenations. Each piece ends with a single
        /// space, so the names stay separated by exactly one space.
        /// </summary>
        public Table spSalaryExportWH { get; } = new Table("spSalaryExportWH", Of<int>("xPersonel_"), Of<string>("xNationalCode"),
            Of<int>("xPayedType xStatusLocation xExeptionRule xCurrencyType xExchangeRate"), Of<long>("xMostamerInc xMostamerMoavaghInc"),
            Of<int>("xHousingFlag"), Of<long>("xHousingExpense"), Of<int>("xVehicleFlag"),
            Of<long>("xVehicleExpense xNonCashMostamerInc xNonCashMostamerMoavaghInc xPriceOfTrouble xResearchPrice xAddPrice xTravelExpense xTravelPrice "
                + "xEfficiencyPrice xRewardPrice xRewardOfEndYear xEidPrice xFinalReward xEvictionDamage xRebuyService xYearsPrice xLeaveRemPrice "
                + "xOtherGheyrMostamer xGheyrMostamerMoavaghInc xNonCashGheyrMostamerInc xNonCashGheyrMostamerMoavaghInc xInsurancePrice "
                + "xOtherInsurancePrice xTotalInc"));
        public Table spSalaryExportTax { get; } = new Table("spSalaryExportTax", Of<int>("x_"), Of<string>("xPersonelNo xPersonelName"),
            Of<long>("xMostamerInc xGhMostamerInc xEidPrice xLeaveRemPrice xIncInMonth xYearInc xAllMostamerInc xAllGhMostamerInc xAllEidPrice "
                + "xAllLeaveRemPrice xAllIncInMonth xAllYearInc xYearTax xTaxPrice"));

        /// <summary>Columns of type T, named in <paramref name="names"/> (space-separated): name, type, name, type...</summary>
        private static object[] Of<T>(string names)
        {
            // Splits on single spaces, so names need exactly one space between them and none at
            // either end. Of<int>("DSK_YY DSK_MM") gives "DSK_YY", typeof(int), "DSK_MM",
            // typeof(int).
            return names.Split(' ').SelectMany(n => new object[] { n, typeof(T) }).ToArray();
        }

        public class Table : Lib.TypedDataTable<Lib.TypedDataRow>
        {
            /// <summary>
            /// Joins the groups into one array, in their given order, for the base constructor.
            /// </summary>
            public Table(string name, params object[][] columns) : base(name, columns.SelectMany(c => c).ToArray()) { }
        }
    }
}

namespace SalaryPro.dsSalaryProTableAdapters
{
    using Base = SalaryPro.dsSalaryCreditProTableAdapters.dsSalaryCreditProTableAdapter;

    public class tSalaryBranchTableAdapter : Base
    {
        public int Fill(DataTable table, int xKind) { return FillBy(table, "spSalaryBranch_Select", "xKind", xKind); }
    }

    public class tMonthTableAdapter : Base
    {
        /// <summary>
        /// Months come from the same title function as _SearchTitle_SelectTableAdapter, with x_ and
        /// xKind passed as ints.
        /// </summary>
        public int Fill(DataTable table, int x_, int xKind) { return FillBy(table, "_SearchTitle_Select", "x_", x_, "xKind", xKind); }
    }

    public class spSalaryExportDSKKAR00TableAdapter : Base
    {
        public int Fill(DataTable table, int xYear, int xMonth, string xDescription, int xBranch_, string xListNo)
        {
            // The string arguments are bound through AddWithValue as NVarChar. A null xDescription
            // or xListNo is sent by FillBy as an int NULL.
            return FillBy(table, "spSalaryExportDSKKAR00", "xYear", xYear, "xMonth", xMonth, "xDescription", xDescription, "xBranch_", xBranch_, "xListNo", xListNo);
        }
    }

    public class spSalaryExportDSKWOR00TableAdapter : Base
    {
        public int Fill(DataTable table, int xYear, int xMonth, string xDescription, int xBranch_, string xListNo)
        {
            return FillBy(table, "spSalaryExportDSKWOR00", "xYear", xYear, "xMonth", xMonth, "xDescription", xDescription, "xBranch_", xBranch_, "xListNo", xListNo);
        }
    }

    public class spSalaryExportWPTableAdapter : Base
    {
        public int Fill(DataTable table, int xBranch_) { return FillBy(table, "spSalaryExportWP", "xBranch_", xBranch_); }
    }

    public class spSalaryExportWHTableAdapter : Base
    {
        /// <summary>
        /// The WH list and the tax list take the same four ints in the same order.
        /// </summary>
        public int Fill(DataTable table, int xYear, int xMonth, int xBranch_, int xPeriod_)
        {
            return FillBy(table, "spSalaryExportWH", "xYear", xYear, "xMonth", xMonth, "xBranch_", xBranch_, "xPeriod_", xPeriod_);
        }
    }

    public class spSalaryExportTaxTableAdapter : Base
    {
        public int Fill(DataTable table, int xYear, int xMonth, int xBranch_, int xPeriod_)
        {
            return FillBy(table, "spSalaryExportTax", "xYear", xYear, "xMonth", xMonth, "xBranch_", xBranch_, "xPeriod_", xPeriod_);
        }
    }
}
