using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Drawing;

namespace TelviVan
{
    public partial class ctrlOrders : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Binds the order, client, billing and shipping tabs. The lines grid follows the current
        /// order via bsOrderLines. Only instructions, shipping option, order type and status stay
        /// editable; status stores the list's index, not its text.
        /// </summary>
        private void InitializeDetailTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlOrders));
            this.lblMailing.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblMailing.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMailing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMailing.Location = new System.Drawing.Point(2, 2);
            this.lblMailing.Name = "lblMailing";
            this.lblMailing.Size = new System.Drawing.Size(482, 21);
            this.lblMailing.TabIndex = 19;
            this.lblMailing.Text = "...";
            this.chkDocsReceived.CausesValidation = false;
            this.chkDocsReceived.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "DocumentsReceived", true));
            this.chkDocsReceived.Location = new System.Drawing.Point(221, 82);
            this.chkDocsReceived.MenuManager = this.barManager1;
            this.chkDocsReceived.Name = "chkDocsReceived";
            this.chkDocsReceived.Properties.Caption = "Documents Received";
            this.chkDocsReceived.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkDocsReceived.Properties.ReadOnly = true;
            this.chkDocsReceived.Size = new System.Drawing.Size(135, 19);
            this.chkDocsReceived.TabIndex = 65;
            // 
            // chkDocsRequired
            // 
            this.chkDocsRequired.CausesValidation = false;
            this.chkDocsRequired.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "DocumentsRequired", true));
            this.chkDocsRequired.Location = new System.Drawing.Point(91, 82);
            this.chkDocsRequired.MenuManager = this.barManager1;
            this.chkDocsRequired.Name = "chkDocsRequired";
            this.chkDocsRequired.Properties.Caption = "Documents Required";
            this.chkDocsRequired.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkDocsRequired.Properties.ReadOnly = true;
            this.chkDocsRequired.Size = new System.Drawing.Size(135, 19);
            this.chkDocsRequired.TabIndex = 64;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(21, 375);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 63;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(31, 33);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(55, 13);
            this.labelControl43.TabIndex = 61;
            this.labelControl43.Text = "Order Type";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(217, 32);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(75, 13);
            this.labelControl40.TabIndex = 59;
            this.labelControl40.Text = "Shipping Option";
            // 
            // btnUpdateOrder
            // 
            this.btnUpdateOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateOrder.Image")));
            this.btnUpdateOrder.Location = new System.Drawing.Point(185, 364);
            this.btnUpdateOrder.Name = "btnUpdateOrder";
            this.btnUpdateOrder.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateOrder.TabIndex = 58;
            this.btnUpdateOrder.Text = "Update";
            this.btnUpdateOrder.Click += new System.EventHandler(this.btnUpdateOrder_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsOrderLines;
            this.gridControl1.Location = new System.Drawing.Point(13, 109);
            this.gridControl1.MainView = this.gvLineItems;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnViewInventory});
            this.gridControl1.Size = new System.Drawing.Size(472, 162);
            this.gridControl1.TabIndex = 57;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLineItems});
            // 
            // bsOrderLines
            // 
            this.bsOrderLines.DataMember = "BRANERENOrderLines";
            this.bsOrderLines.DataSource = this.bsOrders;
            // 
            // gvLineItems
            // 
            this.gvLineItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colOrderId,
            this.colProductId,
            this.colSKU,
            this.colDescription,
            this.colQuantity,
            this.colUnitPrice,
            this.coltotal_price});
            this.gvLineItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLineItems.GridControl = this.gridControl1;
            this.gvLineItems.Name = "gvLineItems";
            this.gvLineItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvLineItems.OptionsView.EnableAppearanceEvenRow = true;
            this.gvLineItems.OptionsView.EnableAppearanceOddRow = true;
            this.gvLineItems.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "ID";
            this.colId.Name = "colId";
            // 
            // colOrderId
            // 
            this.colOrderId.FieldName = "order_id";
            this.colOrderId.Name = "colOrderId";
            // 
            // colProductId
            // 
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            // 
            // colSKU
            // 
            this.colSKU.Caption = "Itemcode";
            this.colSKU.ColumnEdit = this.bbtnViewInventory;
            this.colSKU.FieldName = "company_product_key";
            this.colSKU.Name = "colSKU";
            this.colSKU.OptionsColumn.AllowSize = false;
            this.colSKU.OptionsColumn.FixedWidth = true;
            this.colSKU.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colSKU.Visible = true;
            this.colSKU.VisibleIndex = 0;
            this.colSKU.Width = 100;
            // 
            // bbtnViewInventory
            // 
            this.bbtnViewInventory.AutoHeight = false;
            this.bbtnViewInventory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnViewInventory.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnViewInventory.Name = "bbtnViewInventory";
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "product_name";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowFocus = false;
            this.colDescription.OptionsColumn.AllowMove = false;
            this.colDescription.OptionsColumn.AllowSize = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 227;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty";
            this.colQuantity.DisplayFormat.FormatString = "{0:N0}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "qty";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.AllowFocus = false;
            this.colQuantity.OptionsColumn.AllowMove = false;
            this.colQuantity.OptionsColumn.AllowSize = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            this.colQuantity.Width = 50;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.Caption = "Unit Price";
            this.colUnitPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.FieldName = "price_per_unit";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.AllowEdit = false;
            this.colUnitPrice.OptionsColumn.AllowFocus = false;
            this.colUnitPrice.OptionsColumn.AllowMove = false;
            this.colUnitPrice.OptionsColumn.AllowSize = false;
            this.colUnitPrice.OptionsColumn.FixedWidth = true;
            this.colUnitPrice.OptionsColumn.ReadOnly = true;
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 3;
            // 
            // coltotal_price
            // 
            this.coltotal_price.Caption = "Total";
            this.coltotal_price.DisplayFormat.FormatString = "{0:N2}";
            this.coltotal_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotal_price.FieldName = "total_price";
            this.coltotal_price.Name = "coltotal_price";
            this.coltotal_price.OptionsColumn.AllowEdit = false;
            this.coltotal_price.OptionsColumn.AllowFocus = false;
            this.coltotal_price.OptionsColumn.AllowSize = false;
            this.coltotal_price.OptionsColumn.FixedWidth = true;
            this.coltotal_price.OptionsColumn.ReadOnly = true;
            this.coltotal_price.Visible = true;
            this.coltotal_price.VisibleIndex = 4;
            // 
            // btnPreviewOrder
            // 
            this.btnPreviewOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviewOrder.Image")));
            this.btnPreviewOrder.Location = new System.Drawing.Point(411, 364);
            this.btnPreviewOrder.Name = "btnPreviewOrder";
            this.btnPreviewOrder.Size = new System.Drawing.Size(75, 22);
            this.btnPreviewOrder.TabIndex = 3;
            this.btnPreviewOrder.Text = "Preview";
            this.btnPreviewOrder.Click += new System.EventHandler(this.btnPreviewOrder_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(372, 340);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(37, 13);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "Amount";
            // 
            // textEdit12
            // 
            this.textEdit12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrders, "OrderAmountExVat", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N2"));
            this.textEdit12.Location = new System.Drawing.Point(414, 285);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit12.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit12.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit12.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit12.Properties.ReadOnly = true;
            this.textEdit12.Size = new System.Drawing.Size(71, 20);
            this.textEdit12.TabIndex = 32;
            // 
            // textEdit16
            // 
            this.textEdit16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrders, "total_price", true));
            this.textEdit16.Location = new System.Drawing.Point(415, 337);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit16.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit16.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit16.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit16.Properties.ReadOnly = true;
            this.textEdit16.Size = new System.Drawing.Size(71, 20);
            this.textEdit16.TabIndex = 5;
            // 
            // textEdit17
            // 
            this.textEdit17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrders, "ItemsCount", true));
            this.textEdit17.Location = new System.Drawing.Point(313, 285);
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit17.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit17.Properties.ReadOnly = true;
            this.textEdit17.Size = new System.Drawing.Size(35, 20);
            this.textEdit17.TabIndex = 15;
            // 
            // textEdit20
            // 
            this.textEdit20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrders, "OrderDate", true));
            this.textEdit20.Location = new System.Drawing.Point(91, 4);
            this.textEdit20.Name = "textEdit20";
            this.textEdit20.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit20.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit20.Properties.ReadOnly = true;
            this.textEdit20.Size = new System.Drawing.Size(135, 20);
            this.textEdit20.TabIndex = 3;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(62, 7);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(23, 13);
            this.labelControl18.TabIndex = 2;
            this.labelControl18.Text = "Date";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(13, 277);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(93, 13);
            this.labelControl21.TabIndex = 45;
            this.labelControl21.Text = "Special Instructions";
            // 
            // textEdit23
            // 
            this.textEdit23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrders, "ShippingTotal", true));
            this.textEdit23.Location = new System.Drawing.Point(414, 311);
            this.textEdit23.Name = "textEdit23";
            this.textEdit23.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit23.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit23.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit23.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit23.Properties.ReadOnly = true;
            this.textEdit23.Size = new System.Drawing.Size(71, 20);
            this.textEdit23.TabIndex = 48;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(244, 6);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(50, 13);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "Reference";
            // 
            // textEdit24
            // 
            this.textEdit24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrders, "order_number", true));
            this.textEdit24.Location = new System.Drawing.Point(299, 4);
            this.textEdit24.Name = "textEdit24";
            this.textEdit24.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit24.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit24.Properties.ReadOnly = true;
            this.textEdit24.Size = new System.Drawing.Size(113, 20);
            this.textEdit24.TabIndex = 1;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(368, 314);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(40, 13);
            this.labelControl24.TabIndex = 47;
            this.labelControl24.Text = "Shipping";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(389, 288);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(19, 13);
            this.labelControl25.TabIndex = 31;
            this.labelControl25.Text = "Excl";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(280, 288);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(27, 13);
            this.labelControl27.TabIndex = 14;
            this.labelControl27.Text = "Items";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(50, 59);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(31, 13);
            this.labelControl29.TabIndex = 18;
            this.labelControl29.Text = "Status";
            // 
            // textEdit21
            // 
            this.textEdit21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOrders, "SpecialInstructions", true));
            this.textEdit21.Location = new System.Drawing.Point(13, 296);
            this.textEdit21.Name = "textEdit21";
            this.textEdit21.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit21.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit21.Size = new System.Drawing.Size(247, 64);
            this.textEdit21.TabIndex = 46;
            // 
            // textEdit38
            // 
            this.textEdit38.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "ShippingOption", true));
            this.textEdit38.EditValue = "Collection";
            this.textEdit38.Location = new System.Drawing.Point(299, 30);
            this.textEdit38.Name = "textEdit38";
            this.textEdit38.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit38.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit38.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit38.Properties.DropDownRows = 2;
            this.textEdit38.Properties.Items.AddRange(new object[] {
            "Collection",
            "Courier"});
            this.textEdit38.Properties.Sorted = true;
            this.textEdit38.Size = new System.Drawing.Size(113, 20);
            this.textEdit38.TabIndex = 60;
            // 
            // textEdit39
            // 
            this.textEdit39.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "OrderType", true));
            this.textEdit39.EditValue = "General";
            this.textEdit39.Location = new System.Drawing.Point(91, 30);
            this.textEdit39.Name = "textEdit39";
            this.textEdit39.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit39.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit39.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit39.Properties.DropDownRows = 2;
            this.textEdit39.Properties.Items.AddRange(new object[] {
            "General",
            "Legal"});
            this.textEdit39.Size = new System.Drawing.Size(112, 20);
            this.textEdit39.TabIndex = 62;
            // 
            // textEdit26
            // 
            this.textEdit26.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsOrders, "OrderStatus", true));
            this.textEdit26.EditValue = 100;
            this.textEdit26.Location = new System.Drawing.Point(91, 56);
            this.textEdit26.Name = "textEdit26";
            this.textEdit26.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit26.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit26.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit26.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "Status")});
            this.textEdit26.Properties.DataSource = this.bsOrderStatusList;
            this.textEdit26.Properties.DisplayMember = "value";
            this.textEdit26.Properties.ValueMember = "index";
            this.textEdit26.Size = new System.Drawing.Size(321, 20);
            this.textEdit26.TabIndex = 19;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.xtraScrollableControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(465, 447);
            this.xtraTabPage2.Text = "Client Detail";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.textEdit14);
            this.xtraScrollableControl1.Controls.Add(this.labelControl15);
            this.xtraScrollableControl1.Controls.Add(this.textEdit13);
            this.xtraScrollableControl1.Controls.Add(this.labelControl14);
            this.xtraScrollableControl1.Controls.Add(this.labelControl5);
            this.xtraScrollableControl1.Controls.Add(this.textEdit4);
            this.xtraScrollableControl1.Controls.Add(this.labelControl6);
            this.xtraScrollableControl1.Controls.Add(this.textEdit5);
            this.xtraScrollableControl1.Controls.Add(this.textEdit10);
            this.xtraScrollableControl1.Controls.Add(this.labelControl11);
            this.xtraScrollableControl1.Controls.Add(this.labelControl8);
            this.xtraScrollableControl1.Controls.Add(this.textEdit9);
            this.xtraScrollableControl1.Controls.Add(this.textEdit7);
            this.xtraScrollableControl1.Controls.Add(this.labelControl10);
            this.xtraScrollableControl1.Controls.Add(this.labelControl9);
            this.xtraScrollableControl1.Controls.Add(this.textEdit8);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(465, 447);
            this.xtraScrollableControl1.TabIndex = 36;
            // 
            // textEdit14
            // 
            this.textEdit14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsClients, "client_contactnumber", true));
            this.textEdit14.Location = new System.Drawing.Point(102, 195);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit14.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit14.Properties.ReadOnly = true;
            this.textEdit14.Size = new System.Drawing.Size(249, 20);
            this.textEdit14.TabIndex = 23;
            // 
            // bsClients
            // 
            this.bsClients.DataSource = typeof(BRANERENClient);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(18, 198);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(78, 13);
            this.labelControl15.TabIndex = 22;
            this.labelControl15.Text = "Contact Number";
            // 
            // textEdit13
            // 
            this.textEdit13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsClients, "client_email", true));
            this.textEdit13.Location = new System.Drawing.Point(102, 169);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit13.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit13.Properties.ReadOnly = true;
            this.textEdit13.Size = new System.Drawing.Size(249, 20);
            this.textEdit13.TabIndex = 21;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(72, 172);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 13);
            this.labelControl14.TabIndex = 20;
            this.labelControl14.Text = "EMail";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(46, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "First Name";
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsClients, "client_firstname", true));
            this.textEdit4.Location = new System.Drawing.Point(102, 12);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit4.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(100, 20);
            this.textEdit4.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(46, 43);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Last Name";
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsClients, "client_lastname", true));
            this.textEdit5.Location = new System.Drawing.Point(102, 38);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(249, 20);
            this.textEdit5.TabIndex = 5;
            // 
            // textEdit10
            // 
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsClients, "CityName", true));
            this.textEdit10.Location = new System.Drawing.Point(102, 117);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit10.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit10.Properties.ReadOnly = true;
            this.textEdit10.Size = new System.Drawing.Size(156, 20);
            this.textEdit10.TabIndex = 15;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(77, 120);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(19, 13);
            this.labelControl11.TabIndex = 14;
            this.labelControl11.Text = "City";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(57, 68);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(39, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Address";
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsClients, "PostalCode", true));
            this.textEdit9.Location = new System.Drawing.Point(102, 143);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit9.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit9.Properties.ReadOnly = true;
            this.textEdit9.Size = new System.Drawing.Size(156, 20);
            this.textEdit9.TabIndex = 13;
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsClients, "Address", true));
            this.textEdit7.Location = new System.Drawing.Point(102, 65);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit7.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(249, 20);
            this.textEdit7.TabIndex = 9;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(39, 146);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(57, 13);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "Postal Code";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(62, 94);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(34, 13);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "Suburb";
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsClients, "Suburb", true));
            this.textEdit8.Location = new System.Drawing.Point(102, 91);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit8.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit8.Properties.ReadOnly = true;
            this.textEdit8.Size = new System.Drawing.Size(156, 20);
            this.textEdit8.TabIndex = 11;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.xtraScrollableControl4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(465, 447);
            this.xtraTabPage3.Text = "Billing Detail";
            // 
            // xtraScrollableControl4
            // 
            this.xtraScrollableControl4.Controls.Add(this.splitContainerControl1);
            this.xtraScrollableControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl4.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl4.Name = "xtraScrollableControl4";
            this.xtraScrollableControl4.Size = new System.Drawing.Size(465, 447);
            this.xtraScrollableControl4.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(465, 447);
            this.splitContainerControl1.SplitterPosition = 236;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.AutoSize = true;
            this.groupControl2.Controls.Add(this.xtraScrollableControl6);
            this.groupControl2.Controls.Add(this.dnBilling);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(465, 202);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Billing Detail";
            // 
            // xtraScrollableControl6
            // 
            this.xtraScrollableControl6.Controls.Add(this.labelControl32);
            this.xtraScrollableControl6.Controls.Add(this.textEdit30);
            this.xtraScrollableControl6.Controls.Add(this.labelControl33);
            this.xtraScrollableControl6.Controls.Add(this.textEdit31);
            this.xtraScrollableControl6.Controls.Add(this.labelControl35);
            this.xtraScrollableControl6.Controls.Add(this.textEdit32);
            this.xtraScrollableControl6.Controls.Add(this.labelControl36);
            this.xtraScrollableControl6.Controls.Add(this.textEdit34);
            this.xtraScrollableControl6.Controls.Add(this.labelControl37);
            this.xtraScrollableControl6.Controls.Add(this.textEdit35);
            this.xtraScrollableControl6.Controls.Add(this.labelControl38);
            this.xtraScrollableControl6.Controls.Add(this.textEdit36);
            this.xtraScrollableControl6.Controls.Add(this.labelControl39);
            this.xtraScrollableControl6.Controls.Add(this.textEdit37);
            this.xtraScrollableControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl6.Location = new System.Drawing.Point(2, 44);
            this.xtraScrollableControl6.Name = "xtraScrollableControl6";
            this.xtraScrollableControl6.Size = new System.Drawing.Size(461, 156);
            this.xtraScrollableControl6.TabIndex = 2;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(7, 119);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(69, 13);
            this.labelControl32.TabIndex = 30;
            this.labelControl32.Text = "Other Contact";
            // 
            // textEdit30
            // 
            this.textEdit30.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillingDetail, "per_telnr_alt", true));
            this.textEdit30.Location = new System.Drawing.Point(81, 116);
            this.textEdit30.Name = "textEdit30";
            this.textEdit30.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit30.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit30.Properties.ReadOnly = true;
            this.textEdit30.Size = new System.Drawing.Size(147, 20);
            this.textEdit30.TabIndex = 31;
            // 
            // bsBillingDetail
            // 
            this.bsBillingDetail.DataSource = typeof(BRANERENBillingDetail);
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(234, 93);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(66, 13);
            this.labelControl33.TabIndex = 28;
            this.labelControl33.Text = "Work Contact";
            // 
            // textEdit31
            // 
            this.textEdit31.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillingDetail, "per_telnr_work", true));
            this.textEdit31.Location = new System.Drawing.Point(308, 90);
            this.textEdit31.Name = "textEdit31";
            this.textEdit31.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit31.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit31.Properties.ReadOnly = true;
            this.textEdit31.Size = new System.Drawing.Size(102, 20);
            this.textEdit31.TabIndex = 29;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(7, 93);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(68, 13);
            this.labelControl35.TabIndex = 26;
            this.labelControl35.Text = "Home Contact";
            // 
            // textEdit32
            // 
            this.textEdit32.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillingDetail, "per_telnr_home", true));
            this.textEdit32.Location = new System.Drawing.Point(81, 90);
            this.textEdit32.Name = "textEdit32";
            this.textEdit32.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit32.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit32.Properties.ReadOnly = true;
            this.textEdit32.Size = new System.Drawing.Size(147, 20);
            this.textEdit32.TabIndex = 27;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(51, 67);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(24, 13);
            this.labelControl36.TabIndex = 24;
            this.labelControl36.Text = "eMail";
            // 
            // textEdit34
            // 
            this.textEdit34.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillingDetail, "per_email", true));
            this.textEdit34.Location = new System.Drawing.Point(81, 64);
            this.textEdit34.Name = "textEdit34";
            this.textEdit34.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit34.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit34.Properties.ReadOnly = true;
            this.textEdit34.Size = new System.Drawing.Size(329, 20);
            this.textEdit34.TabIndex = 25;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(9, 41);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(66, 13);
            this.labelControl37.TabIndex = 22;
            this.labelControl37.Text = "Trading Name";
            // 
            // textEdit35
            // 
            this.textEdit35.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillingDetail, "per_tradingname", true));
            this.textEdit35.Location = new System.Drawing.Point(81, 38);
            this.textEdit35.Name = "textEdit35";
            this.textEdit35.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit35.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit35.Properties.ReadOnly = true;
            this.textEdit35.Size = new System.Drawing.Size(329, 20);
            this.textEdit35.TabIndex = 23;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(178, 15);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(50, 13);
            this.labelControl38.TabIndex = 20;
            this.labelControl38.Text = "Last Name";
            // 
            // textEdit36
            // 
            this.textEdit36.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillingDetail, "per_lastname", true));
            this.textEdit36.Location = new System.Drawing.Point(234, 12);
            this.textEdit36.Name = "textEdit36";
            this.textEdit36.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit36.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit36.Properties.ReadOnly = true;
            this.textEdit36.Size = new System.Drawing.Size(176, 20);
            this.textEdit36.TabIndex = 21;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(24, 15);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(51, 13);
            this.labelControl39.TabIndex = 18;
            this.labelControl39.Text = "First Name";
            // 
            // textEdit37
            // 
            this.textEdit37.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillingDetail, "per_firstname", true));
            this.textEdit37.Location = new System.Drawing.Point(81, 12);
            this.textEdit37.Name = "textEdit37";
            this.textEdit37.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit37.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit37.Properties.ReadOnly = true;
            this.textEdit37.Size = new System.Drawing.Size(84, 20);
            this.textEdit37.TabIndex = 19;
            // 
            // dnBilling
            // 
            this.dnBilling.Buttons.Append.Enabled = false;
            this.dnBilling.Buttons.Append.Visible = false;
            this.dnBilling.Buttons.CancelEdit.Enabled = false;
            this.dnBilling.Buttons.CancelEdit.Visible = false;
            this.dnBilling.Buttons.EndEdit.Enabled = false;
            this.dnBilling.Buttons.EndEdit.Visible = false;
            this.dnBilling.Buttons.Remove.Enabled = false;
            this.dnBilling.Buttons.Remove.Visible = false;
            this.dnBilling.DataSource = this.bsBillingDetail;
            this.dnBilling.Dock = System.Windows.Forms.DockStyle.Top;
            this.dnBilling.Location = new System.Drawing.Point(2, 20);
            this.dnBilling.Name = "dnBilling";
            this.dnBilling.Size = new System.Drawing.Size(461, 24);
            this.dnBilling.TabIndex = 1;
            this.dnBilling.Text = "dataNavigator1";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(465, 447);
            this.xtraTabPage4.Text = "Shipping Detail && Address";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(465, 447);
            this.splitContainerControl2.SplitterPosition = 223;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // groupControl1
            // 
            this.groupControl1.AutoSize = true;
            this.groupControl1.Controls.Add(this.xtraScrollableControl5);
            this.groupControl1.Controls.Add(this.dnShipping);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(465, 191);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Shipping Detail";
            // 
            // xtraScrollableControl5
            // 
            this.xtraScrollableControl5.Controls.Add(this.labelControl31);
            this.xtraScrollableControl5.Controls.Add(this.textEdit29);
            this.xtraScrollableControl5.Controls.Add(this.labelControl30);
            this.xtraScrollableControl5.Controls.Add(this.textEdit28);
            this.xtraScrollableControl5.Controls.Add(this.labelControl20);
            this.xtraScrollableControl5.Controls.Add(this.textEdit19);
            this.xtraScrollableControl5.Controls.Add(this.labelControl19);
            this.xtraScrollableControl5.Controls.Add(this.textEdit18);
            this.xtraScrollableControl5.Controls.Add(this.labelControl16);
            this.xtraScrollableControl5.Controls.Add(this.textEdit15);
            this.xtraScrollableControl5.Controls.Add(this.labelControl12);
            this.xtraScrollableControl5.Controls.Add(this.textEdit11);
            this.xtraScrollableControl5.Controls.Add(this.labelControl7);
            this.xtraScrollableControl5.Controls.Add(this.textEdit6);
            this.xtraScrollableControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl5.Location = new System.Drawing.Point(2, 44);
            this.xtraScrollableControl5.Name = "xtraScrollableControl5";
            this.xtraScrollableControl5.Size = new System.Drawing.Size(461, 145);
            this.xtraScrollableControl5.TabIndex = 1;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(7, 113);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(69, 13);
            this.labelControl31.TabIndex = 16;
            this.labelControl31.Text = "Other Contact";
            // 
            // textEdit29
            // 
            this.textEdit29.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingDetail, "per_telnr_alt", true));
            this.textEdit29.Location = new System.Drawing.Point(81, 110);
            this.textEdit29.Name = "textEdit29";
            this.textEdit29.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit29.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
    }
}
