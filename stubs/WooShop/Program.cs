// Stand-in WooCommerce shop for local runs and tests: serves the REST calls the sync form makes
// (through stubs/WooCommerceNET) from a JSON file {"products":[...],"orders":[...],"customers":[...]}
// in WooCommerce's JSON shape, and writes every change back to that file.
// Start: dotnet run --project stubs/WooShop -- FILE.json [PORT]   (port 6000 by default)
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

if (args.Length < 1)
{
    Console.Error.WriteLine("usage: WooShop FILE.json [PORT]");
    return 2;
}
var file = args[0];
var port = args.Length > 1 ? int.Parse(args[1]) : 6000;
var lists = new[] { "products", "orders", "customers" };
var jsonOptions = new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
var data = JsonNode.Parse(File.ReadAllText(file)) as JsonObject ?? new JsonObject();
foreach (var name in lists)
    if (data[name] is not JsonArray) data[name] = new JsonArray();
var gate = new object();

var listener = new HttpListener();
listener.Prefixes.Add($"http://localhost:{port}/");
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"WooShop listening on {port}");
while (true)
{
    var context = await listener.GetContextAsync();
    _ = Task.Run(() => Handle(context));
}

void Handle(HttpListenerContext context)
{
    var request = context.Request;
    int status;
    string answer;
    try
    {
        var parts = request.Url.AbsolutePath.Trim('/').Split('/');
        var name = parts[0];
        var method = request.HttpMethod;
        if (!lists.Contains(name) || parts.Length > 2)
            (status, answer) = Error(404, "rest_no_route", "No route was found matching the URL and request method.");
        else if (parts.Length == 1 && method == "GET")
            (status, answer) = GetPage(context, name, request.QueryString["per_page"], request.QueryString["page"]);
        else if ((parts.Length == 2 && (method == "PUT" || method == "POST") || parts.Length == 1 && method == "POST")
            && int.TryParse(parts.Length == 2 ? parts[1] : "0", out var id))
        {
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            JsonObject item = null;
            try { item = JsonNode.Parse(body) as JsonObject; } catch (JsonException) { }
            (status, answer) = item == null
                ? Error(400, "rest_invalid_json", "Invalid JSON body passed.")
                : Update(name, id, item);
        }
        else
            (status, answer) = Error(404, "rest_no_route", "No route was found matching the URL and request method.");
    }
    catch (Exception e)
    {
        (status, answer) = Error(500, "internal_error", e.Message);
    }
    var bytes = Encoding.UTF8.GetBytes(answer);
    context.Response.StatusCode = status;
    context.Response.ContentType = "application/json; charset=UTF-8";
    context.Response.ContentLength64 = bytes.Length;
    context.Response.OutputStream.Write(bytes);
    context.Response.Close();
}

// The slice of one list for per_page (default 10, at most 100, as WooCommerce) and page (default 1).
(int, string) GetPage(HttpListenerContext context, string name, string perPageText, string pageText)
{
    int perPage = 10, page = 1;
    if ((perPageText != null && !int.TryParse(perPageText, out perPage)) || perPage < 1 || perPage > 100
        || (pageText != null && !int.TryParse(pageText, out page)) || page < 1)
        return Error(400, "rest_invalid_param", "Invalid parameter(s): per_page, page");
    lock (gate)
    {
        var list = (JsonArray)data[name];
        context.Response.AddHeader("X-WP-Total", list.Count.ToString());
        context.Response.AddHeader("X-WP-TotalPages", ((list.Count + perPage - 1) / perPage).ToString());
        var slice = new JsonArray(list.Skip((page - 1) * perPage).Take(perPage).Select(x => x?.DeepClone()).ToArray());
        return (200, slice.ToJsonString(jsonOptions));
    }
}

// Merges the body's non-null members into the item with that id (POST to the list, id 0: adds one with the next id;
// an id the shop doesn't hold is refused, as WooCommerce does), a product's price following its sale and regular prices as in
// WooCommerce, writes the file back and answers the item as stored.
(int, string) Update(string name, int id, JsonObject body)
{
    lock (gate)
    {
        var list = (JsonArray)data[name];
        var item = list.OfType<JsonObject>().FirstOrDefault(x => x["id"] is JsonValue v && v.TryGetValue<int>(out var i) && i == id);
        if (item == null && id != 0)
            return Error(400, name == "customers" ? "woocommerce_rest_invalid_id" : "woocommerce_rest_" + (name == "orders" ? "shop_order" : "product") + "_invalid_id", "Invalid ID.");
        if (item == null)
        {
            item = new JsonObject { ["id"] = list.Count == 0 ? 1 : list.Max(x => (int)x["id"]) + 1 };
            list.Add(item);
        }
        foreach (var (key, value) in body)
            if (value != null && key != "id" && !(name == "products" && key == "price"))
                item[key] = value.DeepClone();
        // A product's price is WooCommerce's own: the sale price when there is one, else the regular price.
        if (name == "products")
            item["price"] = (item["sale_price"] is JsonValue sale && sale.ToString() != "" ? sale : item["regular_price"])?.DeepClone();
        File.WriteAllText(file, data.ToJsonString(jsonOptions));
        return (200, item.ToJsonString(jsonOptions));
    }
}

(int, string) Error(int status, string code, string message) =>
    (status, new JsonObject { ["code"] = code, ["message"] = message, ["data"] = new JsonObject { ["status"] = status } }.ToJsonString());
