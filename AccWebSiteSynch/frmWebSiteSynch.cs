/*
 * Keeps a local SQL database and a web store in step for products, stock, prices, customers and
 * orders, working over the Evravik WCF client or the WooCommerce REST API as chosen by the static
 * _ServiceType. Load points every dsIO table adapter at DataTier.Connection, creates the matching
 * remote client and runs timer1_Tick once, and the timer then repeats it every xInterval
 * milliseconds. Each tick reloads wWebSettings, takes the panel user and depot from it, and then
 * runs a product sync followed by an order sync. The product sync stages web products in wMatter
 * and pushes changed local prices and stock back to the web. The order sync writes orders into
 * wFactor, wFactorDetails and wCustomer, and it turns them into local orders only when both
 * auto-register settings are "1".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lib;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WooCommerceNET;
using WooCommerceNET.WooCommerce.v2;

namespace AccWebSiteSynch

{
    public partial class frmWebSiteSynch : Form
    {
        #region Private Fields

        /// <summary>
        /// tfUser is passed to InsertNewMatter. storId is passed as the store id to ReadProduct and
        /// to every price or stock change. client is only created in Load for the Evravik service
        /// type.
        /// </summary>
        private TFWCFService.Service1Client client; private int tfUser = 27; private int storId = 186;
        /// <summary>
        /// Static, so all instances share it, and Load and each tick read it. It must be set before
        /// Load runs for the right remote client to exist.
        /// </summary>
        private static ServiceType serviceType = ServiceType.Woocomerce;
        /// <summary>
        /// Read only once, in the constructor, so changing it later does not affect a form that
        /// already exists. The default of 120000 ms is two minutes.
        /// </summary>
        public static int xInterval = 120000;
        /// <summary>
        /// Returns null when wWebSettings is empty. Callers read its members directly, so the table
        /// needs at least one row after each Fill in timer1_Tick.
        /// </summary>
        private ds.dsIO.wWebSettingsRow xWebSettings
        {
            get
            {
                return (dsIO1.wWebSettings.Count == 0) ? null : dsIO1.wWebSettings.First();
            }
        }
        /// <summary>
        /// Built once in Load from Link, Key and Secret, then wrapped in a new WCObject on each
        /// WooCommerce sync.
        /// </summary>
        private RestAPI rest = null;
        #endregion Private Fields




        #region Public Fields

        /// <summary>
        /// Selects which remote path Load and timer1_Tick use.
        /// </summary>
        public enum ServiceType
        { Woocomerce, Evravik }
        #endregion Public Fields

        #region Public Constructors

        public frmWebSiteSynch()
        {
            InitializeComponent();
            // InitializeComponent has already enabled timer1 with the designer's interval, and
            // this line replaces that interval with xInterval.
            timer1.Interval = xInterval;
        }

        #endregion Public Constructors
        #region Public Properties

        public static ServiceType _ServiceType { get { return serviceType; } set { serviceType = value; } }

        /// <summary>
        /// Overwritten at each tick from xWebPanelUser_ when that setting is non-empty. It is then
        /// passed to wMatterSynchTMatter and InsertFactorAsOrder.
        /// </summary>
        public static int xUser_ { get { return user; } set { user = value; } }

        /// <summary>
        /// Overwritten at each tick from xWebPanelDepot_ when that setting is non-empty. It is used
        /// only by InsertFactorAsOrder.
        /// </summary>
        public static int xDepot_ { get { return depot; } set { depot = value; } }

        public int tf_User { get { return tfUser; } set { tfUser = value; } }

        public int StorId { get { return storId; } set { storId = value; } }


        /// <summary>
        /// Static defaults, used until a tick reads values from wWebSettings.
        /// </summary>
        private static int user = 0, depot = 50046;
        #endregion Public Properties
        #region Private Methods

        private void frmWebSiteSynch_Load(object sender, EventArgs e)
        {
            // Only the Woocomerce path uses rest, and only the Evravik path uses client. Each one
            // stays null under the other service type.
            if (_ServiceType == ServiceType.Woocomerce)
                rest = new RestAPI(Link, Key, Secret);
            // A chained assignment takes its value from the right, so every adapter gets
            // DataTier.Connection. This has to happen before the first Fill, which is reached
            // through the timer1_Tick call below.
            wWebSettingsTableAdapter.Connection.ConnectionString = wpOrderStatusMustChange.Connection.ConnectionString = wp_OrderTableAdapter.Connection.ConnectionString = wMatterToUploadTableAdapter.Connection.ConnectionString = wMatter_SelectTableAdapter.Connection.ConnectionString = wFactorDetailsTableAdapter.Connection.ConnectionString = wFactorTableAdapter.Connection.ConnectionString = wCustomerTableAdapter.Connection.ConnectionString = wp_ProductTableAdapter.Connection.ConnectionString = DataTier.Connection;
            if (_ServiceType == ServiceType.Evravik)
                client = new TFWCFService.Service1Client();
            // Runs one full sync straight away instead of waiting a whole timer interval.
            timer1_Tick(sender, e);
        }
        /// <summary>
        /// Runs the Evravik product sync. It refreshes wp_Product from the service, stages changes
        /// in wMatter, uploads local-only items, and then pushes any price or stock that differs
        /// from the last value sent.
        /// </summary>
        private void btnTootSynchMatter_Click(object sender, EventArgs e)
        {
            ReadProductAndImport(-2);
            SynchWMatter();
            // Refills the dataset so the passes below see the rows that the import and staging
            // left in the database.
            wp_ProductTableAdapter.Fill(dsIO1.wp_Product);
            foreach (var dr in dsIO1.wp_Product.Where(x => x.xMatterStatus == -1))
                UploadMatterAsProduct(dr);
            long price = 0; decimal inv = 0;
            // Selects rows where the last sent sell price differs from the current one, or where
            // last inventory and remaining stock differ once both are cut to whole numbers. A
            // value that fails to parse counts as 0. For example, 4.7 and 4.2 both become 4, so no
            // push happens.
            foreach (var dr in dsIO1.wp_Product.Where(x => (long.TryParse(x["xLastSellPrice"].ToString(), out price) ? price : 0) != (long.TryParse(x["xSellPrice1"].ToString(), out price) ? price : 0) || (long)(decimal.TryParse(x["xLastInventory"].ToString(), out inv) ? inv : 0) != (long)(decimal.TryParse(x["xRemain"].ToString(), out inv) ? inv : 0)))
            {
                ChangeStoreProductPrice(StorId.ToString(), dr["ID"].ToString(), dr["xSellPrice1"].ToString());
                ChangeStoreProductRem(StorId.ToString(), dr["ID"].ToString(), ((long)(decimal.TryParse(dr["xRemain"].ToString(), out inv) ? inv : 0)).ToString());
            }
            foreach (var dr in dsIO1.wp_Product.Where(x => (long.TryParse(x["xCustomerPrice"].ToString(), out price) ? price : 0) != (long.TryParse(x["xLastCustomerPrice"].ToString(), out price) ? price : 0)))
            {
                // The local price is ten times the web price, because SynchWMatter multiplies by
                // 10 on the way in. Math.Round on a double rounds half to even, so 12345 becomes
                // 1234.5 and then 1234.
                var xCust = (long)Math.Round(dr.xCustomerPrice / 10.0);
                try
                {
                    client.ChangeProductMainPrice(dr["ID"].ToString(), xCust.ToString());
                    ConnectionError = false;
                }
                catch (Exception ex)
                {
                    Lib.Error.Handle("", ex);
                    ConnectionError = true;
                }
            }
        }

        /// <summary>
        /// GetCountOrder serves only as a reachability check, and its result is ignored. The delete
        /// runs only after ReadProduct succeeds, so a failed read leaves the old wp_Product rows in
        /// place.
        /// </summary>
        public void ReadProductAndImport(int id)
        {

            try
            {
                try
                {
                    client.GetCountOrder();
                    ConnectionError = false;
                }
                catch (Exception ex)
                {
                    Lib.Error.Handle("", ex);
                    ConnectionError = true;
                }

                try
                {
                    var xProd = client.ReadProduct(id, StorId);

                    var dt = xProd.Productdt;
                    wp_ProductTableAdapter.Wp_Product_Delete();
                    Import("wp_Product", dt);
                    ConnectionError = false;
                }
                catch (Exception ex)
                {
                    Lib.Error.Handle("", ex);
                    ConnectionError = true;
                }
                // Runs even when the read or import failed. If the import failed after the delete,
                // wp_Product is empty and this statement removes every wMatter row.
                DataTier.GetTableData("delete from wMatter where id not in (select id from wp_Product)");
            }
            catch (Exception ex)
            {
                Lib.Error.Handle("", ex);

            }
        }
        /// <summary>
        /// Runs the statement that Util.CreateTABLE builds from the table name and schema of dt. It
        /// then bulk-copies all rows of dt on a separate connection. No column mappings are set, so
        /// columns match by position, and FireTriggers makes the destination's insert triggers run.
        /// </summary>
        private void Import(string tblName, DataTable dt)
        {
            var tbl = Util.CreateTABLE(tblName, dt);
            DataTier.GetTableData(tbl);
            using (var cn = new SqlConnection(DataTier.Connection))
            {
                cn.Open();
                using (var xBulkCopy = new SqlBulkCopy(cn, SqlBulkCopyOptions.FireTriggers, null))
                {
                    xBulkCopy.DestinationTableName = tblName;
                    xBulkCopy.WriteToServer(dt);
                }
            }
        }
        /// <summary>
        /// Stages web products in wMatter. It picks rows with an ID and xMatterStatus 0, plus rows
        /// whose last stock, sell price or customer price differs from the current value. It reads
        /// price and quantity out of meta_value and scales both prices to the local unit, which is
        /// ten times the web value.
        /// </summary>
        private void SynchWMatter()
        {
            wp_ProductTableAdapter.Fill(dsIO1.wp_Product);
            long matterCustomerPrice = 0;
            // The filter and the loop body share matterCustomerPrice. TryParse sets it again on
            // every row the filter tests, so a value written by the body never carries into the
            // next test.
            foreach (var dr in dsIO1.wp_Product.Where(
                x => (x["ID"] != DBNull.Value && x.xMatterStatus == 0)
                || !(x.xLastInventory == x.xRemain && x.xLastSellPrice == x.xSellPrice1 && (long.TryParse(x.xLastCustomerPrice, out matterCustomerPrice) ? matterCustomerPrice : 0) == x.xCustomerPrice)
                ))
            {


                var json = Util.GetSimpleJson(dr["meta_value"].ToString());
                var price = GetValueOfField(json, "price");
                var quantity = GetValueOfField(json, "quantity");

                long cPrice = 0;
                decimal Qty = 0;

                // A web price of 1500 is stored as 15000, and a price that is missing or cannot be
                // parsed is stored as 0.
                cPrice = (long.TryParse(price, out cPrice) ? cPrice : 0) * 10;
                matterCustomerPrice = (long.TryParse(dr.xLastCustomerPrice, out matterCustomerPrice) ? matterCustomerPrice : 0) * 10;


                wMatter_SelectTableAdapter.Insert(int.Parse(dr["ID"].ToString()), dr["x_"] == DBNull.Value ? default(int?) : (int?)dr["x_"], dr.xMatterName, cPrice, matterCustomerPrice, (decimal.TryParse(quantity, out Qty) ? Qty : 0), DateTime.Now);
            }
            // Merges staged rows into the main item table only when the web setting allows
            // automatic item registration.
            if (xWebSettings.xEnableAutoRegMatterFromWeb == "1")
                wMatter_SelectTableAdapter.wMatterSynchTMatter(xUser_);
        }
        private void ChangeStoreProductPrice(string StorId, string ProductId, string NewVal)
        {
            // "price" and "Rem" are the only field names that ReplaceJsonValue maps back into the
            // meta string.
            ChangeStoreValue(StorId, ProductId, NewVal, "price");
        }

        private void ChangeStoreProductRem(string StorId, string ProductId, string NewVal)
        {
            ChangeStoreValue(StorId, ProductId, NewVal, "Rem");
        }
        /// <summary>
        /// First throws when no row has the ID. A price is converted from the local unit to the web
        /// unit before it goes into the meta string. The product is deleted on the service before
        /// SetPriceAndRem sends the new meta.
        /// </summary>
        private void ChangeStoreValue(string StorId, string ProductId, string NewVal, string field)
        {
            var newDr = dsIO1.wp_Product.First(x => x["ID"].ToString() == ProductId);
            var xJson = newDr["meta_value"].ToString();
            long price = 0;
            if (field == "price")
            {
                // For example, "25000" is sent as "2500", while xLastSellPrice below keeps 25000
                // so that it compares directly with xSellPrice1.
                long.TryParse(NewVal, out price);
                NewVal = ((long)Math.Round(price / 10.0)).ToString();
            }

            ReplaceJsonValue(ref xJson, field, NewVal);
            try
            {
                client.DeleteProduct(StorId, ProductId);
                ConnectionError = false;
            }
            catch (Exception ex)
            {
                Lib.Error.Handle("", ex);
                ConnectionError = true;
            }
            // A new stock of zero leaves the product deleted and returns before the row is
            // updated, so xLastInventory keeps its old value.
            if (field == "Rem" && NewVal == "0")
                return;
            try
            {
                client.SetPriceAndRem(StorId, ProductId, xJson);
                ConnectionError = false;
            }
            catch (Exception ex)
            {
                Lib.Error.Handle("", ex);
                ConnectionError = true;
            }
            // Only the in-memory dataset row is changed here, and nothing in this method writes it
            // back to the database.
            newDr.meta_value = xJson;
            if (field == "price")
                newDr.xLastSellPrice = price;
            decimal rem = 0;
            if (field == "Rem")
                newDr.xLastInventory = decimal.TryParse(NewVal, out rem) ? rem : 0;
        }

        /// <summary>
        /// meta_value is a PHP-serialized two-entry array. The method rewrites it into loose JSON,
        /// sets one key through UpdateTokenValue, and rebuilds the string. For example,
        /// a:2:{s:8:"quantity";i:3;s:5:"price";i:100;} becomes {Rem:3,price:100,}; with field Rem
        /// set to 5 it comes back as a:2:{s:8:"quantity";i:5;s:5:"price";i:100;}. An empty input
        /// starts with both values at 0.
        /// </summary>
        public void ReplaceJsonValue(ref string Json, string field, string Val)
        {
            if (Json == "")
                Json = "a:2:{s:8:\"quantity\";i:0;s:5:\"price\";i:0;}";
            var x = Json.Replace("s:8:\"quantity\";i", "Rem").Replace("s:5:\"price\";i", "price").Substring(4).Replace(";", ",");
            // Json.NET accepts the unquoted names and the trailing comma. Removing quotes turns
            // the new string value back into a bare number.
            var xRes = UpdateTokenValue(x, field, Val).Replace("\"", "").TrimEnd(new Char[] { ';', '}' }) + ";}";
            Json = "a:2:" + xRes.Replace("Rem", "s:8:\"quantity\";i").Replace("price", "s:5:\"price\";i").Replace(",", ";").TrimEnd(new Char[] { ';', '}' }) + ";}";
        }

        /// <summary>
        /// Sets the value as a JSON string. A name that is not present makes Property return null,
        /// and then the assignment throws.
        /// </summary>
        private string UpdateTokenValue(string jsonString, string TokenName, string newValue)
        {
            var o = (JObject)JsonConvert.DeserializeObject(jsonString);
            o.Property(TokenName).Value = newValue;
            return JsonConvert.SerializeObject(o);
        }

        /// <summary>
        /// Setting the flag to false also writes a "Connected" status through Regedit, while
        /// setting it to true only stores the flag.
        /// </summary>
        public static bool ConnectionError { get { return connectionError; } set { connectionError = value; if (!value) Regedit.SetConnectionStatus("Connected", "سرويس فعال است."); } } static bool connectionError = false;
        /// <summary>
        /// Creates a web product for a local-only row and links the two. Under Evravik the service
        /// returns the new id. That id is used to reload wp_Product, stage the row, link it,
        /// renumber the local wMatter row and push its stock and price.
        /// </summary>
        private void UploadMatterAsProduct(ds.dsIO.wp_ProductRow dr)
        {
            // Stays -1 unless the Evravik InsertNewMatter call succeeds. At the .Value read below
            // it must hold a value, and a null return makes .Value throw.
            int? matterId = -1;
            if (_ServiceType == ServiceType.Evravik)
            {
                var wtMatter = new TFWCFService.Matter();
                if (dr["ID"] != DBNull.Value)
                    wtMatter.xId = int.Parse(dr["ID"].ToString());
                wtMatter.xCustomerPrice = (long)Math.Round(dr.xCustomerPrice / 10.0);
                wtMatter.xMatterName = dr.xMatterName;
                wtMatter.x_ = dr.x_;
                try
                {
                    matterId = client.InsertNewMatter(wtMatter, tf_User);
                    ConnectionError = false;
                }
                catch (Exception ex)
                {
                    Lib.Error.Handle("", ex);
                    ConnectionError = true;
                    return;
                }
            }
            else if (_ServiceType == ServiceType.Woocomerce)
            {
            }
            // This reloads the wp_Product table in the database but not dsIO1.wp_Product, so the
            // caller's loop over that table is not disturbed.
            ReadProductAndImport(matterId.Value);
            var price = dr["xSellPrice1"].ToString();
            var qty = dr["xLastInventory"].ToString();
            var cPrice = dr["xCustomerPrice"].ToString();

            long cPrice1 = 0, price1 = 0;
            decimal Qty = 0;

            // Unlike SynchWMatter, these prices are already in the local unit, so they are stored
            // without scaling.
            price1 = long.TryParse(price, out price1) ? price1 : 0;
            cPrice1 = long.TryParse(cPrice, out cPrice1) ? cPrice1 : 0;
            wMatter_SelectTableAdapter.Insert(matterId, dr["x_"] == DBNull.Value ? default(int?) : (int?)dr["x_"], dr.xMatterName, price1, cPrice1, (decimal.TryParse(qty, out Qty) ? Qty : 0), DateTime.Now);
            try
            {
                client.SetProductLink(matterId);
                ConnectionError = false;
            }
            catch (Exception ex)
            {
                Lib.Error.Handle("", ex);
                ConnectionError = true;
            }
            if (matterId.HasValue)
            {
                // Moves the wMatter row for this x_ onto the id the service assigned.
                DataTier.GetTableData("update wMatter set id = " + matterId.Value + " where x_ = " + dr["x_"].ToString());
                // The summed remaining amount is cut to a whole number, so 7.9 becomes 7.
                var Remain = (long)(decimal)DataTier.GetTableData("select sum(isnull(xAmountRem, 0)) as xRemain from vMatterRemain r where r.xMatter_ = " + dr["x_"]).Rows[0][0];
                // Decimal Math.Round also rounds half to even, so a price of 12345 is sent as
                // 1234.
                price1 = (long)Math.Round(((decimal)dr["xSellPrice1"]) / 10);
                // Builds the meta string in the same a:2 layout that ReplaceJsonValue reads. Here
                // it is wrapped in single quotes, and the stock is the summed remaining amount for
                // x_ as a whole number.
                var po = "'a:2:{s:8:\"quantity\";i:" + Remain + ";s:5:\"price\";i:" + price1 + ";}'";
                try
                {
                    client.SetPriceAndRem(StorId.ToString(), matterId.ToString(), po);
                    ConnectionError = false;
                }
                catch (Exception ex)
                {
                    Lib.Error.Handle("", ex);
                    ConnectionError = true;
                }

            }

        }

        #region سيستم فاكتور
        /// <summary>
        /// Runs the Evravik order sync. Pending status changes are pushed first, then new orders
        /// are pulled, and then every stored order is written into the local factor tables.
        /// </summary>
        private void btnTootSynchFactor_Click(object sender, EventArgs e)
        {

            wpOrderStatusMustChange.Fill(dsIO1.wpProductStatusChanged);
            foreach (var dr in dsIO1.wpProductStatusChanged)
            {
                try
                {
                    client.SetOrderstatus((int)dr.id, dr.xLastStatus);
                    ConnectionError = false;
                }
                catch (Exception ex)
                {
                    Lib.Error.Handle("", ex);
                    ConnectionError = true;
                }
            }

            ReadOrderAndImport();
            InsertFactor();
        }

        /// <summary>
        /// Passes the highest stored order id, or -1 when wp_Order is empty, to ReadOrder. Unlike
        /// products, nothing is deleted first, so the returned rows are added to what is already
        /// there.
        /// </summary>
        public void ReadOrderAndImport()
        {
            int xMaxOrderId = 0;
            int.TryParse(DataTier.GetTableData("select isnull(Max(id), -1) id from wp_Order").Rows[0][0].ToString(), out xMaxOrderId);
            try
            {
                var xOrder = client.ReadOrder(xMaxOrderId);
                var dt = xOrder.Orderdt;
                Import("wp_Order", dt);
                ConnectionError = false;
            }
            catch (Exception ex)
            {
                Lib.Error.Handle("", ex);
                ConnectionError = true;
            }

        }
        /// <summary>
        /// Processes every row in wp_Order, not just the rows imported this time. For each order it
        /// writes the customer from user_data, the factor from notes and order fields with the
        /// amount times 10, and one detail row per cart item.
        /// </summary>
        private void InsertFactor()
        {
            wp_OrderTableAdapter.Fill(dsIO1.wp_Order);
            foreach (var dr in dsIO1.wp_Order)
            {
                var xUserData = Util.GetSimpleJson(dr.user_data);
                var xUserId = GetValueOfField(xUserData, "id");
                var _family = GetValueOfField(xUserData, "last_name");
                var xMob = GetValueOfField(xUserData, "mobile");
                var xMat = GetValueOfField(xUserData, "type");
                var xState = GetValueOfField(xUserData, "state");
                var xPart = GetValueOfField(xUserData, "part");
                var xPlack = GetValueOfField(xUserData, "else") ?? "";
                var xBuild = GetValueOfField(xUserData, "building");
                var xFloor = GetValueOfField(xUserData, "floor");
                var xDoor = GetValueOfField(xUserData, "door");
                var xAddress = GetValueOfField(xUserData, "location");


                // The user id must parse as an integer, or this throws for the whole batch.
                wCustomerTableAdapter.wCustomer_Insert(int.Parse(xUserId), null, _family, xMob, xPlack, xBuild, xFloor, xDoor, xAddress);
                var notes = Util.GetSimpleJson(dr.notes);
                var Descr = GetValueOfField(notes, "text");
                var tarikh = GetValueOfField(notes, "date");

                wFactorTableAdapter.wFactor_Insert((int)dr.id, null, tarikh, dr.date, int.Parse(xUserId), _family, xMob, xPlack, dr.amount * 10, dr.status, dr.gateway);

                var xCart = Util.GetSimpleJson(dr.cart_items);
                var xJobj = (JObject)JsonConvert.DeserializeObject(xCart);
                int i = 0;
                // Each top-level entry of cart_items is one item, and its fields are read only
                // from that entry's direct properties.
                foreach (KeyValuePair<string, JToken> xitem in xJobj)

                {


                    var xcarid = GetValueString(xitem.Value, "id");
                    var xcarName = GetValueString(xitem.Value, "title");
                    var xcarPrice = GetValueString(xitem.Value, "price");
                    var Qty = GetValueString(xitem.Value, "quantity");
                    var xcarType = GetValueString(xitem.Value, "type");
                    var xcarDesc = GetValueString(xitem.Value, "desc");
                    long cPrice1 = 0;
                    long.TryParse(xcarPrice, out cPrice1);
                    cPrice1 *= 10;
                    decimal Qty1 = 0;

                    i++;
                    // Detail ids come from the order id times 10 plus a running count, so order 57
                    // with three items gives 571, 572 and 573. Item prices are scaled by 10 the
                    // same way as the order amount.
                    wFactorDetailsTableAdapter.Insert((int)dr.id * 10 + i, (int)dr.id, int.Parse(xcarid), xcarName, cPrice1, decimal.TryParse(Qty, out Qty1) ? Qty1 : 0, xcarType, null, xcarDesc, null); //کالا و قیمت


                }
            }
            // Customer registration needs the customer setting alone. Converting factors into
            // orders needs both the customer and the item settings.
            if (xWebSettings.xEnableAutoRegCustomerFromWeb == "1")
                wCustomerTableAdapter.wSynchCustomer();
            if (xWebSettings.xEnableAutoRegCustomerFromWeb == "1" && xWebSettings.xEnableAutoRegMatterFromWeb == "1")
                wFactorTableAdapter.InsertFactorAsOrder(-2, xUser_, xDepot_);
        }


        #endregion سيستم فاكتور
        /// <summary>
        /// Returns "" for an empty string. Otherwise it expects the output of Util.GetSimpleJson to
        /// parse as a JSON object.
        /// </summary>
        private string GetValueOfField(string SafeJSon, string field)
        {
            if (SafeJSon == "") return "";
            var xSerChild = (JObject)JsonConvert.DeserializeObject(SafeJSon);
            return GetValueString(xSerChild, field);
        }
        /// <summary>
        /// A direct match returns its value only when it is a scalar, and a match holding an object
        /// or array gives "". With no direct match, it searches every nested object one level down
        /// and joins all hits, so {"a":{"id":5},"b":{"id":7}} gives "57" for "id".
        /// </summary>
        private string GetValueString(JObject o, string Field)
        {
            string res = "";

            if (o.ContainsKey(Field))
            {

                JToken temp = o.Property(Field).Value;
                if (!temp.HasValues) res = temp.ToString();
            }
            else
            {
                var props = o.Properties();

                foreach (var prop in props)
                {
                    if (prop.Value.HasValues)
                    {

                        res += GetValueString(prop.Value, Field);


                    }
                }
            }
            return res;
        }
        /// <summary>
        /// Looks only at the direct properties of o. The named property's value is returned as a
        /// string, and an object value is returned as JSON text.
        /// </summary>
        private string GetValueString(JToken o, string Field)
        {
            string res = "";
            if (o.Cast<JProperty>().ToList().Any(x => x.Name == Field))
            {
                var xData = o.Cast<JProperty>().ToList().First(x => x.Name == Field);
                if (xData.Count == 1) res = xData.Value.ToString();
                else res = GetValueString(xData, Field);
            }


            return res;
        }

        /// <summary>
        /// This is async void, so timer1_Tick does not wait for it. Control returns to the tick at
        /// the first UpdateWithNull await, and the order sync then runs while the remaining product
        /// updates are still pending. Failures, including those from blocking .Result calls, end up
        /// in this catch.
        /// </summary>
        private async void btnWooSynchMatter_Click(object sender, EventArgs e)
        {
            try
            {
                await SynchProductWooCommerce();
                ConnectionError = false;
            }
            catch (Exception ex)
            {
                Lib.Error.Handle("", ex);
                ConnectionError = true;
            }
        }

        #region WooCommerce
        /// <summary>
        /// Link, Key and Secret are read only when Load builds rest, so they must be set before the
        /// form loads.
        /// </summary>
        public string Link { get; set; } = "http://localhost:6000/";
        public string Key { get; set; } = "ck_YOUR_CONSUMER_KEY";
        public string Secret { get; set; } = "cs_YOUR_CONSUMER_SECRET";
        #region "Product"

        /// <summary>
        /// A failure of the first GetAll is ignored. The second call repeats the request and blocks
        /// on .Result, and any failure there reaches the caller's catch.
        /// </summary>
        public async Task SynchProductWooCommerce()
        {
            WCObject wc = new WCObject(rest);
            try
            {
                wc.Product.GetAll().Wait();
            }
            catch (Exception)
            {

            }

            #region UpdateStoreToWC
            List<Product> products = wc.Product.GetAll().Result;
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(Product));
            DataTable table = new DataTable();
            foreach (PropertyDescriptor prop in props)
            {
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            foreach (Product item in products)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in props)
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
                // Each web product is stored with no local x_. Price and regular price are cast to
                // long, and a missing price is stored as 0.
                wMatter_SelectTableAdapter.Insert(item.id, null, item.name, (long)(item.price ?? 0), (long)(item.regular_price ?? 0), item.stock_quantity, DateTime.Now);
            }
            if (xWebSettings.xEnableAutoRegMatterFromWeb == "1")
                wMatter_SelectTableAdapter.wMatterSynchTMatter(xUser_);
            // wMatterToUpload drives all the pushes, with xNewId as the web product id. Rows with
            // status -1 get a full update, and each later pass sends only the sale price, regular
            // price or stock for rows whose flag is 1.
            wMatterToUploadTableAdapter.Fill(dsIO1.wMatterToUpload);
            foreach (var dr in dsIO1.wMatterToUpload.Where(x => x.xMatterStatus == -1))
            {
                // The local sell price becomes the web sale price and the customer price becomes
                // the regular price. Stock is cut to an int.
                await wc.Product.UpdateWithNull((int)dr.xNewId, new Product { name = dr.xMatterName, sale_price = dr.xSellPrice1, regular_price = dr.xCustomerPrice, stock_quantity = (int)dr.xRemain, images = new List<ProductImage>() });
            }
            foreach (var dr in dsIO1.wMatterToUpload.Where(x => x.xSellPriceStatus == 1))
            {
                await wc.Product.UpdateWithNull((int)dr.xNewId, new Product { sale_price = dr.xSellPrice1 });
            }
            foreach (var dr in dsIO1.wMatterToUpload.Where(x => x.xCustomerPriceStatus == 1))
            {
                await wc.Product.UpdateWithNull((int)dr.xNewId, new Product { regular_price = dr.xCustomerPrice });
            }
            foreach (var dr in dsIO1.wMatterToUpload.Where(x => x.xRemStatus == 1))
            {
                await wc.Product.UpdateWithNull((int)dr.xNewId, new Product { stock_quantity = (int)dr.xRemain });
            }

            #endregion

        }
        #endregion

        #region "Order"
        private void btnWooSynchFactor_Click(object sender, EventArgs e)
        {
            SynchOrderWooCommerce();
        }
        /// <summary>
        /// Blocks on every request and has no catch of its own. Customers are inserted before
        /// orders, so the optional customer merge runs before InsertFactorAsOrder.
        /// </summary>
        private void SynchOrderWooCommerce()
        {
            WCObject wc = new WCObject(rest);

            List<Order> orders = wc.Order.GetAll().Result;
            List<Customer> customers = wc.Customer.GetAll().Result;
            foreach (var d in customers)
            {
                // A web customer gets first and last name joined as the name, empty contact
                // fields, and the first shipping address line as the address.
                wCustomerTableAdapter.wCustomer_Insert((int)d.id, null, d.first_name + " " + d.last_name, "", "", "", "", "", d.shipping.address_1);
            }
            if (xWebSettings.xEnableAutoRegCustomerFromWeb == "1")
                wCustomerTableAdapter.wSynchCustomer();
            foreach (var d in orders)
            {
                PersianCalendar pc = new PersianCalendar();
                DateTime dc = d.date_created.Value;
                // Builds a Persian-calendar date string in which the month and the day are padded
                // to two digits.
                var d1 = pc.GetYear(dc) + "/" + pc.GetMonth(dc).ToString("00") + "/" + pc.GetDayOfMonth(dc).ToString("00");
                // The order total is cut to a long with no scaling by 10, unlike the Evravik path.
                wFactorTableAdapter.Insert(d.id, null, d1, d.date_created, d.customer_id, d.shipping.first_name + " " + d.shipping.last_name, d.shipping.postcode, d.shipping.address_1, (long)d.total.Value, d.status, d.payment_method_title);
                foreach (var d2 in d.line_items)
                    wFactorDetailsTableAdapter.Insert(d2.id, d.id, d2.product_id, d2.name, (long)d2.price.Value, d2.quantity, "item", null, "", null); //کالا و قیمت
            }
            if (xWebSettings.xEnableAutoRegCustomerFromWeb == "1" && xWebSettings.xEnableAutoRegMatterFromWeb == "1")
                wFactorTableAdapter.InsertFactorAsOrder(-2, xUser_, xDepot_);
        }
        #endregion

        #endregion WooCommerce

        #endregion Private Methods
        /// <summary>
        /// A non-empty user or depot setting must be numeric, or int.Parse throws. A new value is
        /// applied before either sync runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            wWebSettingsTableAdapter.Fill(dsIO1.wWebSettings);
            if (xWebSettings.xWebPanelUser_ != "")
                xUser_ = int.Parse(xWebSettings.xWebPanelUser_);
            if (xWebSettings.xWebPanelDepot_ != "")
                xDepot_ = int.Parse(xWebSettings.xWebPanelDepot_);

            // Evravik syncs through the WCF client, and any other service type syncs through the
            // WooCommerce REST API.
            if (_ServiceType == ServiceType.Evravik)
            {
                // Product sync runs before order sync, so items that the orders refer to are
                // staged first.
                btnTootSynchMatter_Click(sender, e);
                btnTootSynchFactor_Click(sender, e);
            }
            else
            {
                btnWooSynchMatter_Click(sender, e);
                SynchOrderWooCommerce();
            }
        }
    }
}
