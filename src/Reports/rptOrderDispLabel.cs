/*
 * Builds a one-page dispatch label in code, with every field in a single 500-unit report header
 * and a zero-height Detail band. Caption and Field scale each label's height from its font size.
 * The ship-to name and phone labels are unbound and are filled in BeforePrint from
 * bsClient.Current, which holds a BRANERENShippingDetail rather than a client row. Sender details
 * come from bsReportParameters; the order number, courier and date come from bsHeader.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FeroxPrinting.Classes;

namespace TelviVan.Reports
{
    /// <summary>
    /// The dispatch label of an order: the sender from the report parameters, the ship-to person
    /// (first shipping detail row) and address (first shipping address row), the order number and
    /// the courier option. WebOrders.PrintOrderDispatchLabel and GetOrderDispatchLabel fill the
    /// binding sources; bsLines is filled too but not shown.
    /// </summary>
    public class rptOrderDispLabel : XtraReport
    {
        /// <summary>
        /// Owns all five binding sources so they are released when the report is disposed.
        /// </summary>
        private IContainer components;
        public BindingSource bsHeader;
        public BindingSource bsLines;
        public BindingSource bsClient;
        public BindingSource bsShippingAddress;
        public BindingSource bsReportParameters;

        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private XRLabel lblShipToName;
        private XRLabel lblShipToTel;

        public rptOrderDispLabel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            bsHeader = new BindingSource(components) { DataSource = typeof(BRANERENOrderHeader) };
            bsLines = new BindingSource(components) { DataSource = typeof(BRANERENOrderLine) };
            bsClient = new BindingSource(components) { DataSource = typeof(BRANERENShippingDetail) };
            bsShippingAddress = new BindingSource(components) { DataSource = typeof(BRANERENShippingAddress) };
            bsReportParameters = new BindingSource(components) { DataSource = typeof(GenPrinting.ReportParameters) };

            Margins = new Margins(60, 60, 60, 60);
            Font = new Font("Arial", 12F);

            ReportHeader = new ReportHeaderBand { Name = "ReportHeader", HeightF = 500F };
            Add(ReportHeader, Caption(0, 0, 707, "DISPATCH LABEL", 18F));
            Add(ReportHeader, Caption(0, 40, 100, "From:", 10F));
            Add(ReportHeader, Field(100, 40, 607, bsReportParameters, "CompanyName", "", 10F, true));
            Add(ReportHeader, Field(100, 58, 607, bsReportParameters, "CompanyAddress", "", 10F));
            Add(ReportHeader, Field(100, 76, 607, bsReportParameters, "CompanyTel", "Tel: {0}", 10F));
            Add(ReportHeader, new XRLine { LocationF = new PointF(0, 100), SizeF = new SizeF(707, 10), LineWidth = 2 });

            Add(ReportHeader, Caption(0, 120, 150, "Ship To:", 14F));
            lblShipToName = Field(150, 120, 557, null, null, "", 16F, true);
            lblShipToName.BeforePrint += new PrintEventHandler(lblShipToName_BeforePrint);
            Add(ReportHeader, lblShipToName);
            Add(ReportHeader, Field(150, 152, 557, bsShippingAddress, "add_line1", "", 14F));
            Add(ReportHeader, Field(150, 180, 557, bsShippingAddress, "add_line2", "", 14F));
            Add(ReportHeader, Field(150, 208, 557, bsShippingAddress, "add_line3", "", 14F));
            Add(ReportHeader, Field(150, 236, 557, bsShippingAddress, "add_line4", "", 14F));
            Add(ReportHeader, Field(150, 264, 557, bsShippingAddress, "add_postal_code", "", 14F, true));
            lblShipToTel = Field(150, 298, 557, null, null, "", 14F);
            lblShipToTel.BeforePrint += new PrintEventHandler(lblShipToTel_BeforePrint);
            Add(ReportHeader, lblShipToTel);
            Add(ReportHeader, new XRLine { LocationF = new PointF(0, 334), SizeF = new SizeF(707, 10), LineWidth = 2 });

            Add(ReportHeader, Caption(0, 352, 150, "Order No:", 14F));
            Add(ReportHeader, Field(150, 352, 557, bsHeader, "order_number", "", 16F, true));
            Add(ReportHeader, Caption(0, 387, 150, "Courier:", 14F));
            Add(ReportHeader, Field(150, 387, 557, bsHeader, "CourierOption", "", 16F, true));
            Add(ReportHeader, Caption(0, 422, 150, "Order Date:", 10F));
            Add(ReportHeader, Field(150, 422, 557, bsHeader, "OrderDate", "{0:dd/MM/yyyy}", 10F));
            Add(ReportHeader, new XRLine { LocationF = new PointF(0, 452), SizeF = new SizeF(707, 10), LineWidth = 2 });

            Detail = new DetailBand { Name = "Detail", HeightF = 0F };
            Bands.AddRange(new Band[] { ReportHeader, Detail });
        }

        private static void Add(Band band, XRControl control) => band.Controls.Add(control);

        /// <summary>
        /// The label height is size × 1.8. A 14-point row is 25.2 units tall, which fits the
        /// 28-unit steps between address lines (152, 180, 208…). A 16-point row is 28.8 units tall.
        /// </summary>
        private static XRLabel Caption(float x, float y, float width, string text, float size)
        {
            return new XRLabel { LocationF = new PointF(x, y), SizeF = new SizeF(width, size * 1.8F), Text = text, Font = new Font("Arial", size, FontStyle.Bold) };
        }

        /// <summary>
        /// Unlike the order report, format and size have no defaults here, so every call passes
        /// both.
        /// </summary>
        private static XRLabel Field(float x, float y, float width, BindingSource source, string member, string format, float size, bool bold = false)
        {
            var label = new XRLabel { LocationF = new PointF(x, y), SizeF = new SizeF(width, size * 1.8F), Font = new Font("Arial", size, bold ? FontStyle.Bold : FontStyle.Regular) };
            if (source != null)
                label.DataBindings.Add(new XRBinding("Text", source, member, format));
            return label;
        }

        private void lblShipToName_BeforePrint(object sender, PrintEventArgs e)
        {
            var person = bsClient.Current as BRANERENShippingDetail;
            // Null names become empty, and Trim removes the stray space when one of the two names
            // is missing.
            lblShipToName.Text = person == null ? "" : (person.per_firstname + " " + person.per_lastname).Trim();
        }

        // The first of the home, work and alternative numbers that is filled in.
        private void lblShipToTel_BeforePrint(object sender, PrintEventArgs e)
        {
            var person = bsClient.Current as BRANERENShippingDetail;
            // The array order sets the priority: home, then work, then alternative. Null, empty
            // and whitespace-only numbers are skipped, so a blank home number with a work number
            // "X" prints "Tel: X".
            string tel = person == null ? null : new[] { person.per_telnr_home, person.per_telnr_work, person.per_telnr_alt }.FirstOrDefault(t => !string.IsNullOrWhiteSpace(t));
            // When no number is filled in, the label stays empty instead of showing a bare "Tel:
            // ".
            lblShipToTel.Text = tel == null ? "" : "Tel: " + tel;
        }
    }
}
