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
    /// The web sync form against the stand-in WooCommerce shop (stubs/WooShop) on port 6000.
    /// </summary>
    public class WebSyncTests : IDisposable
    {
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
            File.WriteAllText(shopFile, json);
            shop = Process.Start(new ProcessStartInfo("dotnet", "stubs/WooShop/bin/Debug/net10.0/WooShop.dll \"" + shopFile + "\" 6000")
            { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Equal("WooShop listening on 6000", shop.StandardOutput.ReadLine());
        }

        private JObject ShopData { get { return JObject.Parse(File.ReadAllText(shopFile)); } }

        private static void ResetTables(string settings)
        {
            Ui.Query("truncate wMatter, wCustomer, wFactorDetails, wFactor, tOrderDetails, tOrder, tPerson, tMatter restart identity cascade;"
                + " delete from wWebSettings; insert into wWebSettings values (" + settings + ")");
        }

        public void Dispose()
        {
            shop?.Kill();
            shop?.WaitForExit();
            File.Delete(shopFile);
        }

        private const string Shop = @"{
 'products': [
  { 'id': 11, 'name': 'چای', 'price': '100', 'regular_price': '120', 'sale_price': '', 'stock_quantity': 5 },
  { 'id': 12, 'name': 'قهوه', 'price': '300', 'regular_price': '300', 'sale_price': '', 'stock_quantity': 2 } ],
 'customers': [ { 'id': 1, 'first_name': 'Ali', 'last_name': 'Rezaei', 'shipping': { 'address_1': 'Tehran, Street 1' } } ],
 'orders': [ { 'id': 57, 'date_created': '2026-11-20T10:15:00', 'customer_id': 1, 'status': 'processing', 'payment_method_title': 'Cash',
   'shipping_total': '50', 'shipping': { 'first_name': 'Ali', 'last_name': 'Rezaei', 'postcode': '12345', 'address_1': 'Tehran, Street 1' },
   'line_items': [ { 'id': 5, 'product_id': 11, 'name': 'چای', 'price': 100, 'quantity': 2 } ] } ] }";

        [Fact]
        public void Product_sync_stores_the_shops_goods_and_uploads_the_programs()
        {
            ResetTables("'1', '0', '7', '3'");
            Ui.Query("insert into tMatter (x_, xName, xSellPrice1, xCustomerPrice, xRemain) values (101, 'چای', 150, 170, 9), (102, 'عسل', 5000, 5500, 4)");
            StartShop(Shop.Replace('\'', '"'));
            Ui.Run(() =>
            {
                ShowForms.GetForm("frmWebSiteSynch").Show();
                Ui.Until(() => ShopData["products"].Count() == 3 && (int)ShopData["products"][0]["stock_quantity"] == 9);
            });
            var matters = Ui.Query("select w.id, w.x_, m.xName, m.xSellPrice1, m.xCustomerPrice, m.xRemain from wMatter w join tMatter m on m.x_ = w.x_ order by w.id")
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
            Assert.Equal(new[] { "11|101|چای|150|170|9.000", "12|1|قهوه|300|300|2.000" }, matters);
            var products = ShopData["products"];
            Assert.Equal(9, (int)products[0]["stock_quantity"]);
            Assert.Equal("120", (string)products[0]["regular_price"]);
            var honey = products[2];
            Assert.Equal(new object[] { 102, "عسل", "5000", "5500", 4 },
                new object[] { (int)honey["id"], (string)honey["name"], (string)honey["sale_price"], (string)honey["price"], (int)honey["stock_quantity"] });
        }

        [Fact]
        public void Order_sync_stores_customers_and_orders_and_makes_sales_orders()
        {
            ResetTables("'1', '1', '7', '3'");
            StartShop(Shop.Replace('\'', '"'));
            Ui.Run(() =>
            {
                var form = ShowForms.GetForm("frmWebSiteSynch");
                form.Show();
                Ui.Until(() => Convert.ToInt32(Ui.Scalar("select count(*) from tOrder")) == 1);

                var order = JObject.Parse(Shop.Replace('\'', '"'))["orders"][0];
                order["id"] = 58;
                order["line_items"][0]["id"] = 6;
                order["line_items"][0]["quantity"] = 3;
                new WebClient { Encoding = System.Text.Encoding.UTF8 }.UploadString("http://localhost:6000/orders/58", "PUT", order.ToString());
                ((Button)form.Controls["button8"]).PerformClick();
            });
            Assert.Equal("Ali Rezaei|Tehran, Street 1||W1", Ui.Scalar("select c.xFamily || '|' || c.xAddress || '|' || coalesce(c.xPlack, '') || '|' || p.xCode from wCustomer c join tPerson p on p.x_ = c.xPerson_"));
            var factors = Ui.Query("select id, xDate, xCustomer, xName, xAmount, xStatus, xGateway from wFactor order by id").Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
            Assert.Equal(new[] { "57|1405/08/29|1|Ali Rezaei|50|processing|Cash", "58|1405/08/29|1|Ali Rezaei|50|processing|Cash" }, factors);
            var orders = Ui.Query("select o.xWebFactor, o.xUser_, o.xDepot_, m.xName, d.xAmount, d.xPrice from tOrder o join tOrderDetails d on d.xOrder_ = o.x_ join tMatter m on m.x_ = d.xMatter_ order by o.x_")
                .Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
            Assert.Equal(new[] { "57|7|3|چای|2.000|100", "58|7|3|چای|3.000|100" }, orders);
        }
    }
}
