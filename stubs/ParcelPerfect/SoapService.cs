// Stand-in for the ParcelPerfect courier's SOAP service (EcomSoapService): a small HttpListener endpoint that
// answers the nine operations of TelviVan.ParcelPefect.EcomSoapServicePortType from their input.
// Login: Auth_getSalt gives a salt derived from the e-mail; Auth_getSecureToken wants
// password = lowercase hex MD5(plain password + salt) and issues a random token that the other operations need.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ParcelPerfectStandIn
{
    public class SoapService
    {
        public const string Namespace = "http://tcgweb16931.pperfect.com/soap/EcomSoapService";
        public const int BadLogin = 1, BadToken = 2, NoContents = 3, UnknownQuote = 4, UnknownService = 5, BadParams = 6;
        static readonly XNamespace N = Namespace, S = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly string[] TokenOps = { "Auth_expireToken", "Quote_requestQuote", "Quote_updateService", "Quote_quoteToWaybill",
            "Quote_getPlacesByName", "Quote_getPlacesByPostcode", "Collection_submitCollection" };
        static readonly (int place, string town, string pcode)[] Places = {
            (1, "Cape Town", "8001"), (2, "Bellville", "7530"), (3, "Johannesburg", "2001"), (4, "Sandton", "2196"),
            (5, "Durban", "4001"), (6, "Pretoria", "0002"), (7, "Port Elizabeth", "6001") };
        static readonly (string service, decimal basePrice, decimal perKg)[] Services = { ("ECO", 60m, 4m), ("ON", 95m, 7.5m) };

        readonly Dictionary<string, string> accounts;                                // e-mail -> password
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>(); // token -> e-mail
        readonly Dictionary<string, Dictionary<string, decimal>> quotes = new Dictionary<string, Dictionary<string, decimal>>();
        int lastNo = 100000;
        HttpListener listener;

        public SoapService(IDictionary<string, string> accounts)
        {
            this.accounts = new Dictionary<string, string>(accounts, StringComparer.OrdinalIgnoreCase);
        }

        public void Start(string prefix)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop() => listener?.Close();

        public static string Salt(string email) => Hex(SHA256.Create(), email.Trim().ToLowerInvariant()).Substring(0, 16);

        static string Hex(HashAlgorithm h, string s) =>
            BitConverter.ToString(h.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "").ToLowerInvariant();

        void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; } // closed
                try
                {
                    XElement call = XDocument.Load(ctx.Request.InputStream).Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
                    XElement reply;
                    lock (tokens) reply = Answer(call.Name.LocalName, Child(call, "token_id")?.Value, Child(call, "params"));
                    var env = new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "s", S), new XElement(S + "Body", reply));
                    byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + env.ToString(SaveOptions.DisableFormatting));
                    ctx.Response.StatusCode = reply.Name == S + "Fault" ? 500 : 200;
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                }
                catch (Exception ex) { Console.Error.WriteLine(ex); ctx.Response.StatusCode = 400; }
                ctx.Response.Close();
            }
        }

        XElement Answer(string op, string token, XElement p)
        {
            if (TokenOps.Contains(op) && (token == null || !tokens.ContainsKey(token)))
                return Response(op, BadToken, "Invalid or expired token");
            switch (op)
            {
                case "Auth_getSalt":
                    string email = Text(p, "email");
                    return email == "" ? Response(op, BadParams, "E-mail required") : Response(op, 0, "", Row(op, F("salt", Salt(email))));
                case "Auth_getSecureToken":
                    email = Text(p, "email");
                    if (!accounts.TryGetValue(email, out string password) || Text(p, "password") != Hex(MD5.Create(), password + Salt(email)))
                        return Response(op, BadLogin, "Invalid e-mail or password");
                    var bytes = new byte[16];
                    using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
                    token = BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
                    tokens[token] = email;
                    return Response(op, 0, "", Row(op, F("token_id", token)));
                case "Auth_expireToken":
                    tokens.Remove(token);
                    return Response(op, 0, "", Row(op, F("token_id", token), F("expired", true)));
                case "Quote_requestQuote":
                    if (!Mass(p, out decimal kg)) return Response(op, NoContents, "No contents");
                    string quoteno = "Q" + ++lastNo;
                    var rates = Services.ToDictionary(s => s.service, s => s.basePrice + s.perKg * Math.Ceiling(kg));
                    quotes[quoteno] = rates;
                    return Response(op, 0, "", Row(op, F("quoteno", quoteno),
                        F("rates", rates.Select(r => new XElement(N + "Quote_requestQuote_Response_Rates", F("service", r.Key), F("total", r.Value))))));
                case "Quote_updateService":
                    quoteno = Text(p, "quoteno");
                    if (!quotes.TryGetValue(quoteno, out rates)) return Response(op, UnknownQuote, "Unknown quote " + quoteno);
                    string service = Text(p, "service");
                    if (!rates.TryGetValue(service, out decimal total)) return Response(op, UnknownService, "Unknown service " + service);
                    return Response(op, 0, "", Row(op, F("quoteno", quoteno), F("service", service), F("total", total)));
                case "Quote_quoteToWaybill":
                    quoteno = Text(p, "quoteno");
                    if (!quotes.ContainsKey(quoteno)) return Response(op, UnknownQuote, "Unknown quote " + quoteno);
                    return Response(op, 0, "", Row(op, F("quoteno", quoteno), F("waybill", "WB" + quoteno.Substring(1))));
                case "Quote_getPlacesByName":
                case "Quote_getPlacesByPostcode":
                    string key = op == "Quote_getPlacesByName" ? Text(p, "name") : Text(p, "postcode");
                    if (key == "") return Response(op, BadParams, "Search text required");
                    var found = Places.Where(x => op == "Quote_getPlacesByName"
                        ? x.town.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0 : x.pcode.StartsWith(key));
                    return Response(op, 0, "", found.Select(x => Row(op, F("place", x.place), F("town", x.town), F("pcode", x.pcode))).ToArray());
                case "Collection_submitCollection":
                    if (!Mass(p, out kg)) return Response(op, NoContents, "No contents");
                    return Response(op, 0, "", Row(op, F("collectno", "C" + ++lastNo)));
                default:
                    return new XElement(S + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", "Unknown operation " + op));
            }
        }

        // Total mass of the contents: pieces (at least one) times actmass each.
        static bool Mass(XElement p, out decimal kg)
        {
            var items = Child(p, "contents")?.Elements().ToList();
            kg = items?.Sum(c => Math.Max(1, Num(c, "pieces")) * Num(c, "actmass")) ?? 0;
            return items != null && items.Count > 0;
        }

        static XElement Child(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
        static string Text(XElement e, string name) => Child(e, name)?.Value.Trim() ?? "";
        static decimal Num(XElement e, string name) =>
            decimal.TryParse(Text(e, name), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : 0;
        static XElement F(string name, object value) => new XElement(N + name, value);
        static XElement Row(string op, params object[] fields) => new XElement(N + op + "_Results", fields);

        static XElement Response(string op, int code, string message, params XElement[] rows) =>
            new XElement(N + op + "Response", new XElement(N + "response",
                F("errorcode", code), F("errormessage", message), new XElement(N + "results", rows)));
    }

    static class Program
    {
        // ParcelPerfectStandIn.exe [port] [email:password ...]  (defaults: 8766, shop@example.com:secret)
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8766;
            var accounts = args.Skip(1).Select(a => a.Split(new[] { ':' }, 2)).ToDictionary(a => a[0], a => a[1]);
            if (accounts.Count == 0) accounts["shop@example.com"] = "secret";
            new SoapService(accounts).Start($"http://127.0.0.1:{port}/");
            Console.WriteLine($"ParcelPerfect stand-in on http://127.0.0.1:{port}/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
