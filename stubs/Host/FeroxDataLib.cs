// Stand-in for the ERP host's FeroxDataLib library: inventory groups answered from the host's
// Inventory table, invoice numbers from its Invoices table, the user's printer and the
// connection check from the program's appSettings.
using System;
using System.Configuration;
using System.Linq;
using System.Net.Sockets;

namespace FeroxDataLib
{
    public static class General
    {
        public static string RemoveBackSlash(string Text)
        {
            return Text.Replace("\\", "");
        }
    }

    public static class FirearmsDL
    {
        public static string GetFirearmsInventoryGroup()
        {
            return "FIREARMS";
        }
    }

    public static class InventoryDL
    {
        public static object GetInventoryItemGroup(string ItemCode)
        {
            using (FeroxCore.LINQDataContext db = new FeroxCore.LINQDataContext())
            {
                return db.InventoryItems.Where(x => x.ItemCode == ItemCode).Select(x => x.ItemGroup).FirstOrDefault();
            }
        }
    }

    public static class InventoryDLLINQ
    {
        public static bool IsItemInGTBAmmo(string ItemCode)
        {
            return (string)InventoryDL.GetInventoryItemGroup(ItemCode) == "GTB AMMO";
        }
    }

    public static class InvoiceDL
    {
        /// <summary>Creates the ERP invoice for a reference and returns its number.</summary>
        public static string CreateInvoice(string Reference, string UserName)
        {
            using (FeroxCore.LINQDataContext db = new FeroxCore.LINQDataContext())
            {
                FeroxCore.Invoice invoice = new FeroxCore.Invoice { Reference = Reference, CreatedBy = UserName, CreatedDate = DateTime.Now };
                db.Invoices.InsertOnSubmit(invoice);
                db.SubmitChanges();
                return "INV" + invoice.ID.ToString("000000");
            }
        }
    }

    public static class UserInfo
    {
        public static string GetUserA4Printer(string UserName)
        {
            return ConfigurationManager.AppSettings["A4Printer"] ?? "";
        }
    }

    public static class NETDNS
    {
        /// <summary>True when the host named by the InternetCheckUrl setting accepts a connection.</summary>
        public static bool CheckInternetConnection()
        {
            Uri uri = new Uri(ConfigurationManager.AppSettings["InternetCheckUrl"]);
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    return client.ConnectAsync(uri.Host, uri.Port).Wait(3000) && client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
