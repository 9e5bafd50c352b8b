/*
 * Builds the web order printout entirely in code. InitializeComponent creates four binding sources
 * typed to their row classes but holding no rows, lays out the bands with the Caption and Field
 * helpers, and binds each label's Text to a member of one source with a format string. The lines
 * sub-report walks bsLines, so data must be assigned to the sources before printing. The status
 * and client-name labels have no binding and are filled at print time from the Current item of
 * bsHeader and bsClient.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FeroxPrinting.Classes;

namespace TelviVan.Reports
{
    /// <summary>
    /// The web order report: company details from the report parameters, the order's number, date,
    /// status and totals, the client, and one row per order line. WebOrders.PrintOrder and
    /// ExportOrder fill the four binding sources.
    /// </summary>
    public class rptOrder : XtraReport
    {
        /// <summary>
        /// Owns the binding sources, so disposing it in Dispose releases them with the report.
        /// </summary>
        private IContainer components;
        public BindingSource bsHeader;
        public BindingSource bsLines;
        public BindingSource bsClient;
        public BindingSource bsReportParameters;

        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private DetailReportBand DetailLines;
        private GroupHeaderBand LinesHeader;
        private DetailBand LinesDetail;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        private XRLabel lblStatus;
        private XRLabel lblClientName;

        public rptOrder()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Bands are added only at the end. The main Detail band is zero height, so everything
        /// printed comes from the header, the lines sub-report and the footers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            bsHeader = new BindingSource(components) { DataSource = typeof(BRANERENOrderHeader) };
            bsLines = new BindingSource(components) { DataSource = typeof(BRANERENOrderLine) };
            bsClient = new BindingSource(components) { DataSource = typeof(BRANERENClient) };
            bsReportParameters = new BindingSource(components) { DataSource = typeof(GenPrinting.ReportParameters) };

            Margins = new Margins(60, 60, 60, 60);
            Font = new Font("Arial", 9F);

            // Company (left) and order (right).
            ReportHeader = new ReportHeaderBand { Name = "ReportHeader", HeightF = 235F };
            Add(ReportHeader, Field(0, 0, 420, bsReportParameters, "CompanyName", "", 14F, true));
            Add(ReportHeader, Field(0, 28, 420, bsReportParameters, "CompanyAddress"));
            Add(ReportHeader, Field(0, 46, 420, bsReportParameters, "CompanyTel", "Tel: {0}"));
            Add(ReportHeader, Field(0, 64, 420, bsReportParameters, "CompanyEmail", "E-mail: {0}"));
            Add(ReportHeader, Field(0, 82, 420, bsReportParameters, "CompanyVatNo", "VAT No: {0}"));
            Add(ReportHeader, Caption(427, 0, 280, "WEB ORDER", 16F, TextAlignment.TopRight));
            Add(ReportHeader, Caption(447, 40, 110, "Order No:"));
            Add(ReportHeader, Field(557, 40, 150, bsHeader, "order_number", "", 9F, true, TextAlignment.TopRight));
            Add(ReportHeader, Caption(447, 58, 110, "Order ID:"));
            Add(ReportHeader, Field(557, 58, 150, bsHeader, "order_id", "", 9F, false, TextAlignment.TopRight));
            Add(ReportHeader, Caption(447, 76, 110, "Order Date:"));
            Add(ReportHeader, Field(557, 76, 150, bsHeader, "OrderDate", "{0:dd/MM/yyyy}", 9F, false, TextAlignment.TopRight));
            Add(ReportHeader, Caption(447, 94, 60, "Status:"));
            lblStatus = Field(507, 94, 200, null, null, "", 9F, false, TextAlignment.TopRight);
            lblStatus.BeforePrint += new PrintEventHandler(lblStatus_BeforePrint);
            Add(ReportHeader, lblStatus);
            Add(ReportHeader, new XRLine { LocationF = new PointF(0, 110), SizeF = new SizeF(707, 10) });

            // Client.
            Add(ReportHeader, Caption(0, 130, 300, "Customer", 11F));
            lblClientName = Field(0, 152, 340, null, null, "", 9F, true);
            lblClientName.BeforePrint += new PrintEventHandler(lblClientName_BeforePrint);
            Add(ReportHeader, lblClientName);
            Add(ReportHeader, Field(0, 170, 340, bsClient, "client_email", "E-mail: {0}"));
            Add(ReportHeader, Field(0, 188, 340, bsClient, "client_contactnumber", "Contact No: {0}"));
            Add(ReportHeader, Caption(367, 130, 300, "Address", 11F));
            Add(ReportHeader, Field(367, 152, 340, bsClient, "Address"));
            Add(ReportHeader, Field(367, 170, 340, bsClient, "Suburb"));
            Add(ReportHeader, Field(367, 188, 340, bsClient, "CityName"));
            Add(ReportHeader, Field(367, 206, 340, bsClient, "PostalCode"));

            Detail = new DetailBand { Name = "Detail", HeightF = 0F };

            // Order lines, with the column headings repeated on every page.
            LinesHeader = new GroupHeaderBand { Name = "LinesHeader", HeightF = 30F, RepeatEveryPage = true };
            XRLabel[] heads = {
                Caption(0, 6, 120, "Code"), Caption(120, 6, 307, "Description"), Caption(427, 6, 70, "Qty", 9F, TextAlignment.TopRight),
                Caption(497, 6, 105, "Unit Price", 9F, TextAlignment.TopRight), Caption(602, 6, 105, "Total", 9F, TextAlignment.TopRight) };
            foreach (var h in heads) { h.BackColor = Color.Gainsboro; h.SizeF = new SizeF(h.SizeF.Width, 22F); Add(LinesHeader, h); }

            LinesDetail = new DetailBand { Name = "LinesDetail", HeightF = 20F };
            Add(LinesDetail, Field(0, 2, 120, bsLines, "company_product_key"));
            Add(LinesDetail, Field(120, 2, 307, bsLines, "product_name"));
            Add(LinesDetail, Field(427, 2, 70, bsLines, "qty", "{0:0.##}", 9F, false, TextAlignment.TopRight));
            Add(LinesDetail, Field(497, 2, 105, bsLines, "price_per_unit", "{0:N2}", 9F, false, TextAlignment.TopRight));
            Add(LinesDetail, Field(602, 2, 105, bsLines, "total_price", "{0:N2}", 9F, false, TextAlignment.TopRight));

            DetailLines = new DetailReportBand { Name = "DetailLines", DataSource = bsLines };
            DetailLines.Bands.AddRange(new Band[] { LinesHeader, LinesDetail });

            // Totals of the order.
            ReportFooter = new ReportFooterBand { Name = "ReportFooter", HeightF = 110F };
            Add(ReportFooter, new XRLine { LocationF = new PointF(0, 0), SizeF = new SizeF(707, 10) });
            Add(ReportFooter, Caption(427, 12, 175, "Items:", 9F, TextAlignment.TopRight));
            Add(ReportFooter, Field(602, 12, 105, bsHeader, "ItemsCount", "{0:0.##}", 9F, false, TextAlignment.TopRight));
            Add(ReportFooter, Caption(427, 30, 175, "Sub Total (excl. VAT):", 9F, TextAlignment.TopRight));
            Add(ReportFooter, Field(602, 30, 105, bsHeader, "OrderAmountExVat", "{0:N2}", 9F, false, TextAlignment.TopRight));
            Add(ReportFooter, Caption(427, 48, 175, "Shipping:", 9F, TextAlignment.TopRight));
            Add(ReportFooter, Field(602, 48, 105, bsHeader, "ShippingTotal", "{0:N2}", 9F, false, TextAlignment.TopRight));
            Add(ReportFooter, Caption(427, 70, 175, "Total:", 10F, TextAlignment.TopRight));
            Add(ReportFooter, Field(602, 70, 105, bsHeader, "total_price", "{0:N2}", 10F, true, TextAlignment.TopRight));

            PageFooter = new PageFooterBand { Name = "PageFooter", HeightF = 25F };
            Add(PageFooter, new XRPageInfo { Name = "pageInfo", LocationF = new PointF(507, 5), SizeF = new SizeF(200, 18), TextAlignment = TextAlignment.TopRight });

            Bands.AddRange(new Band[] { ReportHeader, Detail, DetailLines, ReportFooter, PageFooter });
        }

        private static void Add(Band band, XRControl control) => band.Controls.Add(control);

        private static XRLabel Caption(float x, float y, float width, string text, float size = 9F, TextAlignment align = TextAlignment.TopLeft)
        {
            return new XRLabel { LocationF = new PointF(x, y), SizeF = new SizeF(width, 18F), Text = text, Font = new Font("Arial", size, FontStyle.Bold), TextAlignment = align };
        }

        /// <summary>
        /// A null source leaves the label unbound for a BeforePrint handler to fill. The format
        /// goes to XRBinding, so "{0:N2}" prints 1234.5 as 1,234.50 under an English culture.
        /// </summary>
        private static XRLabel Field(float x, float y, float width, BindingSource source, string member, string format = "", float size = 9F, bool bold = false, TextAlignment align = TextAlignment.TopLeft)
        {
            var label = new XRLabel { LocationF = new PointF(x, y), SizeF = new SizeF(width, 18F), Font = new Font("Arial", size, bold ? FontStyle.Bold : FontStyle.Regular), TextAlignment = align };
            if (source != null)
                label.DataBindings.Add(new XRBinding("Text", source, member, format));
            return label;
        }

        private void lblStatus_BeforePrint(object sender, PrintEventArgs e)
        {
            var header = bsHeader.Current as BRANERENOrderHeader;
            // With no current header the label is blank. Otherwise it shows the converted status's
            // text, or the raw OrderStatus text when the converted value is null.
            WebOrders.OrderStatus status = header == null ? null : (WebOrders.OrderStatus)header.OrderStatus;
            lblStatus.Text = header == null ? "" : status?.ToString() ?? header.OrderStatus.ToString();
        }

        private void lblClientName_BeforePrint(object sender, PrintEventArgs e)
        {
            var client = bsClient.Current as BRANERENClient;
            // Null names concatenate as empty, and Trim drops the joining space, so a client with
            // only a first name prints without a trailing blank.
            lblClientName.Text = client == null ? "" : (client.client_firstname + " " + client.client_lastname).Trim();
        }
    }
}
