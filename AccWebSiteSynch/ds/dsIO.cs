/*
 * Holds the web sync's data in a typed DataSet of five tables and reads and writes the sync
 * database through table adapters. Each table is a typed table whose rows read their columns by
 * name, and only a few columns can be written back. Every adapter builds on dsIOTableAdapter. Its
 * Fill runs a select into a table, and its Call runs a dbo stored procedure with name and value
 * pairs and returns the procedure's first value. An adapter's Connection starts without a
 * connection string, so it must be given one before its first Fill or Call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace AccWebSiteSynch.ds
{
    /// <summary>
    /// The web sync's typed DataSet: the settings, the shop's products and orders as stored here,
    /// the order statuses to send and the goods to upload.
    /// </summary>
    public partial class dsIO : DataSet
    {
        public dsIO()
        {
            // The property initializers below run before this body, so the five tables already
            // exist here. Adding them makes them members of this set, and a DataTable can belong
            // to only one DataSet, which is why each dsIO makes its own instances.
            Tables.AddRange(new DataTable[] { wWebSettings, wp_Product, wp_Order, wpProductStatusChanged, wMatterToUpload });
        }

        /// <summary>
        /// Get-only, so each table keeps the one instance that was added to Tables.
        /// </summary>
        public wWebSettingsDataTable wWebSettings { get; } = new wWebSettingsDataTable();
        public wp_ProductDataTable wp_Product { get; } = new wp_ProductDataTable();
        public wp_OrderDataTable wp_Order { get; } = new wp_OrderDataTable();
        public wpProductStatusChangedDataTable wpProductStatusChanged { get; } = new wpProductStatusChangedDataTable();
        public wMatterToUploadDataTable wMatterToUpload { get; } = new wMatterToUploadDataTable();

        public class wWebSettingsDataTable : Lib.TypedDataTable<wWebSettingsRow>
        {
            /// <summary>
            /// All four settings are stored as strings, including the two trailing-underscore ids,
            /// so a caller that needs a number has to parse it.
            /// </summary>
            public wWebSettingsDataTable() : base("wWebSettings", "xEnableAutoRegMatterFromWeb", typeof(string), "xEnableAutoRegCustomerFromWeb", typeof(string),
                "xWebPanelUser_", typeof(string), "xWebPanelDepot_", typeof(string)) { }
        }

        /// <summary>
        /// Read-only row: none of the settings can be changed through it.
        /// </summary>
        public class wWebSettingsRow : Lib.TypedDataRow
        {
            internal wWebSettingsRow(DataRowBuilder builder) : base(builder) { }
            public string xEnableAutoRegMatterFromWeb { get { return Get<string>("xEnableAutoRegMatterFromWeb"); } }
            public string xEnableAutoRegCustomerFromWeb { get { return Get<string>("xEnableAutoRegCustomerFromWeb"); } }
            public string xWebPanelUser_ { get { return Get<string>("xWebPanelUser_"); } }
            public string xWebPanelDepot_ { get { return Get<string>("xWebPanelDepot_"); } }
        }

        public class wp_ProductDataTable : Lib.TypedDataTable<wp_ProductRow>
        {
            /// <summary>
            /// The price columns use different types: xSellPrice1 is decimal, xLastSellPrice and
            /// xCustomerPrice are long, and xLastCustomerPrice is string. Comparing or copying
            /// between them needs a conversion. The ID column has no property on the row.
            /// </summary>
            public wp_ProductDataTable() : base("wp_Product", "ID", typeof(int), "x_", typeof(int), "xMatterName", typeof(string), "xMatterStatus", typeof(int),
                "xSellPrice1", typeof(decimal), "xLastSellPrice", typeof(long), "xRemain", typeof(decimal), "xLastInventory", typeof(decimal),
                "xCustomerPrice", typeof(long), "xLastCustomerPrice", typeof(string), "meta_value", typeof(string)) { }
        }

        public class wp_ProductRow : Lib.TypedDataRow
        {
            internal wp_ProductRow(DataRowBuilder builder) : base(builder) { }
            public int x_ { get { return Get<int>("x_"); } }
            public string xMatterName { get { return Get<string>("xMatterName"); } }
            public int xMatterStatus { get { return Get<int>("xMatterStatus"); } }
            public decimal xSellPrice1 { get { return Get<decimal>("xSellPrice1"); } }
            /// <summary>
            /// One of only three settable columns, with xLastInventory and meta_value. These let
            /// the sync record the last values it sent for a product.
            /// </summary>
            public long xLastSellPrice { get { return Get<long>("xLastSellPrice"); } set { Set("xLastSellPrice", value); } }
            public decimal xRemain { get { return Get<decimal>("xRemain"); } }
            public decimal xLastInventory { get { return Get<decimal>("xLastInventory"); } set { Set("xLastInventory", value); } }
            public long xCustomerPrice { get { return Get<long>("xCustomerPrice"); } }
            public string xLastCustomerPrice { get { return Get<string>("xLastCustomerPrice"); } }
            public string meta_value { get { return Get<string>("meta_value"); } set { Set("meta_value", value); } }
        }

        public class wp_OrderDataTable : Lib.TypedDataTable<wp_OrderRow>
        {
            /// <summary>
            /// Filled from wp_Order ordered by id, so rows arrive in ascending id order.
            /// </summary>
            public wp_OrderDataTable() : base("wp_Order", "id", typeof(long), "date", typeof(DateTime), "amount", typeof(long), "status", typeof(string),
                "gateway", typeof(string), "user_data", typeof(string), "notes", typeof(string), "cart_items", typeof(string)) { }
        }

        public class wp_OrderRow : Lib.TypedDataRow
        {
            internal wp_OrderRow(DataRowBuilder builder) : base(builder) { }
            public long id { get { return Get<long>("id"); } }
            /// <summary>
            /// The only nullable property here, so a missing date comes back as null, not as a
            /// value.
            /// </summary>
            public DateTime? date { get { return Get<DateTime?>("date"); } }
            public long amount { get { return Get<long>("amount"); } }
            public string status { get { return Get<string>("status"); } }
            public string gateway { get { return Get<string>("gateway"); } }
            public string user_data { get { return Get<string>("user_data"); } }
            public string notes { get { return Get<string>("notes"); } }
            public string cart_items { get { return Get<string>("cart_items"); } }
        }

        public class wpProductStatusChangedDataTable : Lib.TypedDataTable<wpProductStatusChangedRow>
        {
            /// <summary>
            /// Despite its name, this table is filled by the wpOrderStatusMustChange adapter from
            /// the view vwpOrderStatusMustChange, one id and status per row.
            /// </summary>
            public wpProductStatusChangedDataTable() : base("wpProductStatusChanged", "id", typeof(long), "xLastStatus", typeof(string)) { }
        }

        public class wpProductStatusChangedRow : Lib.TypedDataRow
        {
            internal wpProductStatusChangedRow(DataRowBuilder builder) : base(builder) { }
            public long id { get { return Get<long>("id"); } }
            public string xLastStatus { get { return Get<string>("xLastStatus"); } }
        }

        public class wMatterToUploadDataTable : Lib.TypedDataTable<wMatterToUploadRow>
        {
            /// <summary>
            /// Here xSellPrice1 is long, while the same-named column in wp_Product is decimal. The
            /// three Status columns sit beside the values they describe.
            /// </summary>
            public wMatterToUploadDataTable() : base("wMatterToUpload", "xNewId", typeof(long), "x_", typeof(int), "xMatterName", typeof(string),
                "xMatterStatus", typeof(int), "xSellPrice1", typeof(long), "xCustomerPrice", typeof(long), "xRemain", typeof(decimal),
                "xSellPriceStatus", typeof(int), "xRemStatus", typeof(int), "xCustomerPriceStatus", typeof(int)) { }
        }

        public class wMatterToUploadRow : Lib.TypedDataRow
        {
            internal wMatterToUploadRow(DataRowBuilder builder) : base(builder) { }
            public long xNewId { get { return Get<long>("xNewId"); } }
            public string xMatterName { get { return Get<string>("xMatterName"); } }
            public int xMatterStatus { get { return Get<int>("xMatterStatus"); } }
            public long xSellPrice1 { get { return Get<long>("xSellPrice1"); } }
            public long xCustomerPrice { get { return Get<long>("xCustomerPrice"); } }
            public decimal xRemain { get { return Get<decimal>("xRemain"); } }
            public int xSellPriceStatus { get { return Get<int>("xSellPriceStatus"); } }
            public int xRemStatus { get { return Get<int>("xRemStatus"); } }
            public int xCustomerPriceStatus { get { return Get<int>("xCustomerPriceStatus"); } }
        }
    }
}

namespace AccWebSiteSynch.ds.dsIOTableAdapters
{
    /// <summary>
    /// The base of dsIO's table adapters: their connection and the parameterized commands they run.
    /// </summary>
    public class dsIOTableAdapter : Component
    {
        /// <summary>
        /// A fresh connection with no connection string. Set it, or replace it, before any Fill or
        /// Call. Fill and Call of the same adapter share it.
        /// </summary>
        public SqlConnection Connection { get; set; } = new SqlConnection();
        /// <summary>
        /// False by default. Filling twice then adds the new rows to those already there
        /// (SqlDataAdapter merges them only where the table has a primary key).
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        protected int Fill(DataTable table, string query)
        {
            if (ClearBeforeFill) table.Clear();
            // SqlDataAdapter opens the closed connection for the fill and closes it again. The
            // return value is the number of rows added. Columns the query returns that the table
            // lacks are added to it, by the adapter's default schema handling.
            using (var adapter = new SqlDataAdapter(query, Connection))
                return adapter.Fill(table);
        }

        /// <summary>
        /// Calls database function <paramref name="function"/> with the named values in pairs
        /// (name, value, name, value...) and returns its first value.
        /// </summary>
        protected object Call(string function, params object[] namedValues)
        {
            // Function names are given without schema, and the dbo prefix is added here. For
            // example, Call("wSynchCustomer") runs dbo.wSynchCustomer.
            using (var command = new SqlCommand("dbo." + function, Connection) { CommandType = CommandType.StoredProcedure })
            {
                // Names sit at even indexes and their values at the next index. For example,
                // ("xUser_", 5) becomes @xUser_ = 5. An odd count makes namedValues[i + 1] throw.
                // Null becomes DBNull.Value because SqlClient does not send a parameter whose
                // Value is null, and the procedure would then report it missing.
                for (int i = 0; i < namedValues.Length; i += 2)
                    command.Parameters.AddWithValue("@" + namedValues[i], namedValues[i + 1] ?? DBNull.Value);
                // Opened explicitly because ExecuteScalar needs an open connection. Open throws if
                // this adapter's connection is already open.
                Connection.Open();
                // ExecuteScalar returns the first column of the first row, or null when the
                // procedure returns no rows. The finally block closes the connection even when the
                // call throws.
                try { return command.ExecuteScalar(); }
                finally { Connection.Close(); }
            }
        }
    }

    public class wWebSettingsTableAdapter : dsIOTableAdapter
    {
        public int Fill(dsIO.wWebSettingsDataTable table) { return Fill(table, "select * from wWebSettings"); }
    }

    public class wp_ProductTableAdapter : dsIOTableAdapter
    {
        /// <summary>
        /// Reads the view vwp_Product, not a table, so the products come with the columns the view
        /// computes.
        /// </summary>
        public int Fill(dsIO.wp_ProductDataTable table) { return Fill(table, "select * from vwp_Product"); }
        /// <summary>
        /// Runs the procedure with no parameters and returns its first value, or null.
        /// </summary>
        public object Wp_Product_Delete() { return Call("Wp_Product_Delete"); }
    }

    public class wp_OrderTableAdapter : dsIOTableAdapter
    {
        public int Fill(dsIO.wp_OrderDataTable table) { return Fill(table, "select * from wp_Order order by id"); }
    }

    public class wpOrderStatusMustChange : dsIOTableAdapter
    {
        /// <summary>
        /// Fills the wpProductStatusChanged table; the adapter is named after the view it reads.
        /// </summary>
        public int Fill(dsIO.wpProductStatusChangedDataTable table) { return Fill(table, "select * from vwpOrderStatusMustChange"); }
    }

    public class wMatterToUploadTableAdapter : dsIOTableAdapter
    {
        public int Fill(dsIO.wMatterToUploadDataTable table) { return Fill(table, "select * from vwMatterToUpload"); }
    }

    public class wMatter_SelectTableAdapter : dsIOTableAdapter
    {
        /// <summary>
        /// Every argument is nullable. A null is sent as DBNull, so the procedure's own handling of
        /// NULL decides the result.
        /// </summary>
        public object Insert(int? id, int? x_, string xMatterName, long? xSellPrice1, long? xCustomerPrice, decimal? xRemain, DateTime? xDate)
        {
            // The parameter names must match the procedure's own, because they are bound by name:
            // @id, @x_, @xMatterName and the rest.
            return Call("wMatter_Insert", "id", id, "x_", x_, "xMatterName", xMatterName, "xSellPrice1", xSellPrice1, "xCustomerPrice", xCustomerPrice, "xRemain", xRemain, "xDate", xDate);
        }

        public object wMatterSynchTMatter(int xUser_) { return Call("wMatterSynchTMatter", "xUser_", xUser_); }
    }

    public class wCustomerTableAdapter : dsIOTableAdapter
    {
        public object wCustomer_Insert(int? id, string xName, string xFamily, string xMobile, string xPlack, string xBuilding, string xFloor, string xDoor, string xAddress)
        {
            // Nine nullable or string fields go as named parameters, and a null becomes DBNull.
            return Call("wCustomer_Insert", "id", id, "xName", xName, "xFamily", xFamily, "xMobile", xMobile, "xPlack", xPlack, "xBuilding", xBuilding, "xFloor", xFloor, "xDoor", xDoor, "xAddress", xAddress);
        }

        public object wSynchCustomer() { return Call("wSynchCustomer"); }
    }

    public class wFactorTableAdapter : dsIOTableAdapter
    {
        public object Insert(int? id, int? x_, string xDate, DateTime? xDateTime, int? xCustomer, string xName, string xTel, string xAddress, long? xAmount, string xStatus, string xGateway)
        {
            // Forwards all eleven arguments unchanged, so both names run the same procedure.
            return wFactor_Insert(id, x_, xDate, xDateTime, xCustomer, xName, xTel, xAddress, xAmount, xStatus, xGateway);
        }

        /// <summary>
        /// Stores a web order once: an order already stored keeps its row and takes the new status.
        /// </summary>
        public object wFactor_Insert(int? id, int? x_, string xDate, DateTime? xDateTime, int? xCustomer, string xName, string xTel, string xAddress, long? xAmount, string xStatus, string xGateway)
        {
            // The procedure is called with the order's fields. Whether a stored order is matched
            // and updated depends on dbo.wFactor_Insert.
            return Call("wFactor_Insert", "id", id, "x_", x_, "xDate", xDate, "xDateTime", xDateTime, "xCustomer", xCustomer, "xName", xName, "xTel", xTel,
                "xAddress", xAddress, "xAmount", xAmount, "xStatus", xStatus, "xGateway", xGateway);
        }

        public object InsertFactorAsOrder(int? xFactor, int? xUser_, int? xDepot_)
        {
            // Sends the stored order's id with the user and depot ids and returns the procedure's
            // first value.
            return Call("InsertFactorAsOrder", "xFactor", xFactor, "xUser_", xUser_, "xDepot_", xDepot_);
        }
    }

    public class wFactorDetailsTableAdapter : dsIOTableAdapter
    {
        public object Insert(int? id, int? xFactor, int? xMatter, string xMatterName, long? xPrice, decimal? xAmount, string xType, int? x_, string xDescription, int? xOrderDetails_)
        {
            // Ten named parameters, passed in the order the method lists them, with nulls sent as
            // DBNull.
            return Call("wFactorDetails_Insert", "id", id, "xFactor", xFactor, "xMatter", xMatter, "xMatterName", xMatterName, "xPrice", xPrice,
                "xAmount", xAmount, "xType", xType, "x_", x_, "xDescription", xDescription, "xOrderDetails_", xOrderDetails_);
        }
    }
}
