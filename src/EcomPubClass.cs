namespace TelviVan
{
    /// <summary>
    /// Process-wide mutable settings with no locking; every reader sees the last write, so values
    /// set from one thread or form change behaviour everywhere else.
    /// </summary>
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
        /// <summary>
        /// Unit and accepted range are not enforced here; zero or negative values pass through
        /// unchecked.
        /// </summary>
        public static int _OrderUpdateInterval;
        public static string _CourierItemCode;


        public static bool _SendStatement;
        public static bool _SendEmailAfterInvoice;
        public static bool _AttachInvoice;
        public static bool _SendEmailAfterDispatch;
    }
}
