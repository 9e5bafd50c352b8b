/*
 * Checks that an order's report, its dispatch label, its printing and its mail come out with the
 * expected content. Each report is exported to PDF and the raw file is searched for its text
 * operators. Printing is checked by counting files in the printer folder, and mail by reading the
 * mail folder and the HTML body written under the executable's Temp folder. The constructor
 * imports the shop's new orders first, so orders 1001 and 1002 exist in the tables that
 * ModuleTest's constructor has just emptied.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TelviVan.Tests
{
    public class ReportTests : ModuleTest
    {
        public ReportTests()
        {
            // This runs after the base constructor has cleared the tables and started the shop
            // server, so the import fills empty tables from that server.
            WebOrders.AddNewOrdersToFerox();
        }

        /// <summary>The text of the PDF that a report exports, one "(text) Tj" a line.</summary>
        private static string Pdf(DevExpress.XtraReports.UI.XtraReport report)
        {
            // Every call overwrites the same report.pdf, so each result must be read before the
            // next export.
            string path = Path.Combine(BaseDir, "report.pdf");
            report.ExportToPdf(path);
            // Each byte becomes one character, so a whole "(value) Tj" operator can be matched as
            // a plain substring of the file.
            return Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(path));
        }

        [Fact]
        public void OrderReportAndLabelCarryTheOrderValues()
        {
            string order = Pdf(WebOrders.ExportOrder(1001));
            // Each value must appear as one whole text run; a value that is split over runs or
            // escaped in the PDF fails the check.
            foreach (string value in new[] { "TelviVan Outdoor", "WS-1001", "Waiting To Be Processed", "Bolt Action Rifle .308", "FA-1001", "18,750.00", "Johan Botha" })
            {
                Assert.Contains("(" + value + ") Tj", order);
            }

            string label = Pdf(WebOrders.GetOrderDispatchLabel(1002));
            foreach (string value in new[] { "Thandi Nkosi", "7 Oak Street", "WS-1002", "Secure" })
            {
                Assert.Contains("(" + value + ") Tj", label);
            }
        }

        [Fact]
        public void PrintingGoesToTheUsersPrinterOnlyWhenOnline()
        {
            // While the printer folder exists, each of the two calls leaves one file in it, which
            // gives the count of 2.
            WebOrders.PrintOrder(1001, false);
            WebOrders.PrintOrderDispatchLabel(1001);
            Assert.Equal(2, Directory.GetFiles(PrinterDir).Length);

            // With the folder gone, each call shows a box captioned "Printer Offline", and neither
            // call recreates the folder.
            Directory.Delete(PrinterDir, true);
            Assert.Equal(new[] { "Printer Offline", "Printer Offline" }, ClosingMessageBoxes(() =>
            {
                WebOrders.PrintOrder(1001, false);
                WebOrders.PrintOrderDispatchLabel(1001);
            }));
            Assert.False(Directory.Exists(PrinterDir));
        }

        [Fact]
        public void MailCarriesTheBodyLabelSignatureAndPdf()
        {
            bool success;
            WebOrders.EMailOrderDirect("orders@telvivan.example", "johan.botha@example.com", "Your order is on its way.", out success, 1001);

            Assert.True(success);
            // Single fails unless exactly one message was written into the mail folder, which the
            // base constructor emptied.
            string mail = File.ReadAllText(Directory.GetFiles(MailDir).Single());
            Assert.Contains("Subject: C/ORDER/1001", mail);
            Assert.Contains("WebOrder1001.pdf", mail);
            // The HTML body is read from the Temp folder beside the executable, which the base
            // constructor creates; the mail file itself is checked only for its subject and
            // attachment name.
            string html = File.ReadAllText(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Temp", "temp.html"));
            Assert.Contains("Your order is on its way.", html);
            // The data URI shows that an image is embedded in the body rather than linked.
            Assert.Contains("data:image/png;base64,", html);
            Assert.Contains("Sales Desk", html);
        }
    }
}
