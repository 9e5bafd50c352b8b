/*
 * Lists orders fetched through WebOrders in a grid, and shows the focused one in detail editors
 * bound to binding sources that ShowOrder points at a newly loaded header and its associations.
 * Menu items and buttons change that header, save it through SaveOrder, and may send a status
 * through WebOrders and mail the client. A background worker brings in new orders when the control
 * loads and on each timer tick, then relists. A second worker sends one mail at a time and reports
 * the result in lblMailing. InitializeOrderLayout places the detail editors, binds them to
 * bsOrders, bsPaymentInfo and bsOrderStatusList, and stacks the layout groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Net.Security;


using System.ServiceModel;

using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using FeroxPrinting.Classes;
using System.Linq;

namespace TelviVan
{
    public partial class ctrlOrders : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The shown order is loaded in its own data context, so its lines, client, payment,
        /// billing and shipping rows come through the header's associations and every edit is
        /// saved with SubmitChanges. The context is replaced each time an order is shown.
        /// </summary>
        private LinqSqlFeroxDataContext dbOrder;

        /// <summary>
        /// InitializeComponent builds the designer-made controls. dbOrder stays null until the
        /// first order is shown, and ShowOrder checks for that null before it disposes anything.
        /// </summary>
        public ctrlOrders()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is null whenever bsOrders holds only the header type, which ShowOrder sets when no
        /// row is focused or no header matches the id. The handlers that read its members without a
        /// check need an order to be shown first.
        /// </summary>
        private BRANERENOrderHeader CurrentOrder
        {
            get { return bsOrders.Current as BRANERENOrderHeader; }
        }

        private void LoadOrderList()
        {
            // The radio items run All, Completed, Outstanding, Cancelled, By Date; the enum's order
            // differs.
            WebOrders.OrderFilterOptions[] filters = { WebOrders.OrderFilterOptions.All, WebOrders.OrderFilterOptions.Completed, WebOrders.OrderFilterOptions.Outstanding, WebOrders.OrderFilterOptions.Cancelled, WebOrders.OrderFilterOptions.ByDate };
            // SelectedIndex indexes the array, so it must stay within 0 to 4; -1 or a sixth radio
            // item would throw. The from-date is passed with every filter, not only By Date.
            // SaveOrder and the loading worker both rely on this call to refresh the grid after
            // data changes.
            bsOrdersList.DataSource = WebOrders.GetOrderList(filters[rgFilter.SelectedIndex], dtFromDate.DateTime);
        }

        private void ShowFocusedOrder()
        {
            // GetFocusedRow gives null when the grid is empty or no data row is focused. The
            // as-cast also yields null for any other row type, so both cases lead to the 0 below.
            WebOrders.OrdersList row = gvOrders.GetFocusedRow() as WebOrders.OrdersList;
            // The list row's ECOMID is the key that ShowOrder looks up as the header's order_id. 0
            // stands for no row and clears the detail, because no header is found for it unless an
            // order really has id 0.
            ShowOrder(row == null ? 0 : row.ECOMID);
        }

        private void ShowOrder(int OrderID)
        {
            // The previous context is disposed before a new one replaces it. Any edit made in the
            // detail editors and not yet submitted is lost at this point. Entities read through
            // the old context should not be used after this, because their lazy associations can
            // no longer load.
            if (dbOrder != null)
            {
                dbOrder.Dispose();
            }
            // A new context for each shown order means the header, lines, client and the other
            // detail rows are read from the database again, not taken from a cache that an earlier
            // order's context filled.
            dbOrder = new LinqSqlFeroxDataContext();
            // FirstOrDefault returns null when no header has this id, and every null branch below
            // depends on that.
            BRANERENOrderHeader order = dbOrder.BRANERENOrderHeaders.Where(x => x.order_id == OrderID).FirstOrDefault();
            // Given a Type instead of an object, a BindingSource keeps that type's properties as
            // its schema but holds no rows. The bound editors therefore stay valid but blank, and
            // CurrentOrder reads null. For example, ShowOrder(0) with no header of id 0 clears all
            // seven sources this way.
            bsOrders.DataSource = (object)order ?? typeof(BRANERENOrderHeader);
            // Each child source follows the same rule: its entity type when there is no order,
            // otherwise the header's association. All seven sources therefore point into the same
            // dbOrder, and one SubmitChanges saves edits made in any of them.
            bsOrderLines.DataSource = order == null ? (object)typeof(BRANERENOrderLine) : order.BRANERENOrderLines;
            // The client association is a single entity, not a list. The binding source wraps it
            // as a one-item list, so client editors bind the same way as the list-backed ones.
            bsClients.DataSource = order == null ? (object)typeof(BRANERENClient) : order.BRANERENClient;
            bsPaymentInfo.DataSource = order == null ? (object)typeof(BRANERENPaymentInfo) : order.BRANERENPaymentInfos;
            bsBillingDetail.DataSource = order == null ? (object)typeof(BRANERENBillingDetail) : order.BRANERENBillingDetails;
            bsShippingDetail.DataSource = order == null ? (object)typeof(BRANERENShippingDetail) : order.BRANERENShippingDetails;
            bsShippingAddress.DataSource = order == null ? (object)typeof(BRANERENShippingAddress) : order.BRANERENShippingAddresses;
        }

        /// <summary>
        /// Saves the shown order, sends a status to the shop when one is given, and lists the
        /// orders again with the same row focused, which shows that row's order from a fresh
        /// context (the shop call stores the status in a context of its own).
        /// </summary>
        private void SaveOrder(int SendStatus)
        {
            // Submitting first means that a failing save throws before any status is sent and
            // before the list is reloaded. The grid and the shop are then left as they were.
            dbOrder.SubmitChanges();
            // 0 means there is no status to send. The menu handlers pass 0 when their change has
            // no matching status, and btnUpdateOrder_Click passes the header's own status, which
            // may itself be 0.
            if (SendStatus != 0)
            {
                // CurrentOrder is read before the relist, so the id sent is that of the order just
                // saved, not of whatever row the relist focuses.
                WebOrders.UpdateOrderStatus(CurrentOrder.order_id, SendStatus);
            }
            // The focus is kept as a row handle, that is, a position in the list and not an order
            // id. If the reloaded list drops or reorders rows, the same handle lands on whichever
            // order now sits at that position. Setting it back is what shows the order again.
            int focused = gvOrders.FocusedRowHandle;
            LoadOrderList();
            gvOrders.FocusedRowHandle = focused;
        }

        private void MailClient(BRANERENOrderHeader Order, string Body)
        {
            // Only one mail runs at a time. While the worker is busy, a further request is dropped
            // without notice and the label keeps its earlier text, so a mail from a quick second
            // action may never be sent.
            if (!bgwMailInvoice.IsBusy)
            {
                lblMailing.Text = "Mailing " + Order.BRANERENClient.client_email + " ...";
                // The array order, id, address, body, is the one bgwMailInvoice_DoWork unpacks by
                // index. Changing it here means changing it there. The address is read here on the
                // UI thread, so the worker never touches the entity or its context.
                bgwMailInvoice.RunWorkerAsync(new object[] { Order.order_id, Order.BRANERENClient.client_email, Body });
            }
        }

        private void ctrlOrders_Load(object sender, EventArgs e)
        {
            // The status list is filled first, so the status lookup in the detail can turn a
            // stored status number into its text as soon as an order is bound.
            bsOrderStatusList.DataSource = WebOrders.TestOrderStatus();
            // Lists the orders already stored, so the grid is usable while the worker fetches new
            // ones in the background.
            LoadOrderList();
            pgLoadingOrders.Visible = true;
            // No IsBusy check is needed here because nothing has started the worker yet. Its
            // completed handler hides the progress indicator shown just above and lists the orders
            // again.
            bgwLoadingOrders.RunWorkerAsync();
            // The setting is in minutes and the timer interval in milliseconds. For example, a
            // setting of 5 gives 5 × 60000 = 300000, so a fetch starts every five minutes.
            tmrUpdate.Interval = EcomPubClass._OrderUpdateInterval * 60000;
            // The timer is enabled only after the first fetch has started. Its tick skips a fetch
            // while one is still running, so the two cannot overlap.
            tmrUpdate.Enabled = EcomPubClass._EnableAutoUpdate;
        }

        private void rgFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each filter change asks WebOrders for a new list, reading the chosen filter and the
            // from-date as they stand at that moment.
            LoadOrderList();
        }

        private void gvOrders_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Every focus move loads the newly focused order into a new context. Unsaved edits to
            // the order being left are discarded, and SaveOrder uses this path to show the saved
            // order again.
            ShowFocusedOrder();
        }

        private void gvOrders_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A click on another row moves the focus and FocusedRowChanged shows it; a click on the
            // shown row shows it again as stored.
            if (e.RowHandle == gvOrders.FocusedRowHandle)
            {
                ShowFocusedOrder();
            }
        }

        private void gvOrders_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The row click shows the order.
        }

        private void gcOrders_Click(object sender, EventArgs e)
        {
            // The grid's view handles its own clicks.
        }

        private void gvOrders_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            WebOrders.OrdersList row = e.Row as WebOrders.OrdersList;
            // When the grid writes a value back, IsGetData is false and nothing is stored, so
            // these unbound columns are display-only. A row that is not an OrdersList is skipped
            // as well.
            if (!e.IsGetData || row == null)
            {
                return;
            }
            // The cases match the column's FieldName, so they must equal the field names set on
            // the unbound columns. A column whose field name is not listed keeps whatever value
            // the grid passed in.
            switch (e.Column.FieldName)
            {
                case "colImgPd":
                    e.Value = row.IsPaid;
                    break;
                case "colInv":
                    e.Value = row.Invoiced;
                    break;
                case "colDisp":
                    e.Value = row.Dispatched;
                    break;
                // As a worked example, an order dated today gives 0, one dated two days ago gives
                // 2, and one dated ten days ago is capped at 3 by Min. A date after today gives a
                // negative count that Max lifts to 0. A dispatched order gives 4 whatever its age.
                // Both sides are whole dates, so the time of day does not change the count.
                case "colWarning":
                    // 0 Low, 1 Normal, 2 Medium, 3 High by days since the order; 4 Completed.
                    e.Value = row.Dispatched ? 4 : Math.Max(0, Math.Min(3, (DateTime.Today - row.OrderDate.Date).Days));
                    break;
            }
        }

        private void gvOrders_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The processing popup opens only on a right-button release, and only while an order
            // is shown, so nothing pops up over an empty detail.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && CurrentOrder != null)
            {
                // Control.MousePosition is in screen coordinates, which is what ShowPopup takes
                // here. The popup therefore opens at the cursor wherever the grid sits on the
                // form.
                pmOrderProcessing.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        private void bbtnEditPaymentStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reads CurrentOrder without a null check, so an order must be shown when this item is
            // clicked.
            BRANERENOrderHeader order = CurrentOrder;
            // The item toggles the flag: a paid order becomes unpaid, and an unpaid one becomes
            // paid.
            order.IsPaid = !order.IsPaid;
            if (order.IsPaid)
            {
                // PaidDate is stamped only on the way to paid. Unpaying keeps the earlier date,
                // and paying again overwrites it with the new time.
                order.PaidDate = DateTime.Now;
            }
            // Only the switch to paid sends PaymentRecieved. Switching back to unpaid saves with
            // 0, so no status goes out for it.
            SaveOrder(order.IsPaid ? (int)WebOrders.OrderStatus.PaymentRecieved : 0);
        }

        private void bbtnCreateInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BRANERENOrderHeader order = CurrentOrder;
            // The guard stops an unpaid order from being invoiced, and stops an invoiced one from
            // getting a second invoice number from this item. The message then explains this, and
            // nothing is changed or saved.
            if (!order.IsPaid || order.Invoiced)
            {
                XtraMessageBox.Show("Only a paid order that is not yet invoiced can be invoiced.", "Create Invoice", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // InvoiceDL creates the invoice and returns its number, which is stored on the header.
            // The approver and approval time are then set from the logged-in user and the clock.
            order.InvoiceNumber = FeroxDataLib.InvoiceDL.CreateInvoice(order.order_number, ferox.PubClass.PUserName);
            order.Invoiced = true;
            order.ApprovedBy = ferox.PubClass.PUserName;
            order.ApprovedDate = DateTime.Now;
            // Invoicing sends no status. SaveOrder submits the changes, relists and restores the
            // focus, which shows the order again from a new context.
            SaveOrder(0);
            // The body is built from the local order read before the save, so the number it quotes
            // is the one just assigned. The flag is read on each click, so a change to the setting
            // applies to the next invoice.
            if (EcomPubClass._SendEmailAfterInvoice)
            {
                MailClient(order, "Thank you for your order " + order.order_number + ". It has been invoiced under number " + order.InvoiceNumber + ".");
            }
        }

        private void bbtnDispatchOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BRANERENOrderHeader order = CurrentOrder;
            // There is no guard here. Dispatching again overwrites DispatchedBy and DeliveryDate
            // with the current user and time, and prints another label.
            order.Dispatched = true;
            order.DispatchedBy = ferox.PubClass.PUserName;
            order.DeliveryDate = DateTime.Now;
            // The comparison is exact and case-sensitive. Only "Collection" gives
            // ReadyForCollection, and any other value, including null or "collection", gives
            // ReadyForCourierCollection.
            SaveOrder(order.ShippingOption == "Collection" ? (int)WebOrders.OrderStatus.ReadyForCollection : (int)WebOrders.OrderStatus.ReadyForCourierCollection);
            // The label is printed after the save, from the order id, so the printed data reflects
            // the submitted dispatch fields.
            WebOrders.PrintOrderDispatchLabel(order.order_id);
            // The mail is sent only when the setting is on. It goes through MailClient, which
            // drops the request if another mail is still being sent.
            if (EcomPubClass._SendEmailAfterDispatch)
            {
                MailClient(order, "Your order " + order.order_number + " has been dispatched.");
            }
        }

        private void bbtnReprintDispLabel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the label again from the stored id without changing the order. An order must
            // be shown, because CurrentOrder is read without a check.
            WebOrders.PrintOrderDispatchLabel(CurrentOrder.order_id);
        }

        private void bbtnCancelOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cancelling only sets the flag and saves. No status is sent, and the order stays
            // listed or leaves the list depending on the filter.
            CurrentOrder.Cancelled = true;
            SaveOrder(0);
        }

        private void bbtnActivateOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reactivating clears the same flag and saves, again without sending a status. It is
            // the exact reverse of bbtnCancelOrder_ItemClick.
            CurrentOrder.Cancelled = false;
            SaveOrder(0);
        }

        private void btnUpdateOrder_Click(object sender, EventArgs e)
        {
            // Saves the edits made in the detail editors, then sends the header's stored status. A
            // stored status of 0 saves without sending anything, because SaveOrder skips 0.
            if (CurrentOrder != null)
            {
                SaveOrder(CurrentOrder.OrderStatus);
            }
        }

        private void btnPreviewOrder_Click(object sender, EventArgs e)
        {
            if (CurrentOrder != null)
            {
                // Printing works from the stored id, so edits not yet saved do not appear in the
                // print.
                WebOrders.PrintOrder(CurrentOrder.order_id, true);
            }
        }

        private void btnViewInvoice_Click(object sender, EventArgs e)
        {
            // Only an invoiced order has an invoice to view. For any other order, or when none is
            // shown, the click does nothing.
            if (CurrentOrder != null && CurrentOrder.Invoiced)
            {
                // The result of ExportOrder goes straight into ReportPrintTool, so it must be a
                // report that ReportPrintTool accepts. The preview is built from the stored order.
                new ReportPrintTool(WebOrders.ExportOrder(CurrentOrder.order_id)).ShowPreview();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Reads the focused order again into a new context, which discards any unsaved edits
            // and shows what the database now holds.
            ShowFocusedOrder();
        }

        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
            // A tick that arrives while the previous fetch still runs is skipped rather than
            // queued, because RunWorkerAsync throws on a busy worker.
            if (!bgwLoadingOrders.IsBusy)
            {
                pgLoadingOrders.Visible = true;
                bgwLoadingOrders.RunWorkerAsync();
            }
        }

        private void bgwLoadingOrders_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs off the UI thread, so it must not touch controls or dbOrder. The grid is
            // refreshed only in the completed handler.
            WebOrders.AddNewOrdersToFerox();
        }

        private void bgwLoadingOrders_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The completed handler runs back on the UI thread, where the progress indicator can
            // be hidden and the grid relisted with the newly added orders.
            pgLoadingOrders.Visible = false;
            LoadOrderList();
        }

        private void bgwMailInvoice_DoWork(object sender, DoWorkEventArgs e)
        {
            // Index 0 holds the order id, index 1 the address and index 2 the body, as MailClient
            // packs them.
            object[] mail = (object[])e.Argument;
            bool success;
            // The company address from the report parameters is passed first. Whether the mail
            // went out comes back through the out parameter.
            WebOrders.EMailOrderDirect(GenPrinting.GetReportParameters(false).CompanyEmail, (string)mail[1], (string)mail[2], out success, (int)mail[0]);
            // The result carries the address and the success flag to the completed handler, which
            // runs on the UI thread.
            e.Result = new object[] { mail[1], success };
        }

        private void bgwMailInvoice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object[] result = (object[])e.Result;
            // Index 0 is the address and index 1 the flag, as packed by DoWork. The label then
            // names the address with either outcome.
            lblMailing.Text = ((bool)result[1] ? "Mail sent to " : "Mail could not be sent to ") + result[0];
        }

        private void InitializeOrderLayout()
        {
            // The resource manager supplies the View button's image. The appearance object is
            // handed to the order status editor's combo button further down.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlOrders));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            // Adding these editors to dlcMain makes them its child controls. The layout items that
            // host them need them to be children.
            this.dlcMain.Controls.Add(this.OrderStatusTextEdit);
            this.dlcMain.Controls.Add(this.CourierOptionTextEdit);
            this.dlcMain.Controls.Add(this.CourierUsedTextEdit);
            // dlcMain takes its data from bsOrders, the same source that all header editors below
            // bind to.
            this.dlcMain.DataSource = this.bsOrders;
            this.dlcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // Hidden items stay in the customization list but are not laid out, so the ECOM
            // reference editor and the two generic items are never shown.
            this.dlcMain.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.ItemForECOMReferenceNumber});
            this.dlcMain.Location = new System.Drawing.Point(2, 2);
            this.dlcMain.Name = "dlcMain";
            // Design-time only: sets where the customization form opens in the designer. It has no
            // effect at run time.
            this.dlcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(566, 91, 438, 548);
            this.dlcMain.Root = this.lcgMain;
            this.dlcMain.Size = new System.Drawing.Size(309, 474);
            this.dlcMain.TabIndex = 0;
            this.dlcMain.Text = "dataLayoutControl1";
            // 
            // labelControl13
            // 
            this.labelControl13.LineVisible = true;
            this.labelControl13.Location = new System.Drawing.Point(24, 75);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(69, 13);
            this.labelControl13.StyleController = this.dlcMain;
            this.labelControl13.TabIndex = 14;
            this.labelControl13.Text = "labelControl13";
            // With UseMnemonic off, an ampersand in the text is shown as it is instead of marking
            // an access key.
            this.labelControl13.UseMnemonic = false;
            // 
            // ECOMReferenceNumberTextEdit
            // 
            this.ECOMReferenceNumberTextEdit.Location = new System.Drawing.Point(149, 235);
            this.ECOMReferenceNumberTextEdit.Name = "ECOMReferenceNumberTextEdit";
            this.ECOMReferenceNumberTextEdit.Size = new System.Drawing.Size(119, 20);
            this.ECOMReferenceNumberTextEdit.StyleController = this.dlcMain;
            // This editor sits in ItemForECOMReferenceNumber, which is one of the hidden items
            // above. It is created but never shown.
            this.ECOMReferenceNumberTextEdit.TabIndex = 4;
            // 
            // btnViewInvoice
            // 
            this.btnViewInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnViewInvoice.Image")));
            this.btnViewInvoice.Location = new System.Drawing.Point(209, 85);
            this.btnViewInvoice.Name = "btnViewInvoice";
            this.btnViewInvoice.Size = new System.Drawing.Size(66, 22);
            this.btnViewInvoice.StyleController = this.dlcMain;
            this.btnViewInvoice.TabIndex = 15;
            this.btnViewInvoice.Text = "View";
            // The View button calls btnViewInvoice_Click, which opens a preview only for invoiced
            // orders.
            this.btnViewInvoice.Click += new System.EventHandler(this.btnViewInvoice_Click);
            // 
            // ApprovedByTextEdit
            // 
            this.ApprovedByTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "ApprovedBy", true));
            this.ApprovedByTextEdit.Location = new System.Drawing.Point(115, 135);
            this.ApprovedByTextEdit.Name = "ApprovedByTextEdit";
            // A read-only editor gets a white read-only background, so it looks like an ordinary
            // field while refusing input. The same pair of lines recurs on each read-only text and
            // date editor below.
            this.ApprovedByTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ApprovedByTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ApprovedByTextEdit.Properties.ReadOnly = true;
            this.ApprovedByTextEdit.Size = new System.Drawing.Size(160, 20);
            this.ApprovedByTextEdit.StyleController = this.dlcMain;
            this.ApprovedByTextEdit.TabIndex = 7;
            // 
            // InvoicedCheckEdit
            // 
            this.InvoicedCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "Invoiced", true));
            this.InvoicedCheckEdit.Location = new System.Drawing.Point(17, 62);
            this.InvoicedCheckEdit.Name = "InvoicedCheckEdit";
            this.InvoicedCheckEdit.Properties.Caption = "Invoiced";
            // Invoiced, IsPaid and Dispatched are shown read-only. They change only through the
            // menu actions, which also stamp who made the change and when.
            this.InvoicedCheckEdit.Properties.ReadOnly = true;
            this.InvoicedCheckEdit.Size = new System.Drawing.Size(258, 19);
            this.InvoicedCheckEdit.StyleController = this.dlcMain;
            this.InvoicedCheckEdit.TabIndex = 8;
            // 
            // InvoiceNumberTextEdit
            // 
            this.InvoiceNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "InvoiceNumber", true));
            this.InvoiceNumberTextEdit.Location = new System.Drawing.Point(115, 85);
            this.InvoiceNumberTextEdit.Name = "InvoiceNumberTextEdit";
            this.InvoiceNumberTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.InvoiceNumberTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.InvoiceNumberTextEdit.Properties.ReadOnly = true;
            this.InvoiceNumberTextEdit.Size = new System.Drawing.Size(90, 20);
            this.InvoiceNumberTextEdit.StyleController = this.dlcMain;
            this.InvoiceNumberTextEdit.TabIndex = 9;
            // 
            // IsPaidCheckEdit
            // 
            this.IsPaidCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "IsPaid", true));
            this.IsPaidCheckEdit.Location = new System.Drawing.Point(17, 159);
            this.IsPaidCheckEdit.Name = "IsPaidCheckEdit";
            this.IsPaidCheckEdit.Properties.Caption = "Is Paid";
            this.IsPaidCheckEdit.Properties.ReadOnly = true;
            this.IsPaidCheckEdit.Size = new System.Drawing.Size(258, 19);
            this.IsPaidCheckEdit.StyleController = this.dlcMain;
            this.IsPaidCheckEdit.TabIndex = 10;
            // 
            // PaymentMethodTextEdit
            // 
            this.PaymentMethodTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "payment_type", true));
            // Payment type and reference here come from the header itself, bound through bsOrders
            // to payment_type and payment_name.
            this.PaymentMethodTextEdit.Location = new System.Drawing.Point(115, 206);
            this.PaymentMethodTextEdit.Name = "PaymentMethodTextEdit";
            this.PaymentMethodTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.PaymentMethodTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PaymentMethodTextEdit.Properties.ReadOnly = true;
            this.PaymentMethodTextEdit.Size = new System.Drawing.Size(160, 20);
            this.PaymentMethodTextEdit.StyleController = this.dlcMain;
            this.PaymentMethodTextEdit.TabIndex = 12;
            // 
            // PaymentReferenceTextEdit
            // 
            this.PaymentReferenceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "payment_name", true));
            this.PaymentReferenceTextEdit.Location = new System.Drawing.Point(115, 230);
            this.PaymentReferenceTextEdit.Name = "PaymentReferenceTextEdit";
            this.PaymentReferenceTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.PaymentReferenceTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PaymentReferenceTextEdit.Properties.ReadOnly = true;
            this.PaymentReferenceTextEdit.Size = new System.Drawing.Size(160, 20);
            this.PaymentReferenceTextEdit.StyleController = this.dlcMain;
            this.PaymentReferenceTextEdit.TabIndex = 13;
            // 
            // CardHolderNameTextEdit
            // 
            this.CardHolderNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPaymentInfo, "payment_type", true));
            // From here the payment-info editors bind to bsPaymentInfo, not bsOrders. This editor
            // shows payment_type, and its layout item captions it Payment Type.
            this.CardHolderNameTextEdit.Location = new System.Drawing.Point(115, 299);
            this.CardHolderNameTextEdit.Name = "CardHolderNameTextEdit";
            this.CardHolderNameTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.CardHolderNameTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.CardHolderNameTextEdit.Properties.ReadOnly = true;
            this.CardHolderNameTextEdit.Size = new System.Drawing.Size(160, 20);
            this.CardHolderNameTextEdit.StyleController = this.dlcMain;
            this.CardHolderNameTextEdit.TabIndex = 4;
            // 
            // bsPaymentInfo
            // 
            this.bsPaymentInfo.DataSource = typeof(TelviVan.BRANERENPaymentInfo);
            // 
            // CardTypeTextEdit
            // 
            this.CardTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPaymentInfo, "payment_extra_3", true));
            this.CardTypeTextEdit.Location = new System.Drawing.Point(115, 395);
            this.CardTypeTextEdit.Name = "CardTypeTextEdit";
            this.CardTypeTextEdit.Size = new System.Drawing.Size(160, 20);
            this.CardTypeTextEdit.StyleController = this.dlcMain;
            // This editor, the two editors bound to payment_extra_2 and payment_extra_1, and the
            // one bound to payment_additional_info are not read-only. Typing in them changes the
            // payment-info entity in dbOrder, which the next SubmitChanges saves.
            this.CardTypeTextEdit.TabIndex = 6;
            // 
            // ExpiryDateMonthTextEdit
            // 
            this.ExpiryDateMonthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPaymentInfo, "payment_extra_2", true));
            this.ExpiryDateMonthTextEdit.Location = new System.Drawing.Point(115, 371);
            this.ExpiryDateMonthTextEdit.Name = "ExpiryDateMonthTextEdit";
            this.ExpiryDateMonthTextEdit.Size = new System.Drawing.Size(160, 20);
            this.ExpiryDateMonthTextEdit.StyleController = this.dlcMain;
            this.ExpiryDateMonthTextEdit.TabIndex = 7;
            // 
            // ExpiryDateYearTextEdit
            // 
            this.ExpiryDateYearTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPaymentInfo, "payment_extra_1", true));
            // payment_extra_1, payment_extra_2 and payment_extra_3 go to three editors that all
            // carry the caption Payment Extra. Their positions tell them apart.
            this.ExpiryDateYearTextEdit.Location = new System.Drawing.Point(115, 347);
            this.ExpiryDateYearTextEdit.Name = "ExpiryDateYearTextEdit";
            this.ExpiryDateYearTextEdit.Size = new System.Drawing.Size(160, 20);
            this.ExpiryDateYearTextEdit.StyleController = this.dlcMain;
            this.ExpiryDateYearTextEdit.TabIndex = 8;
            // 
            // SecurityCodeTextEdit
            // 
            this.SecurityCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPaymentInfo, "payment_name", true));
            this.SecurityCodeTextEdit.Location = new System.Drawing.Point(115, 323);
            this.SecurityCodeTextEdit.Name = "SecurityCodeTextEdit";
            this.SecurityCodeTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.SecurityCodeTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.SecurityCodeTextEdit.Properties.ReadOnly = true;
            this.SecurityCodeTextEdit.Size = new System.Drawing.Size(160, 20);
            this.SecurityCodeTextEdit.StyleController = this.dlcMain;
            this.SecurityCodeTextEdit.TabIndex = 9;
            // 
            // PaidDateDateEdit
            // 
            this.PaidDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "PaidDate", true));
            this.PaidDateDateEdit.Location = new System.Drawing.Point(115, 182);
            this.PaidDateDateEdit.Name = "PaidDateDateEdit";
            this.PaidDateDateEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.PaidDateDateEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            // The short date pattern "d" is used for display, edit and mask. A value stamped with
            // DateTime.Now, such as a payment recorded at 14:30, shows only its date, while the
            // time stays stored.
            this.PaidDateDateEdit.Properties.DisplayFormat.FormatString = "d";
            this.PaidDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PaidDateDateEdit.Properties.EditFormat.FormatString = "d";
            this.PaidDateDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PaidDateDateEdit.Properties.Mask.EditMask = "d";
            this.PaidDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.PaidDateDateEdit.Properties.ReadOnly = true;
            this.PaidDateDateEdit.Size = new System.Drawing.Size(160, 20);
            this.PaidDateDateEdit.StyleController = this.dlcMain;
            this.PaidDateDateEdit.TabIndex = 11;
            // 
            // ApprovedDateDateEdit
            // 
            this.ApprovedDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "ApprovedDate", true));
            this.ApprovedDateDateEdit.Location = new System.Drawing.Point(115, 111);
            this.ApprovedDateDateEdit.Name = "ApprovedDateDateEdit";
            this.ApprovedDateDateEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ApprovedDateDateEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ApprovedDateDateEdit.Properties.DisplayFormat.FormatString = "d";
            this.ApprovedDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ApprovedDateDateEdit.Properties.EditFormat.FormatString = "d";
            this.ApprovedDateDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ApprovedDateDateEdit.Properties.Mask.EditMask = "d";
            this.ApprovedDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.ApprovedDateDateEdit.Properties.ReadOnly = true;
            this.ApprovedDateDateEdit.Size = new System.Drawing.Size(160, 20);
            this.ApprovedDateDateEdit.StyleController = this.dlcMain;
            this.ApprovedDateDateEdit.TabIndex = 6;
            // 
            // DispatchedCheckEdit
            // 
            this.DispatchedCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "Dispatched", true));
            this.DispatchedCheckEdit.Location = new System.Drawing.Point(17, 512);
            // MenuManager links this editor's context menu to barManager1. The delivery editors
            // below do the same.
            this.DispatchedCheckEdit.MenuManager = this.barManager1;
            this.DispatchedCheckEdit.Name = "DispatchedCheckEdit";
            this.DispatchedCheckEdit.Properties.Caption = "Dispatched";
            this.DispatchedCheckEdit.Properties.ReadOnly = true;
            this.DispatchedCheckEdit.Size = new System.Drawing.Size(258, 19);
            this.DispatchedCheckEdit.StyleController = this.dlcMain;
            this.DispatchedCheckEdit.TabIndex = 16;
            // 
            // DispatchedByTextEdit
            // 
            this.DispatchedByTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "DispatchedBy", true));
            this.DispatchedByTextEdit.Location = new System.Drawing.Point(115, 535);
            this.DispatchedByTextEdit.MenuManager = this.barManager1;
            this.DispatchedByTextEdit.Name = "DispatchedByTextEdit";
            this.DispatchedByTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.DispatchedByTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.DispatchedByTextEdit.Properties.ReadOnly = true;
            this.DispatchedByTextEdit.Size = new System.Drawing.Size(160, 20);
            this.DispatchedByTextEdit.StyleController = this.dlcMain;
            this.DispatchedByTextEdit.TabIndex = 17;
            // 
            // DeliverToTextEdit
            // 
            this.DeliverToTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "DeliverTo", true));
            this.DeliverToTextEdit.Location = new System.Drawing.Point(115, 559);
            this.DeliverToTextEdit.MenuManager = this.barManager1;
            this.DeliverToTextEdit.Name = "DeliverToTextEdit";
            this.DeliverToTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.DeliverToTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.DeliverToTextEdit.Properties.ReadOnly = true;
            this.DeliverToTextEdit.Size = new System.Drawing.Size(160, 20);
            this.DeliverToTextEdit.StyleController = this.dlcMain;
            this.DeliverToTextEdit.TabIndex = 18;
            // 
            // DeliveryDateTextEdit
            // 
            this.DeliveryDateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "DeliveryDate", true));
            this.DeliveryDateTextEdit.Location = new System.Drawing.Point(115, 583);
            this.DeliveryDateTextEdit.MenuManager = this.barManager1;
            this.DeliveryDateTextEdit.Name = "DeliveryDateTextEdit";
            this.DeliveryDateTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.DeliveryDateTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.DeliveryDateTextEdit.Properties.DisplayFormat.FormatString = "d";
            this.DeliveryDateTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DeliveryDateTextEdit.Properties.EditFormat.FormatString = "d";
            this.DeliveryDateTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DeliveryDateTextEdit.Properties.Mask.EditMask = "d";
            this.DeliveryDateTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.DeliveryDateTextEdit.Properties.ReadOnly = true;
            this.DeliveryDateTextEdit.Size = new System.Drawing.Size(160, 20);
            this.DeliveryDateTextEdit.StyleController = this.dlcMain;
            this.DeliveryDateTextEdit.TabIndex = 19;
            // 
            // DelSpecsTextEdit
            // 
            this.DelSpecsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "DelSpecs", true));
            this.DelSpecsTextEdit.Location = new System.Drawing.Point(115, 607);
            this.DelSpecsTextEdit.MenuManager = this.barManager1;
            this.DelSpecsTextEdit.Name = "DelSpecsTextEdit";
            this.DelSpecsTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.DelSpecsTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.DelSpecsTextEdit.Properties.ReadOnly = true;
            this.DelSpecsTextEdit.Size = new System.Drawing.Size(160, 20);
            this.DelSpecsTextEdit.StyleController = this.dlcMain;
            this.DelSpecsTextEdit.TabIndex = 20;
            // 
            // TrackingNumberTextEdit
            // 
            this.TrackingNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "TrackingNumber", true));
            this.TrackingNumberTextEdit.Location = new System.Drawing.Point(115, 655);
            this.TrackingNumberTextEdit.MenuManager = this.barManager1;
            this.TrackingNumberTextEdit.Name = "TrackingNumberTextEdit";
            this.TrackingNumberTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.TrackingNumberTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.TrackingNumberTextEdit.Properties.ReadOnly = true;
            this.TrackingNumberTextEdit.Size = new System.Drawing.Size(160, 20);
            this.TrackingNumberTextEdit.StyleController = this.dlcMain;
            this.TrackingNumberTextEdit.TabIndex = 22;
            // 
            // CardNumberTextEdit
            // 
            this.CardNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPaymentInfo, "payment_additional_info", true));
            this.CardNumberTextEdit.Location = new System.Drawing.Point(115, 419);
            this.CardNumberTextEdit.Name = "CardNumberTextEdit";
            this.CardNumberTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CardNumberTextEdit.Size = new System.Drawing.Size(160, 20);
            this.CardNumberTextEdit.StyleController = this.dlcMain;
            this.CardNumberTextEdit.TabIndex = 5;
            // 
            // OrderStatusTextEdit
            // 
            this.OrderStatusTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "OrderStatus", true));
            // This design value is replaced as soon as the binding supplies the shown order's
            // status, and the detail is cleared when no order is shown.
            this.OrderStatusTextEdit.EditValue = 100;
            this.OrderStatusTextEdit.Location = new System.Drawing.Point(115, 38);
            this.OrderStatusTextEdit.Name = "OrderStatusTextEdit";
            this.OrderStatusTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OrderStatusTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OrderStatusTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.OrderStatusTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.OrderStatusTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.OrderStatusTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "Status")});
            // The lookup lists the value column under the heading Status. With ValueMember index
            // and DisplayMember value, the stored OrderStatus number is shown as the text that
            // bsOrderStatusList pairs with it, which ctrlOrders_Load fills from WebOrders.
            this.OrderStatusTextEdit.Properties.DataSource = this.bsOrderStatusList;
            this.OrderStatusTextEdit.Properties.DisplayMember = "value";
            // The status cannot be picked here. It changes through the menu actions, and
            // btnUpdateOrder sends whatever status the header already holds.
            this.OrderStatusTextEdit.Properties.ReadOnly = true;
            this.OrderStatusTextEdit.Properties.ValueMember = "index";
            this.OrderStatusTextEdit.Size = new System.Drawing.Size(160, 20);
            this.OrderStatusTextEdit.StyleController = this.dlcMain;
            this.OrderStatusTextEdit.TabIndex = 5;
            // 
            // bsOrderStatusList
            // 
            this.bsOrderStatusList.DataSource = typeof(WebOrders.OrderStatusList);
            // 
            // CourierOptionTextEdit
            // 
            this.CourierOptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "CourierOption", true));
            this.CourierOptionTextEdit.Location = new System.Drawing.Point(115, 488);
            this.CourierOptionTextEdit.MenuManager = this.barManager1;
            this.CourierOptionTextEdit.Name = "CourierOptionTextEdit";
            this.CourierOptionTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Two drop-down rows fit both items, Normal and Secure, without scrolling.
            this.CourierOptionTextEdit.Properties.DropDownRows = 2;
            this.CourierOptionTextEdit.Properties.Items.AddRange(new object[] {
            "Normal",
            "Secure"});
            this.CourierOptionTextEdit.Size = new System.Drawing.Size(160, 20);
            this.CourierOptionTextEdit.StyleController = this.dlcMain;
            this.CourierOptionTextEdit.TabIndex = 23;
            // 
            // CourierUsedTextEdit
            // 
            this.CourierUsedTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "CourierUsed", true));
            // This design value is replaced by the bound CourierUsed. NullText below is what shows
            // when that bound value is null.
            this.CourierUsedTextEdit.EditValue = "...";
            this.CourierUsedTextEdit.Location = new System.Drawing.Point(115, 631);
            this.CourierUsedTextEdit.MenuManager = this.barManager1;
            this.CourierUsedTextEdit.Name = "CourierUsedTextEdit";
            this.CourierUsedTextEdit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.CourierUsedTextEdit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.CourierUsedTextEdit.Properties.NullText = "[EditValue is null]";
            this.CourierUsedTextEdit.Properties.ReadOnly = true;
            this.CourierUsedTextEdit.Size = new System.Drawing.Size(160, 20);
            this.CourierUsedTextEdit.StyleController = this.dlcMain;
            this.CourierUsedTextEdit.TabIndex = 21;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(241, 328);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl13;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(265, 373);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ItemForECOMReferenceNumber
            // 
            this.ItemForECOMReferenceNumber.Control = this.ECOMReferenceNumberTextEdit;
            this.ItemForECOMReferenceNumber.Location = new System.Drawing.Point(0, 190);
            this.ItemForECOMReferenceNumber.Name = "ItemForECOMReferenceNumber";
            this.ItemForECOMReferenceNumber.Size = new System.Drawing.Size(248, 24);
            this.ItemForECOMReferenceNumber.Text = "ECOM Reference Number";
            this.ItemForECOMReferenceNumber.TextSize = new System.Drawing.Size(122, 13);
            // 
            // lcgMain
            // 
            this.lcgMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgMain.GroupBordersVisible = false;
            // The four groups stack in one column. Invoice sits at 0 with a height of 261, and
            // payments at 261, ending at 261 + 189 = 450. Delivery sits at 450 and ends at 450 +
            // 246 = 696. The client wrapper sits at 696 and ends at 696 + 45 = 741.
            this.lcgMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgInvoice,
            this.lcgPayments,
            this.lcgDelivery,
            this.layoutControlGroup1});
            this.lcgMain.Location = new System.Drawing.Point(0, 0);
            this.lcgMain.Name = "Root";
            this.lcgMain.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            // 741 plus 3 of padding at the top and 3 at the bottom gives the 747 height. 286 plus
            // 3 on each side gives the 292 width.
            this.lcgMain.Size = new System.Drawing.Size(292, 747);
            // 
            // lcgInvoice
            // 
            this.lcgInvoice.ExpandButtonVisible = true;
            // Items are listed by group, not by position. Their Location values set the order on
            // screen.
            this.lcgInvoice.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOrderStatus,
            this.ItemForInvoiced,
            this.ItemForApprovedDate,
            this.ItemForApprovedBy,
            this.ItemForIsPaid,
            this.ItemForPaidDate,
            this.ItemForPaymentMethod,
            this.ItemForPaymentReference,
            this.ItemForInvoiceNumber,
            this.layoutControlItem3});
            this.lcgInvoice.Location = new System.Drawing.Point(0, 0);
            this.lcgInvoice.Name = "lcgInvoice";
            this.lcgInvoice.Size = new System.Drawing.Size(286, 261);
            this.lcgInvoice.Text = "Invoice Status";
            // 
            // ItemForOrderStatus
            // 
            this.ItemForOrderStatus.Control = this.OrderStatusTextEdit;
            this.ItemForOrderStatus.Location = new System.Drawing.Point(0, 0);
            this.ItemForOrderStatus.Name = "ItemForOrderStatus";
            this.ItemForOrderStatus.Size = new System.Drawing.Size(262, 24);
            this.ItemForOrderStatus.Text = "Order Status";
            // Within the group, rows are 24 high, except the two check boxes at 23 and the invoice
            // number row at 26. So status covers 0 to 24, Invoiced 24 to 47 and the invoice number
            // 47 to 73, with the remaining rows stepping by 24 or 23 down to 216.
            this.ItemForOrderStatus.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForInvoiced
            // 
            this.ItemForInvoiced.Control = this.InvoicedCheckEdit;
            this.ItemForInvoiced.Location = new System.Drawing.Point(0, 24);
            this.ItemForInvoiced.Name = "ItemForInvoiced";
            this.ItemForInvoiced.Size = new System.Drawing.Size(262, 23);
            this.ItemForInvoiced.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForInvoiced.TextVisible = false;
            // 
            // ItemForApprovedDate
            // 
            this.ItemForApprovedDate.Control = this.ApprovedDateDateEdit;
            this.ItemForApprovedDate.Location = new System.Drawing.Point(0, 73);
            this.ItemForApprovedDate.Name = "ItemForApprovedDate";
            this.ItemForApprovedDate.Size = new System.Drawing.Size(262, 24);
            this.ItemForApprovedDate.Text = "Approved Date";
            this.ItemForApprovedDate.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForApprovedBy
            // 
            this.ItemForApprovedBy.Control = this.ApprovedByTextEdit;
            this.ItemForApprovedBy.Location = new System.Drawing.Point(0, 97);
            this.ItemForApprovedBy.Name = "ItemForApprovedBy";
            this.ItemForApprovedBy.Size = new System.Drawing.Size(262, 24);
            this.ItemForApprovedBy.Text = "Approved By";
            this.ItemForApprovedBy.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForIsPaid
            // 
            this.ItemForIsPaid.Control = this.IsPaidCheckEdit;
            this.ItemForIsPaid.Location = new System.Drawing.Point(0, 121);
            this.ItemForIsPaid.Name = "ItemForIsPaid";
            this.ItemForIsPaid.Size = new System.Drawing.Size(262, 23);
            this.ItemForIsPaid.Text = "Is Paid";
            this.ItemForIsPaid.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsPaid.TextVisible = false;
            // 
            // ItemForPaidDate
            // 
            this.ItemForPaidDate.Control = this.PaidDateDateEdit;
            this.ItemForPaidDate.Location = new System.Drawing.Point(0, 144);
            this.ItemForPaidDate.Name = "ItemForPaidDate";
            this.ItemForPaidDate.Size = new System.Drawing.Size(262, 24);
            this.ItemForPaidDate.Text = "Paid Date";
            this.ItemForPaidDate.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForPaymentMethod
            // 
            this.ItemForPaymentMethod.Control = this.PaymentMethodTextEdit;
            this.ItemForPaymentMethod.Location = new System.Drawing.Point(0, 168);
            this.ItemForPaymentMethod.Name = "ItemForPaymentMethod";
            this.ItemForPaymentMethod.Size = new System.Drawing.Size(262, 24);
            this.ItemForPaymentMethod.Text = "Payment Type";
            this.ItemForPaymentMethod.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForPaymentReference
            // 
            this.ItemForPaymentReference.Control = this.PaymentReferenceTextEdit;
            this.ItemForPaymentReference.Location = new System.Drawing.Point(0, 192);
            this.ItemForPaymentReference.Name = "ItemForPaymentReference";
            this.ItemForPaymentReference.Size = new System.Drawing.Size(262, 24);
            this.ItemForPaymentReference.Text = "Payment Reference";
            this.ItemForPaymentReference.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForInvoiceNumber
            // 
            this.ItemForInvoiceNumber.Control = this.InvoiceNumberTextEdit;
            this.ItemForInvoiceNumber.Location = new System.Drawing.Point(0, 47);
            this.ItemForInvoiceNumber.Name = "ItemForInvoiceNumber";
            this.ItemForInvoiceNumber.Size = new System.Drawing.Size(192, 26);
            this.ItemForInvoiceNumber.Text = "Invoice Number";
            this.ItemForInvoiceNumber.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnViewInvoice;
            // The View button shares the invoice number row. 192 + 70 = 262, the full width of the
            // row.
            this.layoutControlItem3.Location = new System.Drawing.Point(192, 47);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(70, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lcgPayments
            // 
            this.lcgPayments.ExpandButtonVisible = true;
            this.lcgPayments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCardHolderName,
            this.ItemForCardNumber,
            this.ItemForCardType,
            this.ItemForExpiryDateMonth,
            this.ItemForExpiryDateYear,
            this.ItemForSecurityCode});
            // From top to bottom the rows show payment_type, payment_name, payment_extra_1,
            // payment_extra_2, payment_extra_3 and payment_additional_info. Each row is 24 high,
            // so 6 × 24 = 144 of the group's 189 height.
            this.lcgPayments.Location = new System.Drawing.Point(0, 261);
            this.lcgPayments.Name = "lcgPayments";
            this.lcgPayments.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcgPayments.Size = new System.Drawing.Size(286, 189);
            this.lcgPayments.Text = "Payment Info";
            // 
            // ItemForCardHolderName
            // 
            this.ItemForCardHolderName.Control = this.CardHolderNameTextEdit;
            this.ItemForCardHolderName.Location = new System.Drawing.Point(0, 0);
            this.ItemForCardHolderName.Name = "ItemForCardHolderName";
            this.ItemForCardHolderName.Size = new System.Drawing.Size(262, 24);
            this.ItemForCardHolderName.Text = "Payment Type";
            this.ItemForCardHolderName.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForCardNumber
            // 
            this.ItemForCardNumber.Control = this.CardNumberTextEdit;
            this.ItemForCardNumber.Location = new System.Drawing.Point(0, 120);
            this.ItemForCardNumber.Name = "ItemForCardNumber";
            this.ItemForCardNumber.Size = new System.Drawing.Size(262, 24);
            this.ItemForCardNumber.Text = "Payment Extra Info";
            this.ItemForCardNumber.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForCardType
            // 
            this.ItemForCardType.Control = this.CardTypeTextEdit;
            this.ItemForCardType.Location = new System.Drawing.Point(0, 96);
            this.ItemForCardType.Name = "ItemForCardType";
            this.ItemForCardType.Size = new System.Drawing.Size(262, 24);
            this.ItemForCardType.Text = "Payment Extra";
            this.ItemForCardType.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForExpiryDateMonth
            // 
            this.ItemForExpiryDateMonth.Control = this.ExpiryDateMonthTextEdit;
            this.ItemForExpiryDateMonth.Location = new System.Drawing.Point(0, 72);
            this.ItemForExpiryDateMonth.Name = "ItemForExpiryDateMonth";
            this.ItemForExpiryDateMonth.Size = new System.Drawing.Size(262, 24);
            this.ItemForExpiryDateMonth.Text = "Payment Extra";
            this.ItemForExpiryDateMonth.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForExpiryDateYear
            // 
            this.ItemForExpiryDateYear.Control = this.ExpiryDateYearTextEdit;
            this.ItemForExpiryDateYear.Location = new System.Drawing.Point(0, 48);
            this.ItemForExpiryDateYear.Name = "ItemForExpiryDateYear";
            this.ItemForExpiryDateYear.Size = new System.Drawing.Size(262, 24);
            this.ItemForExpiryDateYear.Text = "Payment Extra";
            this.ItemForExpiryDateYear.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForSecurityCode
            // 
            this.ItemForSecurityCode.Control = this.SecurityCodeTextEdit;
            this.ItemForSecurityCode.Location = new System.Drawing.Point(0, 24);
            this.ItemForSecurityCode.Name = "ItemForSecurityCode";
            this.ItemForSecurityCode.Size = new System.Drawing.Size(262, 24);
            this.ItemForSecurityCode.Text = "Payment Reference";
            this.ItemForSecurityCode.TextSize = new System.Drawing.Size(95, 13);
            // 
            // lcgDelivery
            // 
            this.lcgDelivery.ExpandButtonVisible = true;
            this.lcgDelivery.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.ItemForDispatched,
            this.ItemForDispatchedBy,
            this.ItemForDeliverTo,
            this.ItemForDeliveryDate,
            this.ItemForDelSpecs,
            this.ItemForCourierUsed,
            this.ItemForTrackingNumber,
            this.ItemForCourierOption});
            // From top to bottom: courier option at 0, dispatched at 24 with a height of 23, then
            // by, deliver to, date, specs, courier used and tracking, each 24 high from 47. The 10
            // of empty space at 191 ends the group at 201.
            this.lcgDelivery.Location = new System.Drawing.Point(0, 450);
            this.lcgDelivery.Name = "lcgDelivery";
            this.lcgDelivery.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lcgDelivery.Size = new System.Drawing.Size(286, 246);
            this.lcgDelivery.Text = "Delivery Status";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 191);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // Keeps a 10-pixel gap under the tracking number row.
            this.emptySpaceItem1.Size = new System.Drawing.Size(262, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForDispatched
            // 
            this.ItemForDispatched.Control = this.DispatchedCheckEdit;
            this.ItemForDispatched.Location = new System.Drawing.Point(0, 24);
            this.ItemForDispatched.Name = "ItemForDispatched";
            this.ItemForDispatched.Size = new System.Drawing.Size(262, 23);
            this.ItemForDispatched.Text = "Dispatched";
            this.ItemForDispatched.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForDispatched.TextVisible = false;
            // 
            // ItemForDispatchedBy
            // 
            this.ItemForDispatchedBy.Control = this.DispatchedByTextEdit;
            this.ItemForDispatchedBy.Location = new System.Drawing.Point(0, 47);
            this.ItemForDispatchedBy.Name = "ItemForDispatchedBy";
            this.ItemForDispatchedBy.Size = new System.Drawing.Size(262, 24);
            this.ItemForDispatchedBy.Text = "Dispatched By";
            this.ItemForDispatchedBy.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForDeliverTo
            // 
            this.ItemForDeliverTo.Control = this.DeliverToTextEdit;
            this.ItemForDeliverTo.Location = new System.Drawing.Point(0, 71);
            this.ItemForDeliverTo.Name = "ItemForDeliverTo";
            this.ItemForDeliverTo.Size = new System.Drawing.Size(262, 24);
            this.ItemForDeliverTo.Text = "Deliver To";
            this.ItemForDeliverTo.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForDeliveryDate
            // 
            this.ItemForDeliveryDate.Control = this.DeliveryDateTextEdit;
            this.ItemForDeliveryDate.Location = new System.Drawing.Point(0, 95);
            this.ItemForDeliveryDate.Name = "ItemForDeliveryDate";
            this.ItemForDeliveryDate.Size = new System.Drawing.Size(262, 24);
            this.ItemForDeliveryDate.Text = "Delivery Date";
            this.ItemForDeliveryDate.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForDelSpecs
            // 
            this.ItemForDelSpecs.Control = this.DelSpecsTextEdit;
            this.ItemForDelSpecs.Location = new System.Drawing.Point(0, 119);
            this.ItemForDelSpecs.Name = "ItemForDelSpecs";
            this.ItemForDelSpecs.Size = new System.Drawing.Size(262, 24);
            this.ItemForDelSpecs.Text = "Del Specs";
            this.ItemForDelSpecs.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForCourierUsed
            // 
            this.ItemForCourierUsed.Control = this.CourierUsedTextEdit;
            this.ItemForCourierUsed.Location = new System.Drawing.Point(0, 143);
            this.ItemForCourierUsed.Name = "ItemForCourierUsed";
            this.ItemForCourierUsed.Size = new System.Drawing.Size(262, 24);
            this.ItemForCourierUsed.Text = "Courier Used";
            this.ItemForCourierUsed.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForTrackingNumber
            // 
            this.ItemForTrackingNumber.Control = this.TrackingNumberTextEdit;
            this.ItemForTrackingNumber.Location = new System.Drawing.Point(0, 167);
            this.ItemForTrackingNumber.Name = "ItemForTrackingNumber";
            this.ItemForTrackingNumber.Size = new System.Drawing.Size(262, 24);
            this.ItemForTrackingNumber.Text = "Tracking Number";
            this.ItemForTrackingNumber.TextSize = new System.Drawing.Size(95, 13);
            // 
            // ItemForCourierOption
            // 
            this.ItemForCourierOption.Control = this.CourierOptionTextEdit;
            this.ItemForCourierOption.Location = new System.Drawing.Point(0, 0);
            this.ItemForCourierOption.Name = "ItemForCourierOption";
            this.ItemForCourierOption.Size = new System.Drawing.Size(262, 24);
            this.ItemForCourierOption.Text = "Courier Option";
            this.ItemForCourierOption.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            // The client group sits at the bottom inside a borderless wrapper that draws no
            // background.
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 696);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(286, 45);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup2.Size = new System.Drawing.Size(286, 45);
            this.layoutControlGroup2.Text = "BRANERENClient";
            // Never keeps the inner group in the layout tree but never shows it, so the client
            // fields do not appear here.
            this.layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.xtraTabControl1);
            // Filling the space left by its docked siblings, this panel holds the tab control.
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(359, 28);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(475, 478);
            this.panelControl5.TabIndex = 4;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            // The Order Detail page is the one selected when the control opens.
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(471, 474);
            this.xtraTabControl1.TabIndex = 0;
            // Of the four pages, only the first is filled in this method.
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});

            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.xtraScrollableControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(467, 450);
            this.xtraTabPage1.Text = "Order Detail";

            //
            // xtraScrollableControl2
            //
            xtraScrollableControl2.Controls.Add(this.xtraScrollableControl3);
            // Two nested scrollable controls, both filling the page, hold the order detail grid,
            // editors and buttons.
            xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl2.Name = "xtraScrollableControl2";
            xtraScrollableControl2.Size = new System.Drawing.Size(467, 450);
            xtraScrollableControl2.TabIndex = 6;

            // 
            // xtraScrollableControl3
            // 
            xtraScrollableControl3.Controls.Add(this.panelControl4);
            xtraScrollableControl3.Controls.Add(this.chkDocsReceived);
            xtraScrollableControl3.Controls.Add(this.chkDocsRequired);
            xtraScrollableControl3.Controls.Add(this.simpleButton1);
            xtraScrollableControl3.Controls.Add(this.labelControl43);
            xtraScrollableControl3.Controls.Add(this.labelControl40);
            // btnUpdateOrder, btnPreviewOrder and simpleButton1 placed here match the handlers
            // above that save, preview and reload the shown order.
            xtraScrollableControl3.Controls.Add(this.btnUpdateOrder);
            xtraScrollableControl3.Controls.Add(this.gridControl1);
            xtraScrollableControl3.Controls.Add(this.btnPreviewOrder);
            xtraScrollableControl3.Controls.Add(this.labelControl17);
            xtraScrollableControl3.Controls.Add(this.textEdit12);
            xtraScrollableControl3.Controls.Add(this.textEdit16);
            xtraScrollableControl3.Controls.Add(this.textEdit17);
            xtraScrollableControl3.Controls.Add(this.textEdit20);
            xtraScrollableControl3.Controls.Add(this.labelControl18);
            xtraScrollableControl3.Controls.Add(this.labelControl21);
            xtraScrollableControl3.Controls.Add(this.textEdit23);
            xtraScrollableControl3.Controls.Add(this.labelControl22);
            xtraScrollableControl3.Controls.Add(this.textEdit24);
            xtraScrollableControl3.Controls.Add(this.labelControl24);
            xtraScrollableControl3.Controls.Add(this.labelControl25);
            xtraScrollableControl3.Controls.Add(this.labelControl27);
            xtraScrollableControl3.Controls.Add(this.labelControl29);
            xtraScrollableControl3.Controls.Add(this.textEdit21);
            xtraScrollableControl3.Controls.Add(this.textEdit38);
            xtraScrollableControl3.Controls.Add(this.textEdit39);
            xtraScrollableControl3.Controls.Add(this.textEdit26);
            xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl3.Name = "xtraScrollableControl3";
            xtraScrollableControl3.Size = new System.Drawing.Size(467, 450);
            xtraScrollableControl3.TabIndex = 57;

            //
            // panelControl4
            //
            panelControl4.Controls.Add(this.lblMailing);
            // Docked at the bottom, this panel holds lblMailing, where MailClient and the mail
            // worker report progress and outcome below the detail.
            panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl4.Location = new System.Drawing.Point(0, 408);
            panelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl4.Name = "panelControl4";
            // The 486 width is only a starting size. Bottom docking stretches the panel to its
            // container's width when the layout runs.
            panelControl4.Size = new System.Drawing.Size(486, 25);
            panelControl4.TabIndex = 66;
        }
    }
}
