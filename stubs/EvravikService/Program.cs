// Stand-in of the Evravik web service for local runs and tests: serves the operations the program's
// proxy (AccWebSiteSynch/TFWCFService/Reference.cs, IService1) calls, as SOAP 1.1 over basic
// HTTP (POST /Service1.svc, SOAPAction http://tempuri.org/IService1/<Operation>), over a JSON file
//   {"products":[{"ID":1,"post_title":"چای","main_price":12,"linked":false,"stores":{"186":"a:2:{...}"}}],
//    "orders":[{"id":57,"date":"2026-11-20T10:15:00","amount":150,"status":"processing","gateway":"Cash",
//               "user_data":"a:..","notes":"a:..","cart_items":"a:.."}]}
// and writes every change back to that file. DataTable results are written as DataTable's own
// IXmlSerializable form (schema + diffgram), which is what the client's DataContractSerializer reads.
// Start: dotnet run --project stubs/EvravikService -- FILE.json [PORT]   (port 6100 by default)
using System.Data;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

if (args.Length < 1)
{
    Console.Error.WriteLine("usage: EvravikService FILE.json [PORT]");
    return 2;
}
var file = args[0];
var port = args.Length > 1 ? int.Parse(args[1]) : 6100;
var service = new Service(file);

var listener = new HttpListener();
listener.Prefixes.Add($"http://localhost:{port}/");
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"EvravikService listening on {port}");
while (true)
{
    var ctx = listener.GetContext();
    try { service.Handle(ctx); }
    catch (Exception ex) { Console.Error.WriteLine(ex); }
    finally { try { ctx.Response.Close(); } catch { } }
}

/// <summary>A SOAP fault with the given text (the client throws FaultException).</summary>
class Fault(string message) : Exception(message);

