// Stand-in for the web shop: starts ShopServer from the command line
// (--port 8765 --user shop --password secret --data orders.json) and serves until killed.
using System;
using System.IO;
using System.Threading;

namespace WebShopStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 8765;
            string user = "shop";
            string password = "secret";
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "orders.json");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--user": user = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                    case "--data": data = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return;
                }
            }
            ShopServer server = new ShopServer(port, user, password, data);
            server.Start();
            Console.WriteLine("web shop stand-in on " + server.BaseUrl + " serving " + data);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
