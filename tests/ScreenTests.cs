/*
 * Drives the orders screen through its private controls and checks that focusing, filtering,
 * cancelling, updating, dispatching and invoicing change both the screen and the stored order
 * headers. Status changes must also reach the shop server. WithScreen builds a host form on the
 * shared UI thread, waits until the load import has listed four orders, runs the test and always
 * closes the form. The helpers reach controls by field name through reflection, so renaming a
 * control in ctrlOrders breaks these tests at run time rather than at compile time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace TelviVan.Tests
{
    public class ScreenTests : ModuleTest
    {
        /// <summary>
        /// Shows the orders screen as the example hosts it and waits for its load import.
        /// </summary>
        private static void WithScreen(Action<ctrlOrders> test)
        {
            OnUiThread(() =>
            {
                // The form is built inside OnUiThread, so it and its controls belong to the one
                // shared UI thread.
                Form main = new Form { Size = new Size(1280, 800) };
                ctrlOrders orders = new ctrlOrders { Dock = DockStyle.Fill };
                main.Controls.Add(orders);
                // Added beside the orders control; the tests never read it.
                main.Controls.Add(new ctrlOrderClientsUpdate { Dock = DockStyle.Bottom });
                main.Show();
                // Loading counts as done once the loading panel is hidden and all four sample
                // orders are bound; PumpUntil fails the test after 30 seconds otherwise.
                PumpUntil(() => !Field<Control>(orders, "pgLoadingOrders").Visible && Field<BindingSource>(orders, "bsOrdersList").Count == 4);
                try
                {
                    test(orders);
                }
                finally
                {
                    // Closing in finally means a failed assertion can't leave the form open on the
                    // shared UI thread for the next test.
                    main.Close();
                    main.Dispose();
                }
            });
        }

        private static string Text(ctrlOrders orders, string editor)
        {
            return Field<Control>(orders, editor).Text;
        }

        private static void Focus(ctrlOrders orders, int orderId)
        {
            GridView view = Field<GridView>(orders, "gvOrders");
            // Single throws if the order isn't in the current filtered list or appears twice, so
            // focusing a filtered-out order fails here.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((WebOrders.OrdersList)view.GetRow(i)).ECOMID == orderId);
            // The order number editor confirms that the detail fields followed the newly focused
            // row.
            Assert.Equal("WS-" + orderId, Text(orders, "textEdit24"));
        }

        private static void Click(ctrlOrders orders, string item)
        {
            // PerformClick raises the item's click as a user click would, so the screen's own
            // handler does the work.
            Field<BarButtonItem>(orders, item).PerformClick();
        }

        private static int[] Listed(ctrlOrders orders)
        {
            // Ids come back in binding order from the source, which holds only what the current
            // filter lets through.
            return Field<BindingSource>(orders, "bsOrdersList").Cast<WebOrders.OrdersList>().Select(x => x.ECOMID).ToArray();
        }

        /// <summary>
        /// Waits for the mail worker without painting the screen while it renders the label
        /// (libgdiplus is not safe on two threads at once), then for the screen to tell of it.
        /// </summary>
        private static void WaitForMail(ctrlOrders orders, string address)
        {
            // SpinUntil blocks without pumping messages and gives up after 30 seconds without
            // failing, so a missing mail surfaces as a timeout in the PumpUntil that follows.
            SpinWait.SpinUntil(() => Directory.GetFiles(MailDir).Length == 1, 30000);
            // Only now are messages pumped, so the screen can apply the label text the worker
            // posted.
            PumpUntil(() => Text(orders, "lblMailing") == "Mail sent to " + address);
        }

        [Fact]
        public void FocusedOrderShowsItsFieldsLinesAndClient()
        {
            WithScreen(orders =>
            {
                // After loading, the first order is focused and its two lines are shown.
                Assert.Equal("WS-1001", Text(orders, "textEdit24"));
                Assert.Equal("Waiting To Be Processed", Text(orders, "textEdit26"));
                Assert.Equal("johan.botha@example.com", Text(orders, "textEdit13"));
                Assert.Equal(2, Field<GridView>(orders, "gvLineItems").RowCount);

                // Focusing another order reloads both the client fields and the line grid.
                Focus(orders, 1002);
                Assert.Equal("thandi.nkosi@example.com", Text(orders, "textEdit13"));
                Assert.Equal(1, Field<GridView>(orders, "gvLineItems").RowCount);
            });
        }

        [Fact]
        public void EachFilterListsItsOrders()
        {
            WithScreen(orders =>
            {
                RadioGroup filter = Field<RadioGroup>(orders, "rgFilter");
                Focus(orders, 1002);
                // Cancelling 1002 and changing the from-date give the filters different subsets to
                // select.
                Click(orders, "bbtnCancelOrder");
                Field<DateEdit>(orders, "dtFromDate").DateTime = new DateTime(2026, 12, 2);

                filter.SelectedIndex = 1;
                Assert.Empty(Listed(orders));
                filter.SelectedIndex = 2;
                Assert.Equal(new[] { 1001, 1003, 1004 }, Listed(orders));
                // The focused row lies past the end of the next, shorter list.
                Focus(orders, 1004);
                filter.SelectedIndex = 3;
                Assert.Equal(new[] { 1002 }, Listed(orders));
                // The details follow the one remaining row instead of keeping 1004's values.
                Assert.Equal("WS-1002", Text(orders, "textEdit24"));
                filter.SelectedIndex = 4;
                Assert.Equal(new[] { 1003, 1004 }, Listed(orders));
                filter.SelectedIndex = 0;
                Assert.Equal(new[] { 1001, 1002, 1003, 1004 }, Listed(orders));
            });
        }

        [Fact]
        public void CancelThenActivate()
        {
            WithScreen(orders =>
            {
                Focus(orders, 1004);
                Click(orders, "bbtnCancelOrder");
                // Header asks WebOrders for the stored header, so this checks what the button
                // saved, not the screen's copy.
                Assert.True(Header(1004).Cancelled);
                Click(orders, "bbtnActivateOrder");
                Assert.False(Header(1004).Cancelled);
            });
        }

        [Fact]
        public void UpdateSavesTheEditableFieldsAndSendsTheStatus()
        {
            WithScreen(orders =>
            {
                Focus(orders, 1004);
                Field<Control>(orders, "textEdit21").Text = "Leave at the gate";
                Field<LookUpEdit>(orders, "textEdit26").EditValue = 115;
                Field<ComboBoxEdit>(orders, "textEdit39").EditValue = "Legal";
                // Setting Text or EditValue alone doesn't reach the bound order, so each editor's
                // first binding is written back before the update button reads the order.
                foreach (string editor in new[] { "textEdit21", "textEdit26", "textEdit39" })
                {
                    // What leaving the edited field does.
                    Field<Control>(orders, editor).DataBindings[0].WriteValue();
                }
                Field<SimpleButton>(orders, "btnUpdateOrder").PerformClick();

                BRANERENOrderHeader stored = Header(1004);
                Assert.Equal("Leave at the gate", stored.SpecialInstructions);
                Assert.Equal("Legal", stored.OrderType);
                Assert.Equal(115, stored.OrderStatus);
                // StatusOf reads what the shop server received, so this checks that the status was
                // sent as well as saved.
                Assert.Equal(115, Shop.StatusOf(1004));
            });
        }

        [Fact]
        public void DispatchSetsItsFieldsSendsTheStatusAndPrintsTheLabel()
        {
            WithScreen(orders =>
            {
                // Outstanding lists all four; the dispatched last row leaves that list.
                Field<RadioGroup>(orders, "rgFilter").SelectedIndex = 2;
                Focus(orders, 1004);
                // Dispatching drops 1004 from the outstanding list, so focus moves to 1003, the
                // new last row.
                Click(orders, "bbtnDispatchOrder");

                Assert.Equal(new[] { 1001, 1002, 1003 }, Listed(orders));
                Assert.Equal("WS-1003", Text(orders, "textEdit24"));
                BRANERENOrderHeader stored = Header(1004);
                Assert.True(stored.Dispatched);
                // "ADMIN" is the user name the base constructor sets.
                Assert.Equal("ADMIN", stored.DispatchedBy);
                Assert.Equal(DateTime.Today, stored.DeliveryDate.Date);
                Assert.Equal(300, stored.OrderStatus);
                Assert.Equal(300, Shop.StatusOf(1004));
                // A non-empty printer folder shows that the label was printed during dispatch.
                Assert.NotEmpty(Directory.GetFiles(PrinterDir));
                // Dispatch also mails the client, on a worker that may still be rendering when the
                // click returns.
                WaitForMail(orders, "anna.smit@example.com");
            });
        }

        [Fact]
        public void InvoiceNeedsPaymentThenGetsTheHostNumber()
        {
            WithScreen(orders =>
            {
                Focus(orders, 1001);
                // An unpaid order only gets a box captioned "Create Invoice" and stays uninvoiced.
                Assert.Equal(new[] { "Create Invoice" }, ClosingMessageBoxes(() => Click(orders, "bbtnCreateInvoice")));
                Assert.False(Header(1001).Invoiced);

                // Marking the order paid stores it and sends status 120 to the shop.
                Click(orders, "bbtnEditPaymentStatus");
                Assert.True(Header(1001).IsPaid);
                Assert.Equal(120, Shop.StatusOf(1001));

                Click(orders, "bbtnCreateInvoice");
                BRANERENOrderHeader stored = Header(1001);
                Assert.True(stored.Invoiced);
                // The number comes from the host's invoice numbering, so only its prefix is
                // checked.
                Assert.StartsWith("INV", stored.InvoiceNumber);
                Assert.Equal("ADMIN", stored.ApprovedBy);
                WaitForMail(orders, "johan.botha@example.com");
            });
        }
    }
}
