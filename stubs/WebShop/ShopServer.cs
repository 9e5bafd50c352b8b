// Stand-in for the web shop's order API: an HttpListener on 127.0.0.1 that serves the orders of a
// JSON data file (GET /api/orders?...&start_date=yyyy-MM-dd) and records status updates
// (POST /api/orders/update), checking the shop user and password (HTTP Basic).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebShopStandIn
{
    public class ShopServer
    {
        private readonly int port;
        private readonly string user;
        private readonly string password;
        private readonly JArray orders;
        private readonly object sync = new object();
        private HttpListener listener;
        private Thread worker;

        // The data file is a JSON array of orders in the shape the shop sends; updates are kept in
        // memory only, the file is not written back.
        public ShopServer(int port, string user, string password, string dataFile)
        {
            this.port = port;
            this.user = user;
            this.password = password;
            using (JsonTextReader reader = new JsonTextReader(File.OpenText(dataFile)) { DateParseHandling = DateParseHandling.None })
            {
                orders = JArray.Load(reader);
            }
        }

        public string BaseUrl => "http://127.0.0.1:" + port + "/";

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true };
            worker.Start();
        }

        public void Stop()
        {
            if (listener == null) return;
            listener.Close();
            worker.Join(2000);
            listener = null;
        }

        // The order's current status, or -1 for an unknown order.
        public int StatusOf(int orderId)
        {
            lock (sync)
            {
                JObject order = Find(orderId);
                return order == null ? -1 : Convert.ToInt32(order["status"].ToString(), CultureInfo.InvariantCulture);
            }
        }

        private JObject Find(int orderId)
        {
            return orders.OfType<JObject>().FirstOrDefault(o => (int)o["order_id"] == orderId);
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try { Handle(ctx); }
                catch (Exception ex) { Reply(ctx, 500, new JObject { ["code"] = 1, ["message"] = ex.Message }); }
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            if (req.Headers["Authorization"] != expected)
            {
                ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"shop\"");
                Reply(ctx, 401, new JObject { ["code"] = 1, ["message"] = "unauthorized" });
                return;
            }

            string path = req.Url.AbsolutePath.TrimEnd('/');
            if (req.HttpMethod == "GET" && path == "/api/orders")
            {
                DateTime start = DateTime.MinValue;
                foreach (string pair in req.Url.Query.TrimStart('?').Split('&'))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0 && Uri.UnescapeDataString(pair.Substring(0, eq)) == "start_date"
                        && !DateTime.TryParseExact(Uri.UnescapeDataString(pair.Substring(eq + 1)), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
                    {
                        Reply(ctx, 400, new JObject { ["code"] = 1, ["message"] = "bad start_date" });
                        return;
                    }
                }
                JArray list = new JArray();
                lock (sync)
                {
                    foreach (JObject o in orders.OfType<JObject>())
                    {
                        DateTime placed = DateTime.Parse((string)o["date_placed"], CultureInfo.InvariantCulture);
                        if (placed.Date >= start) list.Add(o.DeepClone());
                    }
                }
                Reply(ctx, 200, new JObject { ["errors"] = new JArray(), ["orders"] = list });
            }
            else if (req.HttpMethod == "POST" && path == "/api/orders/update")
            {
                JObject body;
                using (StreamReader sr = new StreamReader(req.InputStream, Encoding.UTF8))
                {
                    body = JObject.Parse(sr.ReadToEnd());
                }
                lock (sync)
                {
                    JObject order = Find((int)body["order_id"]);
                    if (order == null)
                    {
                        Reply(ctx, 404, new JObject { ["code"] = 1, ["message"] = "order not found" });
                        return;
                    }
                    order["status"] = (int)body["status_code"];
                }
                Reply(ctx, 200, new JObject { ["code"] = 0, ["message"] = "status updated" });
            }
            else
            {
                Reply(ctx, 404, new JObject { ["code"] = 1, ["message"] = "not found" });
            }
        }

        private static void Reply(HttpListenerContext ctx, int status, JObject body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