class Service
{
    const string Tns = "http://tempuri.org/";
    const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
    static readonly JsonSerializerOptions JsonOptions = new() { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    readonly string file;
    readonly JsonObject data;
    readonly object gate = new();

    public Service(string file)
    {
        this.file = file;
        data = JsonNode.Parse(File.ReadAllText(file)) as JsonObject ?? new JsonObject();
        foreach (var name in new[] { "products", "orders" })
            if (data[name] is not JsonArray) data[name] = new JsonArray();
    }

    JsonArray Products => (JsonArray)data["products"];
    JsonArray Orders => (JsonArray)data["orders"];

    public void Handle(HttpListenerContext ctx)
    {
        var req = ctx.Request;
        if (req.HttpMethod != "POST")
        {
            Send(ctx, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("EvravikService (SOAP 1.1, POST /Service1.svc)\n"));
            return;
        }
        XElement op;
        string action;
        try
        {
            var env = XDocument.Load(req.InputStream).Root;
            op = env.Element(XName.Get("Body", SoapNs)).Elements().First();
            action = (req.Headers["SOAPAction"] ?? "").Trim('"');
            action = action.Length > 0 ? action[(action.LastIndexOf('/') + 1)..] : op.Name.LocalName;
        }
        catch (Exception ex)
        {
            SendFault(ctx, "s:Client", "Bad SOAP request: " + ex.Message);
            return;
        }
        Action<XmlWriter> result;
        try
        {
            lock (gate) result = Invoke(action, op);
        }
        catch (Fault f) { SendFault(ctx, "s:Client", f.Message); return; }
        catch (Exception ex) { SendFault(ctx, "s:Server", ex.Message); return; }
        Console.WriteLine($"{action} ok");
        SendEnvelope(ctx, 200, w =>
        {
            w.WriteStartElement(action + "Response", Tns);
            if (result != null)
            {
                w.WriteStartElement(action + "Result", Tns);
                result(w);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        });
    }

    /// <summary>Runs one operation; returns the writer of its result's content, or null for void.</summary>
    Action<XmlWriter> Invoke(string action, XElement op)
    {
        switch (action)
        {
            case "GetCountOrder":
                return Value(Orders.Count);
            case "ReadProduct":
                {
                    Arg(op, "id");
                    var store = Arg(op, "storeId") ?? "";
                    var dt = new DataTable("wp_Product");
                    dt.Columns.Add("ID", typeof(int));
                    dt.Columns.Add("post_title", typeof(string));
                    dt.Columns.Add("meta_value", typeof(string));
                    foreach (var p in Products.OfType<JsonObject>())
                        dt.Rows.Add(Int(p["ID"]), Str(p["post_title"]), Str((p["stores"] as JsonObject)?[store]));
                    return Table("Productdt", dt);
                }
            case "ReadOrder":
                {
                    var from = Int(Arg(op, "fromId"));
                    var dt = new DataTable("wp_Order");
                    dt.Columns.Add("id", typeof(int));
                    dt.Columns.Add("date", typeof(DateTime)).DateTimeMode = DataSetDateTime.Unspecified;
                    dt.Columns.Add("amount", typeof(long));
                    foreach (var c in new[] { "status", "gateway", "user_data", "notes", "cart_items" })
                        dt.Columns.Add(c, typeof(string));
                    foreach (var o in Orders.OfType<JsonObject>().Where(o => Int(o["id"]) > from).OrderBy(o => Int(o["id"])))
                    {
                        var date = DateTime.SpecifyKind(DateTime.Parse(Str(o["date"]), Inv, DateTimeStyles.None), DateTimeKind.Unspecified);
                        dt.Rows.Add(Int(o["id"]), date, (long)Num(o["amount"]), Str(o["status"]), Str(o["gateway"]),
                            Str(o["user_data"]), Str(o["notes"]), Str(o["cart_items"]));
                    }
                    return Table("Orderdt", dt);
                }
            case "ChangeProductMainPrice":
                {
                    var p = Product(Arg(op, "productId"));
                    if (!decimal.TryParse(Arg(op, "price"), NumberStyles.Float, Inv, out var price))
                        throw new Fault($"Bad price '{Arg(op, "price")}'");
                    p["main_price"] = JsonValue.Create(price);
                    Save();
                    return null;
                }
            case "DeleteProduct":
                {
                    var p = Product(Arg(op, "productId"));
                    (p["stores"] as JsonObject)?.Remove(Arg(op, "storeId") ?? "");
                    Save();
                    return null;
                }
            case "SetPriceAndRem":
                {
                    var p = Product(Arg(op, "productId"));
                    var meta = Arg(op, "metaValue") ?? "";
                    // The real service puts the string into its SQL as it comes, so the program
                    // sometimes quotes it ('a:2:{...}'): the quotes are not part of the value.
                    if (meta.Length >= 2 && meta[0] == '\'' && meta[^1] == '\'')
                        meta = meta[1..^1];
                    // The service reads it back with PHP's unserialize, which refuses what is not PHP serialization.
                    var latin = Encoding.Latin1.GetString(Encoding.UTF8.GetBytes(meta));
                    int at = 0;
                    if (!Php(latin, ref at))
                        throw new Fault($"unserialize(): Error at offset {at} of {latin.Length} bytes");
                    if (p["stores"] is not JsonObject stores)
                        p["stores"] = stores = new JsonObject();
                    stores[Arg(op, "storeId") ?? ""] = meta;
                    Save();
                    return null;
                }
            case "InsertNewMatter":
                {
                    var m = op.Elements().FirstOrDefault(e => e.Name.LocalName == "matter")
                        ?? throw new Fault("No matter given");
                    string Member(string name) => m.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
                    var id = Products.OfType<JsonObject>().Select(p => Int(p["ID"])).DefaultIfEmpty(0).Max() + 1;
                    Products.Add(new JsonObject
                    {
                        ["ID"] = id,
                        ["post_title"] = Member("xMatterName") ?? "",
                        ["main_price"] = long.Parse(Member("xCustomerPrice") ?? "0", Inv),
                        ["linked"] = false,
                        ["stores"] = new JsonObject(),
                    });
                    Save();
                    return Value(id);
                }
            case "SetProductLink":
                {
                    var id = Arg(op, "productId");
                    if (id == null) return null;
                    Product(id)["linked"] = true;
                    Save();
                    return null;
                }
            case "SetOrderstatus":
                {
                    var id = Arg(op, "orderId");
                    var o = Orders.OfType<JsonObject>().FirstOrDefault(o => Str(o["id"]) == id)
                        ?? throw new Fault($"No order with id {id}");
                    o["status"] = Arg(op, "status") ?? "";
                    Save();
                    return null;
                }
            default:
                throw new Fault($"Unknown operation '{action}'");
        }
    }

    static readonly Regex PhpHead = new(@"\G(N;|b:[01];|i:[+-]?\d+;|d:(NAN|-?INF|[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?);|s:(?<s>\d+):""|a:(?<a>\d+):\{)");

    /// <summary>Reads one PHP-serialized value at pos (text as Latin-1 of its UTF-8 bytes) as strictly as PHP's
    /// unserialize: an i: value is a whole number, an s: length counts bytes, array keys are i: or s:.</summary>
    static bool Php(string text, ref int pos, bool key = false)
    {
        var m = PhpHead.Match(text, pos);
        if (!m.Success || (key && text[pos] != 'i' && text[pos] != 's')) return false;
        pos += m.Length;
        if (m.Groups["s"].Success)
        {
            pos += int.Parse(m.Groups["s"].Value);
            if (pos + 1 >= text.Length || text[pos] != '"' || text[pos + 1] != ';') return false;
            pos += 2;
        }
        for (int n = m.Groups["a"].Success ? int.Parse(m.Groups["a"].Value) : 0; n > 0; n--)
            if (!Php(text, ref pos, true) || !Php(text, ref pos)) return false;
        return !m.Groups["a"].Success || (pos < text.Length && text[pos++] == '}');
    }

    JsonObject Product(string id) =>
        Products.OfType<JsonObject>().FirstOrDefault(p => id != null && Str(p["ID"]) == id.Trim())
        ?? throw new Fault($"No product with ID {id}");

    /// <summary>A parameter's text by its name; null when it is missing or xsi:nil.</summary>
    static string Arg(XElement op, string name)
    {
        var e = op.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        if (e == null || (string)e.Attribute(Xsi + "nil") == "true") return null;
        return e.Value;
    }

    static string Str(JsonNode n) => n?.ToString() ?? "";
    static decimal Num(JsonNode n) => decimal.Parse(Str(n) is var s && s.Length > 0 ? s : "0", NumberStyles.Float, Inv);
    static int Int(JsonNode n) => (int)Num(n);
    static int Int(string s) => int.Parse(s ?? "0", Inv);

    static Action<XmlWriter> Value(long v) => w => w.WriteString(v.ToString(Inv));

    /// <summary>A data contract's DataTable member: DataTable's IXmlSerializable form (schema + diffgram).</summary>
    static Action<XmlWriter> Table(string member, DataTable dt) => w =>
    {
        dt.AcceptChanges();
        w.WriteStartElement(member, Tns);
        ((IXmlSerializable)dt).WriteXml(w);
        w.WriteEndElement();
    };

    void Save() => File.WriteAllText(file, data.ToJsonString(JsonOptions) + "\n");

    static void SendFault(HttpListenerContext ctx, string code, string message)
    {
        Console.WriteLine($"fault: {message}");
        SendEnvelope(ctx, 500, w =>
        {
            w.WriteStartElement("s", "Fault", SoapNs);
            w.WriteElementString("faultcode", code);
            w.WriteStartElement("faultstring");
            w.WriteAttributeString("xml", "lang", null, "en-US");
            w.WriteString(message);
            w.WriteEndElement();
            w.WriteEndElement();
        });
    }

    static void SendEnvelope(HttpListenerContext ctx, int status, Action<XmlWriter> body)
    {
        var ms = new MemoryStream();
        using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
        {
            w.WriteStartElement("s", "Envelope", SoapNs);
            w.WriteStartElement("s", "Body", SoapNs);
            body(w);
            w.WriteEndElement();
            w.WriteEndElement();
        }
        Send(ctx, status, "text/xml; charset=utf-8", ms.ToArray());
    }

    static void Send(HttpListenerContext ctx, int status, string contentType, byte[] bytes)
    {
        ctx.Response.StatusCode = status;
        // One request a connection: Mono's client hangs on a kept-alive connection that the listener dropped.
        ctx.Response.KeepAlive = false;
        ctx.Response.ContentType = contentType;
        ctx.Response.ContentLength64 = bytes.Length;
        ctx.Response.OutputStream.Write(bytes);
    }
}
