/*
 * Copies one row of the BRANERENConfig table into public static fields, so the rest of the program
 * reads its web, admin panel, FTP, order and email settings from memory instead of the database.
 * Until LoadSettings runs, every field holds its type default: null strings, zero integers and
 * false flags. After it runs, the values stay a snapshot until it is called again.
 */
using System.Linq;

namespace TelviVan
{
    public static class EcomPubClass
    {
        public static string _WebURL;
        public static string _Username;
        public static string _Password;
        public static string _APIKey;
        public static string _AdminPanelUser;
        public static string _AdminPanelPassword;
        public static string _AdminPanelURL;
        public static string _URLOrderGet;
        public static string _URLOrderUpdate;
        public static string _FTPURL;
        public static string _FTPUser;
        public static string _FTPPassword;
        public static int _FTPPort;

        public static bool _EnableAutoUpdate;
        public static int _OrderUpdateInterval;
        public static string _CourierItemCode;


        public static bool _SendStatement;
        public static bool _SendEmailAfterInvoice;
        public static bool _AttachInvoice;
        public static bool _SendEmailAfterDispatch;

        /// <summary>
        /// Reads the one BRANERENConfig row into these fields; the host calls it at start.
        /// </summary>
        public static void LoadSettings()
        {
            // The context is disposed once the values are copied, so the fields keep no link to
            // it.
            using (LinqSqlFeroxDataContext dbContext = new LinqSqlFeroxDataContext())
            {
                // First() takes whichever row the query returns, with no ordering, and throws
                // InvalidOperationException when the table is empty, leaving every field
                // unchanged.
                BRANERENConfig Config = dbContext.BRANERENConfigs.First();
                _WebURL = Config.WebURL;
                _Username = Config.Username;
                _Password = Config.Password;
                _APIKey = Config.APIKey;
                _AdminPanelUser = Config.AdminPanelUser;
                _AdminPanelPassword = Config.AdminPanelPassword;
                _AdminPanelURL = Config.AdminPanelURL;
                _URLOrderGet = Config.URLOrderGet;
                _URLOrderUpdate = Config.URLOrderUpdate;
                _FTPURL = Config.FTPURL;
                _FTPUser = Config.FTPUser;
                _FTPPassword = Config.FTPPassword;
                _FTPPort = Config.FTPPort;
                _EnableAutoUpdate = Config.EnableAutoUpdate;
                _OrderUpdateInterval = Config.OrderUpdateInterval;
                _CourierItemCode = Config.CourierItemCode;
                _SendStatement = Config.SendStatement;
                _SendEmailAfterInvoice = Config.SendEmailAfterInvoice;
                _AttachInvoice = Config.AttachInvoice;
                _SendEmailAfterDispatch = Config.SendEmailAfterDispatch;
            }
        }
    }
}
