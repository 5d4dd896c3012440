// Replacement for the WooCommerceNET library: only the members the sync form calls
// (frmWebSiteSynch, sections "Woocomerce" and "Order"). It makes the real WooCommerce REST
// calls over HttpClient, with JSON through Newtonsoft.Json. Written from the form's calls only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using WooCommerceNET.WooCommerce.v2;

namespace WooCommerceNET
{
    /// <summary>The shop's base address and credentials; sends the requests.</summary>
    public class RestAPI
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly string url, key, secret;

        internal static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Include,
            DateFormatString = "yyyy-MM-ddTHH:mm:ss",
            DateTimeZoneHandling = DateTimeZoneHandling.Unspecified,
            Converters = { new PriceConverter() },
        };

        public RestAPI(string url, string key, string secret)
        {
            this.url = url.EndsWith("/") ? url : url + "/";
            this.key = key;
            this.secret = secret;
        }

        /// <summary>Sends one request to url + endpoint and returns the body; non-success throws.</summary>
        internal async Task<string> SendAsync(HttpMethod method, string endpoint, string query, string body)
        {
            // This stub always sends the key and secret as query parameters, whatever the
            // address's scheme. WooCommerceNET's RestAPI picks the method by scheme and its
            // options, and signs with OAuth 1.0a over plain http.
            var uri = url + endpoint + "?consumer_key=" + Uri.EscapeDataString(key ?? "")
                + "&consumer_secret=" + Uri.EscapeDataString(secret ?? "") + query;
            using (var request = new HttpRequestMessage(method, uri))
            {
                if (body != null)
                    request.Content = new StringContent(body, Encoding.UTF8, "application/json");
                using (var response = await Http.SendAsync(request).ConfigureAwait(false))
                {
                    var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        throw new WooCommerceException(response.StatusCode, text, method + " " + endpoint);
                    return text;
                }
            }
        }
    }

    /// <summary>A non-success answer from the shop; its message holds the status and body.</summary>
    public class WooCommerceException : Exception
    {
        public WooCommerceException(HttpStatusCode status, string body, string request)
            : base(request + " failed: " + (int)status + " " + status + ": " + body)
        {
        }
    }

    /// <summary>WooCommerce writes prices as strings ("100", "" for none): reads strings or
    /// numbers into decimal? and writes decimals as strings.</summary>
    internal class PriceConverter : JsonConverter
    {
        public override bool CanConvert(Type t) => t == typeof(decimal?) || t == typeof(decimal);

        public override object ReadJson(JsonReader reader, Type t, object existing, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null || reader.TokenType == JsonToken.Undefined)
                return t == typeof(decimal) ? (object)0m : null;
            var text = Convert.ToString(reader.Value, CultureInfo.InvariantCulture);
            if (string.IsNullOrWhiteSpace(text))
                return t == typeof(decimal) ? (object)0m : null;
            return decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null) writer.WriteNull();
            else writer.WriteValue(((decimal)value).ToString(CultureInfo.InvariantCulture));
        }
    }
}

namespace WooCommerceNET.WooCommerce.v2
{
    /// <summary>The REST endpoints the form uses.</summary>
    public class WCObject
    {
        public WCItem<Product> Product { get; }
        public WCItem<Order> Order { get; }
        public WCItem<Customer> Customer { get; }

        public WCObject(RestAPI api)
        {
            Product = new WCItem<Product>(api, "products");
            Order = new WCItem<Order>(api, "orders");
            Customer = new WCItem<Customer>(api, "customers");
        }
    }

    /// <summary>One endpoint such as "products". Never captures the caller's
    /// SynchronizationContext, so .Result on a UI thread does not deadlock.</summary>
    public class WCItem<T>
    {
        private const int PageSize = 100;
        private readonly RestAPI api;
        private readonly string endpoint;

        internal WCItem(RestAPI api, string endpoint)
        {
            this.api = api;
            this.endpoint = endpoint;
        }

        /// <summary>All items, reading pages of 100 until one comes back shorter.</summary>
        public async Task<List<T>> GetAll()
        {
            var all = new List<T>();
            // Unlike WooCommerceNET's GetAll, which takes optional query parameters and returns
            // only the one page the shop answers, this stub takes none and keeps requesting pages
            // of 100 until a shorter one comes back. When the last full page holds exactly 100
            // items, one more request is made, and it comes back empty.
            for (int page = 1; ; page++)
            {
                var text = await api.SendAsync(HttpMethod.Get, endpoint, "&per_page=" + PageSize + "&page=" + page, null).ConfigureAwait(false);
                var items = JsonConvert.DeserializeObject<List<T>>(text, RestAPI.Json) ?? new List<T>();
                all.AddRange(items);
                if (items.Count < PageSize) return all;
            }
        }

        /// <summary>PUT endpoint/{id} with every member of item, nulls included; returns the shop's answer.</summary>
        public async Task<T> UpdateWithNull(int id, T item)
        {
            var body = JsonConvert.SerializeObject(item, RestAPI.Json);
            var text = await api.SendAsync(HttpMethod.Put, endpoint + "/" + id, "", body).ConfigureAwait(false);
            return JsonConvert.DeserializeObject<T>(text, RestAPI.Json);
        }
    }

    public class Product
    {
        public int? id { get; set; }
        public string name { get; set; }
        public decimal? price { get; set; }
        public decimal? regular_price { get; set; }
        public decimal? sale_price { get; set; }
        public int? stock_quantity { get; set; }
        public List<ProductImage> images { get; set; }
    }

    public class ProductImage
    {
    }

    public class Order
    {
        public int? id { get; set; }
        public DateTime? date_created { get; set; }
        public int? customer_id { get; set; }
        public OrderShipping shipping { get; set; }
        public decimal? shipping_total { get; set; }
        public decimal? total { get; set; }
        public string status { get; set; }
        public string payment_method_title { get; set; }
        public List<OrderLineItem> line_items { get; set; }
    }

    public class OrderShipping
    {
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string postcode { get; set; }
        public string address_1 { get; set; }
    }

    public class OrderLineItem
    {
        public int? id { get; set; }
        public int? product_id { get; set; }
        public string name { get; set; }
        public decimal? price { get; set; }
        public decimal? quantity { get; set; }
    }

    public class Customer
    {
        public int? id { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public CustomerShipping shipping { get; set; }
    }

    public class CustomerShipping
    {
        public string address_1 { get; set; }
    }
}
