namespace TelviVan
{
    public partial class ctrlOrders
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelviVan.ctrlOrders));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtFromDate = new DevExpress.XtraEditors.DateEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.pgLoadingOrders = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcOrders = new DevExpress.XtraGrid.GridControl();
            this.bsOrdersList = new System.Windows.Forms.BindingSource(this.components);
            this.gvOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colECOMID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.icbPaid = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.SDStatus = new DevExpress.Utils.ImageCollection(this.components);
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.icbDisp = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colECOMReferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDispatched = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarning = new DevExpress.XtraGrid.Columns.GridColumn();
            this.icbWarning = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCancelled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.rgFilter = new DevExpress.XtraEditors.RadioGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbtnEditPaymentStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCreateInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDispatchOrder = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnReprintDispLabel = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCancelOrder = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnActivateOrder = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.bsOrders = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.dlcMain = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ECOMReferenceNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.btnViewInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.ApprovedByTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.InvoicedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.InvoiceNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsPaidCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.PaymentMethodTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PaymentReferenceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CardHolderNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bsPaymentInfo = new System.Windows.Forms.BindingSource(this.components);
            this.CardTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ExpiryDateMonthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ExpiryDateYearTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SecurityCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PaidDateDateEdit = new DevExpress.XtraEditors.TextEdit();
            this.ApprovedDateDateEdit = new DevExpress.XtraEditors.TextEdit();
            this.DispatchedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DispatchedByTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DeliverToTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DeliveryDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DelSpecsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TrackingNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CardNumberTextEdit = new DevExpress.XtraEditors.MemoExEdit();
            this.OrderStatusTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.bsOrderStatusList = new System.Windows.Forms.BindingSource(this.components);
            this.CourierOptionTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CourierUsedTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForECOMReferenceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgInvoice = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOrderStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInvoiced = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForApprovedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForApprovedBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPaidDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPaymentMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPaymentReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInvoiceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgPayments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCardHolderName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCardNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCardType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExpiryDateMonth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExpiryDateYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSecurityCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDelivery = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForDispatched = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDispatchedBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDeliverTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDeliveryDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDelSpecs = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCourierUsed = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTrackingNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCourierOption = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblMailing = new DevExpress.XtraEditors.LabelControl();
            this.chkDocsReceived = new DevExpress.XtraEditors.CheckEdit();
            this.chkDocsRequired = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.btnUpdateOrder = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsOrderLines = new System.Windows.Forms.BindingSource(this.components);
            this.gvLineItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSKU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewInventory = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotal_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPreviewOrder = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit20 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit23 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit24 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit21 = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit38 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit39 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit26 = new DevExpress.XtraEditors.LookUpEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.bsClients = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit13 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl4 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl6 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit30 = new DevExpress.XtraEditors.TextEdit();
            this.bsBillingDetail = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit31 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit32 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit34 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit35 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit36 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit37 = new DevExpress.XtraEditors.TextEdit();
            this.dnBilling = new DevExpress.XtraEditors.DataNavigator();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl5 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit29 = new DevExpress.XtraEditors.TextEdit();
            this.bsShippingDetail = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit28 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit18 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.dnShipping = new DevExpress.XtraEditors.DataNavigator();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl7 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit22 = new DevExpress.XtraEditors.TextEdit();
            this.bsShippingAddress = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit25 = new DevExpress.XtraEditors.TextEdit();
            this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
            this.pmOrderProcessing = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.bgwLoadingOrders = new System.ComponentModel.BackgroundWorker();
            this.bgwMailInvoice = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdersList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SDStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbDisp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dlcMain)).BeginInit();
            this.dlcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ECOMReferenceNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApprovedByTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoicedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPaidCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentMethodTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReferenceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardHolderNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiryDateMonthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiryDateYearTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecurityCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaidDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApprovedDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispatchedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispatchedByTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliverToTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DelSpecsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackingNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderStatusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderStatusList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CourierOptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CourierUsedTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForECOMReferenceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForApprovedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForApprovedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaidDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaymentMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaymentReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCardHolderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCardNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCardType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExpiryDateMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExpiryDateYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSecurityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispatched)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispatchedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliverTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDelSpecs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCourierUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTrackingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCourierOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDocsReceived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDocsRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLineItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit39.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.xtraScrollableControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.xtraScrollableControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillingDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit37.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.xtraScrollableControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsShippingDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.xtraScrollableControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmOrderProcessing)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtFromDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1147, 28);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Orders From";
            // 
            // dtFromDate
            // 
            this.dtFromDate.EditValue = new System.DateTime(2016, 4, 2, 10, 52, 7, 899);
            this.dtFromDate.Location = new System.Drawing.Point(71, 5);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.dtFromDate.Size = new System.Drawing.Size(100, 20);
            this.dtFromDate.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl8);
            this.panelControl2.Controls.Add(this.panelControl7);
            this.panelControl2.Controls.Add(this.panelControl6);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 28);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(359, 478);
            this.panelControl2.TabIndex = 1;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.pgLoadingOrders);
            this.panelControl8.Controls.Add(this.gcOrders);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(2, 26);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(355, 423);
            this.panelControl8.TabIndex = 60;
            // 
            // pgLoadingOrders
            // 
            this.pgLoadingOrders.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgLoadingOrders.Appearance.Options.UseBackColor = true;
            this.pgLoadingOrders.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pgLoadingOrders.AppearanceCaption.Options.UseFont = true;
            this.pgLoadingOrders.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgLoadingOrders.AppearanceDescription.Options.UseFont = true;
            this.pgLoadingOrders.CaptionToDescriptionDistance = 10;
            this.pgLoadingOrders.Description = "Loading New Orders ...";
            this.pgLoadingOrders.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgLoadingOrders.Location = new System.Drawing.Point(2, 2);
            this.pgLoadingOrders.Name = "pgLoadingOrders";
            this.pgLoadingOrders.Size = new System.Drawing.Size(351, 90);
            this.pgLoadingOrders.TabIndex = 57;
            this.pgLoadingOrders.Text = "progressPanel2";
            this.pgLoadingOrders.TextHorzOffset = 70;
            this.pgLoadingOrders.Visible = false;
            // 
            // gcOrders
            // 
            this.gcOrders.DataSource = this.bsOrdersList;
            this.gcOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrders.Location = new System.Drawing.Point(2, 2);
            this.gcOrders.MainView = this.gvOrders;
            this.gcOrders.Name = "gcOrders";
            this.gcOrders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.icbPaid,
            this.icbDisp,
            this.icbWarning});
            this.gcOrders.Size = new System.Drawing.Size(351, 419);
            this.gcOrders.TabIndex = 56;
            this.gcOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrders});
            this.gcOrders.Click += new System.EventHandler(this.gcOrders_Click);
            // 
            // bsOrdersList
            // 
            this.bsOrdersList.DataSource = typeof(WebOrders.OrdersList);
            // 
            // gvOrders
            // 
            this.gvOrders.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gvOrders.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Maroon;
            this.gvOrders.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvOrders.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvOrders.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gvOrders.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Maroon;
            this.gvOrders.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvOrders.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvOrders.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gvOrders.Appearance.Row.Options.UseBackColor = true;
            this.gvOrders.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gvOrders.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Maroon;
            this.gvOrders.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvOrders.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvOrders.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvOrders.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderDate,
            this.colECOMID,
            this.colPaid,
            this.colImage,
            this.gridColumn1,
            this.colECOMReferenceNumber,
            this.colInvoiced,
            this.colIsPaid,
            this.colDispatched,
            this.colWarning,
            this.colCancelled});
            this.gvOrders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvOrders.GridControl = this.gcOrders;
            this.gvOrders.Name = "gvOrders";
            this.gvOrders.OptionsBehavior.Editable = false;
            this.gvOrders.OptionsView.EnableAppearanceEvenRow = true;
            this.gvOrders.OptionsView.ShowGroupPanel = false;
            this.gvOrders.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colECOMReferenceNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvOrders.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvOrders_RowClick);
            this.gvOrders.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvOrders_RowCellClick);
            this.gvOrders.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvOrders_FocusedRowChanged);
            this.gvOrders.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvOrders_CustomUnboundColumnData);
            this.gvOrders.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvOrders_MouseUp);
            // 
            // colOrderDate
            // 
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.OptionsColumn.AllowFocus = false;
            this.colOrderDate.OptionsColumn.AllowSize = false;
            this.colOrderDate.OptionsColumn.FixedWidth = true;
            this.colOrderDate.OptionsColumn.ReadOnly = true;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 1;
            // 
            // colECOMID
            // 
            this.colECOMID.FieldName = "ECOMID";
            this.colECOMID.Name = "colECOMID";
            // 
            // colPaid
            // 
            this.colPaid.Caption = "Pd";
            this.colPaid.ColumnEdit = this.icbPaid;
            this.colPaid.FieldName = "colImgPd";
            this.colPaid.Name = "colPaid";
            this.colPaid.OptionsColumn.AllowEdit = false;
            this.colPaid.OptionsColumn.FixedWidth = true;
            this.colPaid.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colPaid.Visible = true;
            this.colPaid.VisibleIndex = 3;
            this.colPaid.Width = 27;
            // 
            // icbPaid
            // 
            this.icbPaid.AutoHeight = false;
            this.icbPaid.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbPaid.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PdF", false, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PdT", true, 1)});
            this.icbPaid.Name = "icbPaid";
            this.icbPaid.SmallImages = this.SDStatus;
            // 
            // SDStatus
            // 
            this.SDStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SDStatus.ImageStream")));
            this.SDStatus.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 0);
            this.SDStatus.Images.SetKeyName(0, "cancel_16x16.png");
            this.SDStatus.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 1);
            this.SDStatus.Images.SetKeyName(1, "apply_16x16.png");
            this.SDStatus.InsertGalleryImage("lowpriority_16x16.png", "devav/priorities/lowpriority_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("devav/priorities/lowpriority_16x16.png"), 2);
            this.SDStatus.Images.SetKeyName(2, "lowpriority_16x16.png");
            this.SDStatus.InsertGalleryImage("normalpriority_16x16.png", "devav/priorities/normalpriority_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("devav/priorities/normalpriority_16x16.png"), 3);
            this.SDStatus.Images.SetKeyName(3, "normalpriority_16x16.png");
            this.SDStatus.InsertGalleryImage("mediumpriority_16x16.png", "devav/priorities/mediumpriority_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("devav/priorities/mediumpriority_16x16.png"), 4);
            this.SDStatus.Images.SetKeyName(4, "mediumpriority_16x16.png");
            this.SDStatus.InsertGalleryImage("highpriority_16x16.png", "devav/priorities/highpriority_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("devav/priorities/highpriority_16x16.png"), 5);
            this.SDStatus.Images.SetKeyName(5, "highpriority_16x16.png");
            this.SDStatus.InsertGalleryImage("salesthankyou_16x16.png", "devav/sales/salesthankyou_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("devav/sales/salesthankyou_16x16.png"), 6);
            this.SDStatus.Images.SetKeyName(6, "salesthankyou_16x16.png");
            // 
            // colImage
            // 
            this.colImage.Caption = "Inv";
            this.colImage.ColumnEdit = this.icbPaid;
            this.colImage.FieldName = "colInv";
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.AllowEdit = false;
            this.colImage.OptionsColumn.FixedWidth = true;
            this.colImage.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 4;
            this.colImage.Width = 27;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Disp";
            this.gridColumn1.ColumnEdit = this.icbDisp;
            this.gridColumn1.FieldName = "colDisp";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 28;
            // 
            // icbDisp
            // 
            this.icbDisp.AutoHeight = false;
            this.icbDisp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbDisp.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("DispFalse", false, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("DispTrue", true, 1)});
            this.icbDisp.Name = "icbDisp";
            this.icbDisp.SmallImages = this.SDStatus;
            // 
            // colECOMReferenceNumber
            // 
            this.colECOMReferenceNumber.Caption = "Order #";
            this.colECOMReferenceNumber.FieldName = "ECOMReferenceNumber";
            this.colECOMReferenceNumber.Name = "colECOMReferenceNumber";
            this.colECOMReferenceNumber.OptionsColumn.AllowEdit = false;
            this.colECOMReferenceNumber.Visible = true;
            this.colECOMReferenceNumber.VisibleIndex = 2;
            this.colECOMReferenceNumber.Width = 123;
            // 
            // colInvoiced
            // 
            this.colInvoiced.FieldName = "Invoiced";
            this.colInvoiced.Name = "colInvoiced";
            // 
            // colIsPaid
            // 
            this.colIsPaid.FieldName = "IsPaid";
            this.colIsPaid.Name = "colIsPaid";
            // 
            // colDispatched
            // 
            this.colDispatched.FieldName = "Dispatched";
            this.colDispatched.Name = "colDispatched";
            // 
            // colWarning
            // 
            this.colWarning.ColumnEdit = this.icbWarning;
            this.colWarning.FieldName = "colWarning";
            this.colWarning.Name = "colWarning";
            this.colWarning.OptionsColumn.AllowEdit = false;
            this.colWarning.OptionsColumn.AllowSize = false;
            this.colWarning.OptionsColumn.FixedWidth = true;
            this.colWarning.OptionsColumn.ShowCaption = false;
            this.colWarning.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colWarning.Visible = true;
            this.colWarning.VisibleIndex = 0;
            this.colWarning.Width = 22;
            // 
            // icbWarning
            // 
            this.icbWarning.AutoHeight = false;
            this.icbWarning.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbWarning.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Low", 0, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Normal", 1, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Medium", 2, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("High", 3, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Completed", 4, 6)});
            this.icbWarning.Name = "icbWarning";
            this.icbWarning.SmallImages = this.SDStatus;
            // 
            // colCancelled
            // 
            this.colCancelled.FieldName = "Cancelled";
            this.colCancelled.Name = "colCancelled";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.lblMessage);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.Location = new System.Drawing.Point(2, 449);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(355, 27);
            this.panelControl7.TabIndex = 59;
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(2, 2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(351, 23);
            this.lblMessage.TabIndex = 18;
            this.lblMessage.Text = "...";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.rgFilter);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(2, 2);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(355, 24);
            this.panelControl6.TabIndex = 58;
            // 
            // rgFilter
            // 
            this.rgFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgFilter.Location = new System.Drawing.Point(2, 2);
            this.rgFilter.MenuManager = this.barManager1;
            this.rgFilter.Name = "rgFilter";
            this.rgFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgFilter.Properties.Appearance.Options.UseBackColor = true;
            this.rgFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Completed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Outstanding"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cancelled"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "By Date")});
            this.rgFilter.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rgFilter.Size = new System.Drawing.Size(351, 20);
            this.rgFilter.TabIndex = 0;
            this.rgFilter.SelectedIndexChanged += new System.EventHandler(this.rgFilter_SelectedIndexChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnEditPaymentStatus,
            this.bbtnCreateInvoice,
            this.bbtnDispatchOrder,
            this.bbtnReprintDispLabel,
            this.bbtnCancelOrder,
            this.bbtnActivateOrder});
            this.barManager1.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1147, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 506);
            this.barDockControlBottom.Size = new System.Drawing.Size(1147, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 506);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1147, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 506);
            // 
            // bbtnEditPaymentStatus
            // 
            this.bbtnEditPaymentStatus.Caption = "Change Payment Status";
            this.bbtnEditPaymentStatus.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnEditPaymentStatus.Glyph")));
            this.bbtnEditPaymentStatus.Id = 0;
            this.bbtnEditPaymentStatus.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnEditPaymentStatus.LargeGlyph")));
            this.bbtnEditPaymentStatus.Name = "bbtnEditPaymentStatus";
            this.bbtnEditPaymentStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEditPaymentStatus_ItemClick);
            // 
            // bbtnCreateInvoice
            // 
            this.bbtnCreateInvoice.Caption = "Create Invoice";
            this.bbtnCreateInvoice.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnCreateInvoice.Glyph")));
            this.bbtnCreateInvoice.Id = 1;
            this.bbtnCreateInvoice.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnCreateInvoice.LargeGlyph")));
            this.bbtnCreateInvoice.Name = "bbtnCreateInvoice";
            this.bbtnCreateInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCreateInvoice_ItemClick);
            // 
            // bbtnDispatchOrder
            // 
            this.bbtnDispatchOrder.Caption = "Dispatch Order";
            this.bbtnDispatchOrder.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnDispatchOrder.Glyph")));
            this.bbtnDispatchOrder.Id = 2;
            this.bbtnDispatchOrder.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnDispatchOrder.LargeGlyph")));
            this.bbtnDispatchOrder.Name = "bbtnDispatchOrder";
            this.bbtnDispatchOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDispatchOrder_ItemClick);
            // 
            // bbtnReprintDispLabel
            // 
            this.bbtnReprintDispLabel.Caption = "Reprint Dispatch Label";
            this.bbtnReprintDispLabel.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnReprintDispLabel.Glyph")));
            this.bbtnReprintDispLabel.Id = 3;
            this.bbtnReprintDispLabel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnReprintDispLabel.LargeGlyph")));
            this.bbtnReprintDispLabel.Name = "bbtnReprintDispLabel";
            this.bbtnReprintDispLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnReprintDispLabel_ItemClick);
            // 
            // bbtnCancelOrder
            // 
            this.bbtnCancelOrder.Caption = "Cancel Order";
            this.bbtnCancelOrder.Id = 4;
            this.bbtnCancelOrder.ImageUri.Uri = "Cancel";
            this.bbtnCancelOrder.Name = "bbtnCancelOrder";
            this.bbtnCancelOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCancelOrder_ItemClick);
            // 
            // bbtnActivateOrder
            // 
            this.bbtnActivateOrder.Caption = "Activate Order";
            this.bbtnActivateOrder.Id = 5;
            this.bbtnActivateOrder.ImageUri.Uri = "Apply";
            this.bbtnActivateOrder.Name = "bbtnActivateOrder";
            this.bbtnActivateOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnActivateOrder_ItemClick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "delete_16x16.png");
            this.imageCollection1.InsertGalleryImage("apply_16x16.png", "office2013/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/apply_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "apply_16x16.png");
            // 
            // bsOrders
            // 
            this.bsOrders.DataSource = typeof(BRANERENOrderHeader);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.dlcMain);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(834, 28);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(313, 478);
            this.panelControl3.TabIndex = 2;
            // 
            // dlcMain
            // 
            this.dlcMain.Controls.Add(this.labelControl13);
            this.dlcMain.Controls.Add(this.ECOMReferenceNumberTextEdit);
            this.dlcMain.Controls.Add(this.btnViewInvoice);
            this.dlcMain.Controls.Add(this.ApprovedByTextEdit);
            this.dlcMain.Controls.Add(this.InvoicedCheckEdit);
            this.dlcMain.Controls.Add(this.InvoiceNumberTextEdit);
            this.dlcMain.Controls.Add(this.IsPaidCheckEdit);
            this.dlcMain.Controls.Add(this.PaymentMethodTextEdit);
            this.dlcMain.Controls.Add(this.PaymentReferenceTextEdit);
            this.dlcMain.Controls.Add(this.CardHolderNameTextEdit);
            this.dlcMain.Controls.Add(this.CardTypeTextEdit);
            this.dlcMain.Controls.Add(this.ExpiryDateMonthTextEdit);
            this.dlcMain.Controls.Add(this.ExpiryDateYearTextEdit);
            this.dlcMain.Controls.Add(this.SecurityCodeTextEdit);
            this.dlcMain.Controls.Add(this.PaidDateDateEdit);
            this.dlcMain.Controls.Add(this.ApprovedDateDateEdit);
            this.dlcMain.Controls.Add(this.DispatchedCheckEdit);
            this.dlcMain.Controls.Add(this.DispatchedByTextEdit);
            this.dlcMain.Controls.Add(this.DeliverToTextEdit);
            this.dlcMain.Controls.Add(this.DeliveryDateTextEdit);
            this.dlcMain.Controls.Add(this.DelSpecsTextEdit);
            this.dlcMain.Controls.Add(this.TrackingNumberTextEdit);
            this.dlcMain.Controls.Add(this.CardNumberTextEdit);
            this.InitializeOrderLayout();
            InitializeDetailTabs();
            InitializeShippingTabs();
        }

    
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtFromDate;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraWaitForm.ProgressPanel pgLoadingOrders;
        private DevExpress.XtraGrid.GridControl gcOrders;
        private System.Windows.Forms.BindingSource bsOrdersList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colECOMID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaid;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox icbPaid;
        private DevExpress.Utils.ImageCollection SDStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox icbDisp;
        private DevExpress.XtraGrid.Columns.GridColumn colECOMReferenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colDispatched;
        private DevExpress.XtraGrid.Columns.GridColumn colWarning;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox icbWarning;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelled;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.RadioGroup rgFilter;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbtnEditPaymentStatus;
        private DevExpress.XtraBars.BarButtonItem bbtnCreateInvoice;
        private DevExpress.XtraBars.BarButtonItem bbtnDispatchOrder;
        private DevExpress.XtraBars.BarButtonItem bbtnReprintDispLabel;
        private DevExpress.XtraBars.BarButtonItem bbtnCancelOrder;
        private DevExpress.XtraBars.BarButtonItem bbtnActivateOrder;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.BindingSource bsOrders;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraDataLayout.DataLayoutControl dlcMain;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit ECOMReferenceNumberTextEdit;
        private DevExpress.XtraEditors.SimpleButton btnViewInvoice;
        private DevExpress.XtraEditors.TextEdit ApprovedByTextEdit;
        private DevExpress.XtraEditors.CheckEdit InvoicedCheckEdit;
        private DevExpress.XtraEditors.TextEdit InvoiceNumberTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsPaidCheckEdit;
        private DevExpress.XtraEditors.TextEdit PaymentMethodTextEdit;
        private DevExpress.XtraEditors.TextEdit PaymentReferenceTextEdit;
        private DevExpress.XtraEditors.TextEdit CardHolderNameTextEdit;
        private System.Windows.Forms.BindingSource bsPaymentInfo;
        private DevExpress.XtraEditors.TextEdit CardTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit ExpiryDateMonthTextEdit;
        private DevExpress.XtraEditors.TextEdit ExpiryDateYearTextEdit;
        private DevExpress.XtraEditors.TextEdit SecurityCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit PaidDateDateEdit;
        private DevExpress.XtraEditors.TextEdit ApprovedDateDateEdit;
        private DevExpress.XtraEditors.CheckEdit DispatchedCheckEdit;
        private DevExpress.XtraEditors.TextEdit DispatchedByTextEdit;
        private DevExpress.XtraEditors.TextEdit DeliverToTextEdit;
        private DevExpress.XtraEditors.TextEdit DeliveryDateTextEdit;
        private DevExpress.XtraEditors.TextEdit DelSpecsTextEdit;
        private DevExpress.XtraEditors.TextEdit TrackingNumberTextEdit;
        private DevExpress.XtraEditors.MemoExEdit CardNumberTextEdit;
        private DevExpress.XtraEditors.LookUpEdit OrderStatusTextEdit;
        private System.Windows.Forms.BindingSource bsOrderStatusList;
        private DevExpress.XtraEditors.ComboBoxEdit CourierOptionTextEdit;
        private DevExpress.XtraEditors.TextEdit CourierUsedTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForECOMReferenceNumber;
        private DevExpress.XtraLayout.LayoutControlGroup lcgMain;
        private DevExpress.XtraLayout.LayoutControlGroup lcgInvoice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderStatus;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInvoiced;
        private DevExpress.XtraLayout.LayoutControlItem ItemForApprovedDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForApprovedBy;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsPaid;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPaidDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPaymentMethod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPaymentReference;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInvoiceNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPayments;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCardHolderName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCardNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCardType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExpiryDateMonth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExpiryDateYear;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSecurityCode;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDelivery;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDispatched;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDispatchedBy;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeliverTo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeliveryDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDelSpecs;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCourierUsed;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTrackingNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCourierOption;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblMailing;
        private DevExpress.XtraEditors.CheckEdit chkDocsReceived;
        private DevExpress.XtraEditors.CheckEdit chkDocsRequired;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.SimpleButton btnUpdateOrder;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsOrderLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLineItems;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colSKU;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn coltotal_price;
        private DevExpress.XtraEditors.SimpleButton btnPreviewOrder;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.MemoEdit textEdit21;
        private DevExpress.XtraEditors.ComboBoxEdit textEdit38;
        private DevExpress.XtraEditors.ComboBoxEdit textEdit39;
        private DevExpress.XtraEditors.LookUpEdit textEdit26;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private System.Windows.Forms.BindingSource bsClients;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl6;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit textEdit30;
        private System.Windows.Forms.BindingSource bsBillingDetail;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit textEdit31;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit textEdit32;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit textEdit34;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit textEdit35;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.TextEdit textEdit36;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit textEdit37;
        private DevExpress.XtraEditors.DataNavigator dnBilling;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl5;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        private System.Windows.Forms.BindingSource bsShippingDetail;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.DataNavigator dnShipping;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl7;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private System.Windows.Forms.BindingSource bsShippingAddress;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textEdit25;
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private DevExpress.XtraBars.PopupMenu pmOrderProcessing;
        private System.Windows.Forms.Timer tmrUpdate;
        private System.ComponentModel.BackgroundWorker bgwLoadingOrders;
        private System.ComponentModel.BackgroundWorker bgwMailInvoice;
    }
}
