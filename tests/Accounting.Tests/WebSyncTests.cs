/*
 * Drives the web sync form against local HTTP services: a WooCommerce shop on port 6000 and an
 * Evravik service on port 6100, each run as a dotnet process. Every test resets the web and
 * program tables and seeds the settings row. Most tests also start a service on a JSON file and
 * then check both the database rows and that file. The service type and the ConnectionError flag
 * are statics on the form, so they carry over between tests until overwritten. Dispose stops the
 * process and deletes the file after each test.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using AccWebSiteSynch;
using Lib;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Accounting.Tests
{
    /// <summary>
    /// The web sync form against the stand-in WooCommerce shop (stubs/WooShop) on port 6000 and the
    /// stand-in Evravik service (stubs/EvravikService) on port 6100.
    /// </summary>
    public class WebSyncTests : IDisposable
    {
        /// <summary>
        /// The service gets this path at start, and ShopData reads the same file back, so
        /// assertions on it see what the sync sent to the service.
        /// </summary>
        private readonly string shopFile = Path.GetTempFileName();
        private Process shop;

        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "Accounting.csproj"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        private void StartShop(string json)
        {
            Start("WooShop", json, 6000);
        }

        private void Start(string standIn, string json, int port)
        {
            File.WriteAllText(shopFile, json);
            // The stub dll path is relative, hence the working directory Root; the file path is
            // quoted because temporary paths can contain spaces.
            shop = Process.Start(new ProcessStartInfo("dotnet", "stubs/" + standIn + "/bin/Debug/net10.0/" + standIn + ".dll \"" + shopFile + "\" " + port)
            { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true });
            // ReadLine blocks until the first output line, so the form connects only after the
            // service reports it is listening.
            Assert.Equal(standIn + " listening on " + port, shop.StandardOutput.ReadLine());
        }

        private static Form OpenSync(frmWebSiteSynch.ServiceType serviceType)
        {
            frmWebSiteSynch._ServiceType = serviceType;
            var form = ShowForms.GetForm("frmWebSiteSynch");
            form.Show();
            return form;
        }

        private static string[] Rows(string sql)
        {
            // A null column becomes an empty string, as in the second Evravik order's empty date.
            return Ui.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        private JObject ShopData { get { return JObject.Parse(File.ReadAllText(shopFile)); } }

        private static void ResetTables(string settings)
        {
            // Restart identity resets the id sequences, so goods created by a sync get x_ 1, 2 and
            // onward. The settings argument is the whole values list of the one wWebSettings row;
            // its last two values reappear as xUser_ 7 and xDepot_ 3 on the sales orders.
            Ui.Query("truncate wMatter, wCustomer, wFactorDetails, wFactor, tOrderDetails, tOrder, tPerson, tMatter restart identity cascade;"
                + " truncate wp_Product, wp_Order; delete from wWebSettings; insert into wWebSettings values (" + settings + ")");
        }

        public void Dispose()
        {
            // Waiting for the exit frees the port before the next test starts its own process.
            shop?.Kill();
            shop?.WaitForExit();
            File.Delete(shopFile);
        }

        /// <summary>
        /// Single quotes become double quotes before use. Product 13 has empty prices, which the
        /// sync stores as 0 and leaves empty in the shop.
        /// </summary>
        private const string Shop = @"{
 'products': [
  { 'id': 11, 'name': 'چای', 'price': '100', 'regular_price': '120', 'sale_price': '', 'stock_quantity': 5 },
  { 'id': 12, 'name': 'قهوه', 'price': '300', 'regular_price': '300', 'sale_price': '', 'stock_quantity': 2 },
  { 'id': 13, 'name': 'نان', 'price': '', 'regular_price': '', 'sale_price': '', 'stock_quantity': 1 } ],
 'customers': [ { 'id': 1, 'first_name': 'Ali', 'last_name': 'Rezaei', 'shipping': { 'address_1': 'Tehran, Street 1' } } ],
 'orders': [ { 'id': 57, 'date_created': '2026-11-20T10:15:00', 'customer_id': 1, 'status': 'processing', 'payment_method_title': 'Cash',
   'shipping_total': '50', 'total': '250', 'shipping': { 'first_name': 'Ali', 'last_name': 'Rezaei', 'postcode': '12345', 'address_1': 'Tehran, Street 1' },
   'line_items': [ { 'id': 5, 'product_id': 11, 'name': 'چای', 'price': 100, 'quantity': 2 } ] } ] }";

        [Fact]
        public void Product_sync_stores_the_shops_goods_and_uploads_the_programs()
        {
            ResetTables("'1', '0', '7', '3'");
            // Good 12 shares its id with the shop's coffee, and honey is not in the shop: neither is written there.
            Ui.Query("insert into tMatter (x_, xName, xSellPrice1, xCustomerPrice, xRemain) values (101, 'چای', 150, 170, 9), (102, 'عسل', 5000, 5500, 4), (12, 'شکر', 80, 90, 6)");
            StartShop(Shop.Replace('\'', '"'));
            Ui.Run(() =>
            {
                OpenSync(frmWebSiteSynch.ServiceType.Woocomerce);
                // The upload happens after the form is shown; the wait pumps messages until the
                // shop's first product carries good 101's remaining 9.
                Ui.Until(() => (int)ShopData["products"][0]["stock_quantity"] == 9);
            });
            var matters = Rows("select w.id, w.x_, m.xName, m.xSellPrice1, m.xCustomerPrice, m.xRemain from wMatter w join tMatter m on m.x_ = w.x_ order by w.id");
            // Shop product 11 maps to the existing good 101 of the same name and keeps the
            // program's prices, while shop products 12 and 13 become new goods 1 and 2. Good 12 is
            // not linked to product 12 despite the shared id.
            Assert.Equal(new[] { "11|101|چای|150|170|9.000", "12|1|قهوه|300|300|2.000", "13|2|نان|0|0|1.000" }, matters);
            Assert.Equal(0, Convert.ToInt32(Ui.Scalar("select count(*) from tPerson")) + Convert.ToInt32(Ui.Scalar("select count(*) from tOrder")));
            // id, name, price, regular, sale price, stock
            Assert.Equal(new[] { "11|چای|150|170|150|9", "12|قهوه|300|300||2", "13|نان||||1" },
                ShopData["products"].Select(p => string.Join("|", p.Values())).ToArray());
        }

        [Fact]
        public void Order_sync_stores_customers_and_orders_and_makes_sales_orders()
        {
            ResetTables("'1', '1', '7', '3'");
            StartShop(Shop.Replace('\'', '"'));
            Ui.Run(() =>
            {
                var form = OpenSync(frmWebSiteSynch.ServiceType.Woocomerce);
                // Waits until the first sync has turned order 57 into a sales order before posting
                // another.
                Ui.Until(() => Convert.ToInt32(Ui.Scalar("select count(*) from tOrder")) == 1);

                var order = JObject.Parse(Shop.Replace('\'', '"'))["orders"][0];
                order["date_created"] = "2026-11-24T10:15:00";
                order["line_items"][0]["id"] = 6;
                order["line_items"][0]["quantity"] = 3;
                // Posts a copy of order 57 with another line item id and quantity 3; it is stored
                // as order 58, which the button's sync turns into a second sales order.
                new WebClient { Encoding = System.Text.Encoding.UTF8 }.UploadString("http://localhost:6000/orders", "POST", order.ToString());
                ((Button)form.Controls["btnWooSynchFactor"]).PerformClick();
            });
            Assert.Equal("Ali Rezaei|Tehran, Street 1||W1", Ui.Scalar("select c.xFamily || '|' || c.xAddress || '|' || coalesce(c.xPlack, '') || '|' || p.xCode from wCustomer c join tPerson p on p.x_ = c.xPerson_"));
            var factors = Rows("select id, xDate, xCustomer, xName, xAmount, xStatus, xGateway from wFactor order by id");
            Assert.Equal(new[] { "57|1405/08/29|1|Ali Rezaei|250|processing|Cash", "58|1405/09/03|1|Ali Rezaei|250|processing|Cash" }, factors);
            var orders = Rows("select o.xWebFactor, o.xUser_, o.xDepot_, m.xName, d.xAmount, d.xPrice from tOrder o join tOrderDetails d on d.xOrder_ = o.x_ join tMatter m on m.x_ = d.xMatter_ order by o.x_");
            Assert.Equal(new[] { "57|7|3|چای|2.000|100", "58|7|3|چای|3.000|100" }, orders);
        }

        private const string Service = @"{
 'products': [
  { 'ID': 11, 'post_title': 'چای', 'main_price': 12, 'linked': true, 'stores': { '186': 'a:2:{s:8:\'quantity\';i:5;s:5:\'price\';i:100;}' } },
  { 'ID': 12, 'post_title': 'قهوه', 'main_price': 30, 'linked': true, 'stores': { '186': '' } } ],
 'orders': [
  { 'id': 57, 'date': '2026-11-20T10:15:00', 'amount': 150, 'status': 'processing', 'gateway': 'Cash',
    'user_data': 'a:4:{s:2:\'id\';i:1;s:9:\'last_name\';s:5:\'Rezai\';s:6:\'mobile\';s:11:\'09120000000\';s:8:\'location\';s:6:\'Tehran\';}',
    'notes': 'a:2:{s:4:\'text\';s:3:\'abc\';s:4:\'date\';s:10:\'1405/08/29\';}',
    'cart_items': 'a:1:{i:0;a:6:{s:2:\'id\';i:11;s:5:\'title\';s:3:\'tea\';s:5:\'price\';i:100;s:8:\'quantity\';i:2;s:4:\'type\';s:4:\'item\';s:4:\'desc\';s:0:\'\';}}' },
  { 'id': 58, 'date': '2026-11-21T09:00:00', 'amount': 400, 'status': 'pending', 'gateway': 'Card',
    'user_data': 'a:3:{s:2:\'id\';i:2;s:9:\'last_name\';s:10:\'کریمی\';s:4:\'else\';s:2:\'12\';}',
    'notes': '',
    'cart_items': 'a:2:{i:0;a:4:{s:2:\'id\';i:11;s:5:\'title\';s:3:\'tea\';s:5:\'price\';i:100;s:8:\'quantity\';i:1;}i:1;a:4:{s:2:\'id\';i:12;s:5:\'title\';s:6:\'coffee\';s:5:\'price\';i:30;s:8:\'quantity\';i:3;}}' } ] }";

        /// <summary>
        /// The connections to the database that are open and not idle in the pool.
        /// </summary>
        private static object OpenConnections()
        {
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            // Counts server sessions on the current database, including the one running this
            // count, so only the difference between two calls means anything.
            return Ui.Scalar("select count(*) from pg_stat_activity where datname = current_database()");
        }

        private JToken ServiceProduct(int id)
        {
            return ShopData["products"].First(p => (int)p["ID"] == id);
        }

        [Fact]
        public void Evravik_product_sync_stores_the_services_goods_and_sends_the_programs()
        {
            ResetTables("'1', '0', '7', '3'");
            Ui.Query("insert into tMatter (x_, xName, xSellPrice1, xCustomerPrice, xRemain) values (101, 'چای', 1500, 170, 9), (102, 'عسل', 5000, 5500, 4)");
            Start("EvravikService", Service.Replace('\'', '"'), 6100);
            Ui.Run(() =>
            {
                var form = OpenSync(frmWebSiteSynch.ServiceType.Evravik);
                // Tea maps to good 101 and coffee becomes new good 1. Honey, which the service
                // lacked, is sent and gets web id 13.
                Assert.Equal(new[] { "11|101|چای", "12|1|قهوه", "13|102|عسل" }, Rows("select w.id, w.x_, m.xName from wMatter w join tMatter m on m.x_ = w.x_ order by w.id"));
                // Prices sent are a tenth of the program's: good 101's sell price 1500 goes into
                // store 186 as 150, and its customer price 170 becomes main_price 17.
                Assert.Equal("a:2:{s:8:\"quantity\";i:9;s:5:\"price\";i:150;}", (string)ServiceProduct(11)["stores"]["186"]);
                Assert.Equal(17, (int)ServiceProduct(11)["main_price"]);
                Assert.Equal("", (string)ServiceProduct(12)["stores"]["186"]);
                var honey = ServiceProduct(13);
                Assert.Equal(new object[] { "عسل", 550, true, "a:2:{s:8:\"quantity\";i:4;s:5:\"price\";i:500;}" },
                    new object[] { (string)honey["post_title"], (int)honey["main_price"], (bool)honey["linked"], (string)honey["stores"]["186"] });

                Assert.False(frmWebSiteSynch.ConnectionError);
                using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Regedit.KeyPath))
                    Assert.Equal("Connected", key.GetValue("ConnectionStatus"));
                Ui.Query("update tMatter set xSellPrice1 = 6000 where x_ = 102");
                // The sync's imports give their connections back: none it opens stays open.
                var connections = OpenConnections();
                ((Button)form.Controls["btnTootSynchMatter"]).PerformClick();
                // Equal counts before and after the click show the sync leaves no connection of
                // its own open.
                Assert.Equal(connections, OpenConnections());
                // After the price change the button sends honey again: 6000 arrives as 600.
                Assert.Equal("a:2:{s:8:\"quantity\";i:4;s:5:\"price\";i:600;}", (string)ServiceProduct(13)["stores"]["186"]);
            });
        }

        [Fact]
        public void Evravik_order_sync_stores_orders_and_sends_changed_statuses()
        {
            ResetTables("'1', '1', '7', '3'");
            Start("EvravikService", Service.Replace('\'', '"'), 6100);
            Ui.Run(() =>
            {
                var form = OpenSync(frmWebSiteSynch.ServiceType.Evravik);
                // The second order's else value lands in xPlack, and the persons get codes W1 and
                // W2.
                Assert.Equal(new[] { "1|Rezai|09120000000||Tehran|W1", "2|کریمی||12||W2" },
                    Rows("select c.id, c.xFamily, c.xMobile, c.xPlack, c.xAddress, p.xCode from wCustomer c join tPerson p on p.x_ = c.xPerson_ order by c.id"));
                // Incoming amounts are multiplied by ten, so 150 and 400 become 1500 and 4000.
                // Order 58 has empty notes, so its date is empty.
                Assert.Equal(new[] { "57|1405/08/29|1|Rezai|1500|processing|Cash", "58||2|کریمی|4000|pending|Card" },
                    Rows("select id, xDate, xCustomer, xName, xAmount, xStatus, xGateway from wFactor order by id"));
                // A detail id is the order id followed by the item's position from 1, so order
                // 58's items become 581 and 582. Prices are again times ten, and xType is filled
                // only where the cart item has a type.
                Assert.Equal(new[] { "571|57|11|tea|1000|2.000|item", "581|58|11|tea|1000|1.000|", "582|58|12|coffee|300|3.000|" },
                    Rows("select id, xFactor, xMatter, xMatterName, xPrice, xAmount, xType from wFactorDetails order by id"));
                Assert.Equal(new[] { "57|چای|2.000|1000", "58|چای|1.000|1000", "58|قهوه|3.000|300" },
                    Rows("select o.xWebFactor, m.xName, d.xAmount, d.xPrice from tOrder o join tOrderDetails d on d.xOrder_ = o.x_ join tMatter m on m.x_ = d.xMatter_ order by o.x_, d.x_"));

                // A changed last status on order 57 is what the button sends to the service as
                // completed.
                Ui.Query("update wFactor set xLastStatus = 'completed' where id = 57");
                ((Button)form.Controls["btnTootSynchFactor"]).PerformClick();
                Assert.Equal("completed", (string)ShopData["orders"][0]["status"]);
                Assert.Equal(2, Convert.ToInt32(Ui.Scalar("select count(*) from wp_Order")));
            });
        }

        [Fact]
        public void Evravik_sync_records_a_failed_call_and_goes_on()
        {
            ResetTables("'1', '1', '7', '3'");
            Ui.Query("insert into tMatter (x_, xName, xSellPrice1, xCustomerPrice, xRemain) values (102, 'عسل', 5000, 5500, 4)");
            // No service listens on 6100, so the form's calls fail, and the form still opens with
            // ConnectionError set.
            Ui.Run(() =>
            {
                OpenSync(frmWebSiteSynch.ServiceType.Evravik);
                Assert.True(frmWebSiteSynch.ConnectionError);
            });
            // The good the service did not take stays unsent, with no web id.
            Assert.Equal(0, Convert.ToInt32(Ui.Scalar("select count(*) from wFactor")) + Convert.ToInt32(Ui.Scalar("select count(*) from wMatter")));
        }

        [Fact]
        public void A_product_update_the_shop_refuses_is_recorded()
        {
            ResetTables("'1', '0', '7', '3'");
            // Good 101 is linked to shop product 14, which the shop no longer holds: its new sell price is refused.
            Ui.Query("insert into tMatter (x_, xName, xSellPrice1, xCustomerPrice, xRemain) values (101, 'چای', 150, 170, 9);"
                + " insert into wMatter (id, x_, xMatterName, xSellPrice1, xCustomerPrice, xRemain) values (14, 101, 'چای', 100, 170, 9)");
            StartShop(Shop.Replace('\'', '"'));
            // Cleared first because a previous test may have left it true, which would let the
            // wait below pass at once.
            frmWebSiteSynch.ConnectionError = false;
            Ui.Run(() =>
            {
                OpenSync(frmWebSiteSynch.ServiceType.Woocomerce);
                // The sync sends good 101's new price 150 for product 14, which the shop lacks;
                // the wait times out after 10 seconds unless the refusal sets ConnectionError.
                Ui.Until(() => frmWebSiteSynch.ConnectionError, 10);
            });
        }
    }
}
