/*
 * Reads and saves the payroll credit documents through ADO.NET. Every adapter fills a typed table
 * through the shared base, calling either a database function or a fixed text query; the base
 * binds the arguments as named parameters and empties the table first unless ClearBeforeFill is
 * off. The two saving adapters add Update, which builds INSERT, UPDATE and DELETE commands on each
 * call from the subclass's table name, column list and stamp expressions. Rows are matched on
 * their x_ identity column, and each insert or update reads the stored row back, so the database's
 * key and stamps land in the DataRow.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace SalaryPro.dsSalaryCreditProTableAdapters
{
    /// <summary>
    /// The base of dsSalaryCreditPro's table adapters: their connection (App.config's "Accounting" until set) and the
    /// parameterized commands they run.
    /// </summary>
    public class dsSalaryCreditProTableAdapter : Component
    {
        /// <summary>
        /// Every command an adapter builds uses this connection. SqlDataAdapter opens it for a fill
        /// or update when it is closed and closes it again afterwards, so callers need not open it.
        /// Setting the property affects only later calls.
        /// </summary>
        public SqlConnection Connection { get; set; } = new SqlConnection(ConfigurationManager.ConnectionStrings["Accounting"]?.ConnectionString ?? "");
        /// <summary>
        /// When true, each fill empties the target table first, so repeated fills replace its rows.
        /// When false, the new rows are added to what the table already holds.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        /// <summary>Fills <paramref name="table"/> with the rows of database function <paramref name="function"/> called with the
        /// named values in pairs (name, value, name, value...).</summary>
        protected int FillBy(DataTable table, string function, params object[] namedValues)
        {
            // The function runs as a stored procedure in schema dbo, so callers pass a bare name
            // such as spSalaryTax_Select.
            using (var command = new SqlCommand("dbo." + function, Connection) { CommandType = CommandType.StoredProcedure })
            {
                // Reads namedValues two at a time, so it needs an even count. For example, the
                // document adapter's Fill(table, 3) gives @xPeriod_ = 3 and @x_ = NULL. Other
                // values take their SQL type from AddWithValue: int gives Int, bool gives Bit,
                // string gives NVarChar. A call with no values adds no parameters.
                for (int i = 0; i < namedValues.Length; i += 2)
                    if (namedValues[i + 1] == null) // the nullable arguments here are all int
                        command.Parameters.Add("@" + namedValues[i], SqlDbType.Int).Value = DBNull.Value;
                    else
                        command.Parameters.AddWithValue("@" + namedValues[i], namedValues[i + 1]);
                // Returns the number of rows the adapter added or refreshed in the table.
                return Fill(table, command);
            }
        }

        /// <summary>Fills <paramref name="table"/> with the rows of query <paramref name="query"/>.</summary>
        protected int FillText(DataTable table, string query)
        {
            // The query runs as plain text, the default command type, with no parameters.
            using (var command = new SqlCommand(query, Connection))
                return Fill(table, command);
        }

        /// <summary>
        /// Both fill paths end here: the table is cleared if asked, then SqlDataAdapter runs the
        /// command and loads its result rows into the table.
        /// </summary>
        private int Fill(DataTable table, SqlCommand command)
        {
            if (ClearBeforeFill) table.Clear();
            using (var adapter = new SqlDataAdapter(command))
                return adapter.Fill(table);
        }
    }

    /// <summary>
    /// An adapter that also saves its table to database table <see cref="StoredTable"/>: the inserted row is read back from
    /// <see cref="ReadBack"/> (its new key included), so are updated rows.
    /// </summary>
    public abstract class dsSalaryCreditProSavingTableAdapter : dsSalaryCreditProTableAdapter
    {
        /// <summary>
        /// StoredTable is where the commands write, and ReadBack is the table or view the saved row
        /// is read back from. They differ for the detail rows, so columns that exist only in the
        /// view reach the row after a save.
        /// </summary>
        protected abstract string StoredTable { get; }
        protected abstract string ReadBack { get; }
        /// <summary>The stored columns the row writes (not x_), with their types.</summary>
        protected abstract (string name, SqlDbType type)[] StoredColumns { get; }
        /// <summary>Values the database sets itself on insert and on update (column, SQL).</summary>
        protected virtual (string name, string sql)[] InsertStamps { get { return new (string, string)[0]; } }
        /// <summary>
        /// Columns listed in the stamps are left out of the parameters and set by their SQL
        /// instead; a stamp whose SQL is its own column name keeps the stored value. Both default
        /// to empty, so every stored column is written from the row.
        /// </summary>
        protected virtual (string name, string sql)[] UpdateStamps { get { return new (string, string)[0]; } }

        /// <summary>
        /// The adapter runs the insert for Added rows, the update for Modified rows and the delete
        /// for Deleted rows, then returns how many rows were saved.
        /// </summary>
        public int Update(DataTable table) { using (var adapter = NewAdapter()) return adapter.Update(table); }

        public int Update(DataRow[] rows)
        {
            // An empty array returns 0 without building the commands.
            if (rows.Length == 0) return 0;
            using (var adapter = NewAdapter()) return adapter.Update(rows);
        }

        private SqlDataAdapter NewAdapter()
        {
            // Columns stamped on insert are dropped from the parameters, and their SQL is appended
            // after the others. For the document adapter, 21 stored columns less the 2 getdate()
            // stamps leave 19 parameters, and the column list ends with xRegistrationDate,
            // xModifyDate.
            var written = StoredColumns.Where(c => !InsertStamps.Any(s => s.name == c.name)).ToList();
            // The SELECT after the insert fetches the new row by SCOPE_IDENTITY(), the identity
            // this insert just created in the same scope. FirstReturnedRecord copies that row into
            // the DataRow, so the row receives its database x_ and stamp values.
            var insert = new SqlCommand("INSERT INTO " + StoredTable + " (" + string.Join(", ", written.Select(c => c.name).Concat(InsertStamps.Select(s => s.name)))
                + ") VALUES (" + string.Join(", ", written.Select(c => "@" + c.name).Concat(InsertStamps.Select(s => s.sql))) + "); "
                + "SELECT * FROM " + ReadBack + " WHERE x_ = SCOPE_IDENTITY()", Connection) { UpdatedRowSource = UpdateRowSource.FirstReturnedRecord };
            // Each parameter takes its value from the row's column of the same name, in its
            // current version; size 0 leaves the size to the value.
            foreach (var c in written) insert.Parameters.Add(new SqlParameter("@" + c.name, c.type, 0, c.name));

            // The document adapter's four update stamps leave 17 of its 21 columns as parameters.
            // xRegistrationDate, xArticle_ and xArticleNo are set to themselves, and xModifyDate
            // is set to getdate().
            var changed = StoredColumns.Where(c => !UpdateStamps.Any(s => s.name == c.name)).ToList();
            // The row is found by its original x_, and the same row is read back into the DataRow
            // once updated.
            var update = new SqlCommand("UPDATE " + StoredTable + " SET " + string.Join(", ", changed.Select(c => c.name + " = @" + c.name).Concat(UpdateStamps.Select(s => s.name + " = " + s.sql)))
                + " WHERE x_ = @Original_x_; SELECT * FROM " + ReadBack + " WHERE x_ = @Original_x_", Connection) { UpdatedRowSource = UpdateRowSource.FirstReturnedRecord };
            foreach (var c in changed) update.Parameters.Add(new SqlParameter("@" + c.name, c.type, 0, c.name));
            // The original version keeps the key the row was loaded with, even if x_ was changed
            // in memory.
            update.Parameters.Add(new SqlParameter("@Original_x_", SqlDbType.Int, 0, "x_") { SourceVersion = DataRowVersion.Original });

            var delete = new SqlCommand("DELETE FROM " + StoredTable + " WHERE x_ = @Original_x_", Connection);
            // A deleted row has no current values, so its key has to come from the original
            // version.
            delete.Parameters.Add(new SqlParameter("@Original_x_", SqlDbType.Int, 0, "x_") { SourceVersion = DataRowVersion.Original });

            // The adapter has no SelectCommand and is used only for saving; filling goes through
            // the base class's functions.
            return new SqlDataAdapter { InsertCommand = insert, UpdateCommand = update, DeleteCommand = delete };
        }
    }

    /// <summary>The payroll documents (headers) of a period, saved to tSalaryCreditPro.</summary>
    public class spSalaryCreditPro_SelectTableAdapter : dsSalaryCreditProSavingTableAdapter
    {
        /// <summary>The documents of period <paramref name="xPeriod_"/> (all periods when null), or only document <paramref name="x_"/>.</summary>
        public int Fill(dsSalaryCreditPro.spSalaryCreditPro_SelectDataTable table, int? xPeriod_, int? x_ = null)
        {
            // The period goes first and the document second. Each null reaches the function as an
            // int NULL through FillBy.
            return FillBy(table, "spSalaryCreditPro_Select", "xPeriod_", xPeriod_, "x_", x_);
        }

        protected override string StoredTable { get { return "tSalaryCreditPro"; } }
        /// <summary>
        /// The header is read back from its own table, so only stored columns are refreshed after a
        /// save.
        /// </summary>
        protected override string ReadBack { get { return "tSalaryCreditPro"; } }
        protected override (string name, SqlDbType type)[] StoredColumns
        {
            get
            {
                return new[] { ("xDate", SqlDbType.NVarChar), ("xPeriod_", SqlDbType.Int), ("xArticle_", SqlDbType.Int), ("xBankCode_", SqlDbType.Int),
                    ("xBankUC", SqlDbType.NVarChar), ("xDescription", SqlDbType.NVarChar), ("xUser_Creator_", SqlDbType.Int), ("xUser_Editor_", SqlDbType.Int),
                    ("xRegistrationDate", SqlDbType.DateTime), ("xModifyDate", SqlDbType.DateTime), ("xBankAd_", SqlDbType.Int), ("xDocNo", SqlDbType.Int),
                    ("xSumPrice", SqlDbType.BigInt), ("xIsCredit", SqlDbType.Bit), ("xYear", SqlDbType.Int), ("xMonth", SqlDbType.Int), ("xTaxAd_", SqlDbType.Int),
                    ("xInsuranceAd_", SqlDbType.Int), ("xMasterInsuranceAd_", SqlDbType.Int), ("xCenter_", SqlDbType.Int), ("xArticleNo", SqlDbType.Int) };
            }
        }
        /// <summary>
        /// The database clock sets both stamps on insert, so the row's own values for them are
        /// never sent.
        /// </summary>
        protected override (string name, string sql)[] InsertStamps { get { return new[] { ("xRegistrationDate", "getdate()"), ("xModifyDate", "getdate()") }; } }
        // The registration stamp stays; the article is the database's (spSalaryCreditPro_RegArticle sets it).
        protected override (string name, string sql)[] UpdateStamps
        {
            // Self-assignments write the stored values back unchanged, so a row loaded earlier
            // cannot overwrite them.
            get { return new[] { ("xRegistrationDate", "xRegistrationDate"), ("xModifyDate", "getdate()"), ("xArticle_", "xArticle_"), ("xArticleNo", "xArticleNo") }; }
        }
    }

    /// <summary>The detail rows (one per person) of a document, saved to tSalaryCreditDetailsPro; the row's xSalaryCreditPro_
    /// must hold the document's key.</summary>
    public class spSalaryCreditDetailsPro_SelectTableAdapter : dsSalaryCreditProSavingTableAdapter
    {
        public int Fill(dsSalaryCreditPro.spSalaryCreditDetailsPro_SelectDataTable table, int xSalaryCreditPro_)
        {
            // The document key is required here, so, unlike the header fill, this call never sends
            // a NULL.
            return FillBy(table, "spSalaryCreditDetailsPro_Select", "xSalaryCreditPro_", xSalaryCreditPro_);
        }

        protected override string StoredTable { get { return "tSalaryCreditDetailsPro"; } }
        /// <summary>
        /// Details are inserted into the table but read back from the view with the same x_, so the
        /// row also gets the view's extra columns after a save.
        /// </summary>
        protected override string ReadBack { get { return "vSalaryCreditDetailsPro"; } }
        protected override (string name, SqlDbType type)[] StoredColumns
        {
            get
            {
                // No stamps are overridden here, so all 23 columns are parameters on both insert
                // and update.
                return new[] { ("xSalaryCreditPro_", SqlDbType.Int), ("xPersonel_", SqlDbType.Int), ("xRow", SqlDbType.Int), ("xCodeAd_", SqlDbType.Int),
                    ("xCreditAd_", SqlDbType.Int), ("xPersonelNo", SqlDbType.NVarChar), ("xInsuranceAble", SqlDbType.Bit), ("xTaxable", SqlDbType.Bit),
                    ("xHasUnemployment", SqlDbType.Bit), ("xActivityDays", SqlDbType.Decimal), ("xSumIncrement", SqlDbType.BigInt),
                    ("xSumDecrement", SqlDbType.BigInt), ("xDutyWithInsurance", SqlDbType.BigInt), ("xDutyWithTax", SqlDbType.BigInt),
                    ("xInsurancePrice", SqlDbType.BigInt), ("xMasterInsurancePrice", SqlDbType.BigInt), ("xUnemploymentPrice", SqlDbType.BigInt),
                    ("xMasterInsurance20PercentPrice", SqlDbType.BigInt), ("xFinalMasterInsurancePrice", SqlDbType.BigInt),
                    ("xFinalMasterInsurance20PercentPrice", SqlDbType.BigInt), ("xTaxPrice", SqlDbType.BigInt), ("xTaxEidPrice", SqlDbType.BigInt),
                    ("xCreditPrice", SqlDbType.BigInt) };
            }
        }
    }

    /// <summary>The persons with an active account in a cost centre.</summary>
    public class tPersonAccountTableAdapter : dsSalaryCreditProTableAdapter
    {
        public int Fill(dsSalaryCreditPro.tPersonAccountDataTable table, int xCenter_)
        {
            return FillBy(table, "spPersonAccount_Select", "xCenter_", xCenter_);
        }
    }

    public class vShowPersonsTableAdapter : dsSalaryCreditProTableAdapter
    {
        public int Fill(dsSalaryCreditPro.vShowPersonsDataTable table) { return FillText(table, "select * from vShowPersons order by xCode"); }
    }

    public class tSalaryItemTableAdapter : dsSalaryCreditProTableAdapter
    {
        /// <summary>
        /// Sorted by class, then sort key, with x_ breaking ties so equal sort keys keep a fixed
        /// order.
        /// </summary>
        public int Fill(dsSalaryCreditPro.tSalaryItemDataTable table) { return FillText(table, "select * from tSalaryItem order by xClass, xSort, x_"); }
    }

    public class tSalaryItemFormulaTableAdapter : dsSalaryCreditProTableAdapter
    {
        public int Fill(dsSalaryCreditPro.tSalaryItemFormulaDataTable table) { return FillText(table, "select * from tSalaryItemFormula order by x_"); }
    }

    public class tSalaryContractTableAdapter : dsSalaryCreditProTableAdapter
    {
        public int Fill(dsSalaryCreditPro.tSalaryContractDataTable table) { return FillText(table, "select * from tSalaryContract where xIsActive = true order by x_"); }
    }

    public class tSalaryContractItemsTableAdapter : dsSalaryCreditProTableAdapter
    {
        public int Fill(dsSalaryCreditPro.tSalaryContractItemsDataTable table)
        {
            // Each item is joined to its contract to pick up the contract's xPerson_. Only items
            // of active contracts are kept, ordered by contract and then by item.
            return FillText(table, "select i.x_, i.xSalaryContract_, i.xSalaryItem_, i.xPrice, c.xPerson_ from tSalaryContractItems i "
                + "join tSalaryContract c on c.x_ = i.xSalaryContract_ where c.xIsActive = true order by c.x_, i.x_");
        }
    }

    public class spSalaryTax_SelectTableAdapter : dsSalaryCreditProTableAdapter
    {
        /// <summary>
        /// No arguments are passed, so FillBy adds no parameters.
        /// </summary>
        public int Fill(dsSalaryCreditPro.spSalaryTax_SelectDataTable table) { return FillBy(table, "spSalaryTax_Select"); }
    }

    public class _SearchTitle_SelectTableAdapter : dsSalaryCreditProTableAdapter
    {
        /// <summary>The titles of kind <paramref name="xKind"/>: all of them when <paramref name="x_"/> is 0, else title x_.</summary>
        public int Fill(dsSalaryCreditPro._SearchTitle_SelectDataTable table, int x_, int xKind)
        {
            // x_ is passed as given, so 0 reaches the function as 0, not NULL.
            return FillBy(table, "_SearchTitle_Select", "x_", x_, "xKind", xKind);
        }
    }

    public class spSalaryCreditPro_RegArticleTableAdapter : dsSalaryCreditProTableAdapter
    {
        /// <summary>Registers document <paramref name="x_"/>'s article (only removes it when <paramref name="xOnlyDelete"/>); one row, xMessage.</summary>
        public int Fill(dsSalaryCreditPro.spSalaryCreditPro_RegArticleDataTable table, int x_, bool xOnlyDelete)
        {
            // The bool is bound through AddWithValue and reaches the function as a bit parameter.
            return FillBy(table, "spSalaryCreditPro_RegArticle", "x_", x_, "xOnlyDelete", xOnlyDelete);
        }
    }

    public class spSalaryCreditDetailsProItems_SelectTableAdapter : dsSalaryCreditProTableAdapter
    {
        /// <summary>The item values of document <paramref name="x_"/>'s detail rows.</summary>
        public int Fill(dsSalaryCreditPro.spSalaryCreditDetailsProItems_SelectDataTable table, int x_)
        {
            return FillBy(table, "spSalaryCreditDetailsProItems_Select", "x_", x_);
        }
    }

    public class spSalaryExmptionOfEmployersInsu_CalcTableAdapter : dsSalaryCreditProTableAdapter
    {
        /// <summary>Computes (and stores) the employer-insurance exemption of document <paramref name="x_"/>.</summary>
        public int Fill(dsSalaryCreditPro.spSalaryExmptionOfEmployersInsu_CalcDataTable table, int x_)
        {
            // The function runs through the fill path, so its result rows land in the table and
            // their count is returned.
            return FillBy(table, "spSalaryExmptionOfEmployersInsu_Calc", "x_", x_);
        }
    }
}
