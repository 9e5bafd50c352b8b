// The start: does the ERP host's part for the web orders module and no more. It loads the
// module settings, sets the host user, and shows the orders screen with the background import
// control docked below it.
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using TelviVan;

namespace TelviVanExample
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            EcomPubClass.LoadSettings();
            ferox.PubClass.PUserName = ConfigurationManager.AppSettings["UserName"];

            Form main = new Form { Text = "Web Orders", Size = new Size(1280, 800) };
            main.Controls.Add(new ctrlOrders { Dock = DockStyle.Fill });
            main.Controls.Add(new ctrlOrderClientsUpdate { Dock = DockStyle.Bottom });
            Application.Run(main);
        }
    }
}
