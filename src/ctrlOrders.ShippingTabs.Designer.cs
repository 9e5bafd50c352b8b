namespace TelviVan
{
    public partial class ctrlOrders
    {
        private void InitializeShippingTabs()
        {
            this.textEdit29.Properties.ReadOnly = true;
            this.textEdit29.Size = new System.Drawing.Size(147, 20);
            this.textEdit29.TabIndex = 17;
            // 
            // bsShippingDetail
            // 
            this.bsShippingDetail.DataSource = typeof(BRANERENShippingDetail);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(234, 87);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(66, 13);
            this.labelControl30.TabIndex = 14;
            this.labelControl30.Text = "Work Contact";
            // 
            // textEdit28
            // 
            this.textEdit28.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingDetail, "per_telnr_work", true));
            this.textEdit28.Location = new System.Drawing.Point(306, 84);
            this.textEdit28.Name = "textEdit28";
            this.textEdit28.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit28.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit28.Properties.ReadOnly = true;
            this.textEdit28.Size = new System.Drawing.Size(103, 20);
            this.textEdit28.TabIndex = 15;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(7, 87);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(68, 13);
            this.labelControl20.TabIndex = 12;
            this.labelControl20.Text = "Home Contact";
            // 
            // textEdit19
            // 
            this.textEdit19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingDetail, "per_telnr_home", true));
            this.textEdit19.Location = new System.Drawing.Point(81, 84);
            this.textEdit19.Name = "textEdit19";
            this.textEdit19.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit19.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit19.Properties.ReadOnly = true;
            this.textEdit19.Size = new System.Drawing.Size(147, 20);
            this.textEdit19.TabIndex = 13;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(51, 61);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(24, 13);
            this.labelControl19.TabIndex = 10;
            this.labelControl19.Text = "eMail";
            // 
            // textEdit18
            // 
            this.textEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingDetail, "per_email", true));
            this.textEdit18.Location = new System.Drawing.Point(81, 58);
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit18.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit18.Properties.ReadOnly = true;
            this.textEdit18.Size = new System.Drawing.Size(328, 20);
            this.textEdit18.TabIndex = 11;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(9, 35);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(66, 13);
            this.labelControl16.TabIndex = 8;
            this.labelControl16.Text = "Trading Name";
            // 
            // textEdit15
            // 
            this.textEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingDetail, "per_tradingname", true));
            this.textEdit15.Location = new System.Drawing.Point(81, 32);
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit15.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit15.Properties.ReadOnly = true;
            this.textEdit15.Size = new System.Drawing.Size(328, 20);
            this.textEdit15.TabIndex = 9;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(178, 9);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(50, 13);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "Last Name";
            // 
            // textEdit11
            // 
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingDetail, "per_lastname", true));
            this.textEdit11.Location = new System.Drawing.Point(234, 6);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit11.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit11.Properties.ReadOnly = true;
            this.textEdit11.Size = new System.Drawing.Size(175, 20);
            this.textEdit11.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(24, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(51, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "First Name";
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingDetail, "per_firstname", true));
            this.textEdit6.Location = new System.Drawing.Point(81, 6);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit6.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(84, 20);
            this.textEdit6.TabIndex = 5;
            // 
            // dnShipping
            // 
            this.dnShipping.Buttons.Append.Enabled = false;
            this.dnShipping.Buttons.Append.Visible = false;
            this.dnShipping.Buttons.CancelEdit.Enabled = false;
            this.dnShipping.Buttons.CancelEdit.Visible = false;
            this.dnShipping.Buttons.EndEdit.Enabled = false;
            this.dnShipping.Buttons.EndEdit.Visible = false;
            this.dnShipping.Buttons.Remove.Enabled = false;
            this.dnShipping.Buttons.Remove.Visible = false;
            this.dnShipping.DataSource = this.bsShippingDetail;
            this.dnShipping.Dock = System.Windows.Forms.DockStyle.Top;
            this.dnShipping.Location = new System.Drawing.Point(2, 20);
            this.dnShipping.Name = "dnShipping";
            this.dnShipping.Size = new System.Drawing.Size(461, 24);
            this.dnShipping.TabIndex = 0;
            this.dnShipping.Text = "dataNavigator1";
            // 
            // groupControl3
            // 
            this.groupControl3.AutoSize = true;
            this.groupControl3.Controls.Add(this.xtraScrollableControl7);
            this.groupControl3.Controls.Add(this.dataNavigator1);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(465, 249);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "Shipping Address";
            // 
            // xtraScrollableControl7
            // 
            this.xtraScrollableControl7.Controls.Add(this.labelControl23);
            this.xtraScrollableControl7.Controls.Add(this.textEdit22);
            this.xtraScrollableControl7.Controls.Add(this.labelControl4);
            this.xtraScrollableControl7.Controls.Add(this.textEdit3);
            this.xtraScrollableControl7.Controls.Add(this.labelControl3);
            this.xtraScrollableControl7.Controls.Add(this.textEdit2);
            this.xtraScrollableControl7.Controls.Add(this.labelControl2);
            this.xtraScrollableControl7.Controls.Add(this.textEdit1);
            this.xtraScrollableControl7.Controls.Add(this.labelControl26);
            this.xtraScrollableControl7.Controls.Add(this.textEdit25);
            this.xtraScrollableControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl7.Location = new System.Drawing.Point(2, 47);
            this.xtraScrollableControl7.Name = "xtraScrollableControl7";
            this.xtraScrollableControl7.Size = new System.Drawing.Size(461, 200);
            this.xtraScrollableControl7.TabIndex = 1;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(36, 111);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(42, 13);
            this.labelControl23.TabIndex = 16;
            this.labelControl23.Text = "PO Code";
            // 
            // textEdit22
            // 
            this.textEdit22.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingAddress, "add_postal_code", true));
            this.textEdit22.Location = new System.Drawing.Point(81, 109);
            this.textEdit22.Name = "textEdit22";
            this.textEdit22.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit22.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit22.Properties.ReadOnly = true;
            this.textEdit22.Size = new System.Drawing.Size(84, 20);
            this.textEdit22.TabIndex = 17;
            // 
            // bsShippingAddress
            // 
            this.bsShippingAddress.DataSource = typeof(BRANERENShippingAddress);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(27, 87);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Address 4";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingAddress, "add_line4", true));
            this.textEdit3.Location = new System.Drawing.Point(81, 84);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(328, 20);
            this.textEdit3.TabIndex = 15;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(27, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Address 3";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingAddress, "add_line3", true));
            this.textEdit2.Location = new System.Drawing.Point(81, 60);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(328, 20);
            this.textEdit2.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(27, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Address 2";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingAddress, "add_line2", true));
            this.textEdit1.Location = new System.Drawing.Point(81, 36);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(328, 20);
            this.textEdit1.TabIndex = 11;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(27, 14);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 13);
            this.labelControl26.TabIndex = 8;
            this.labelControl26.Text = "Address 1";
            // 
            // textEdit25
            // 
            this.textEdit25.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsShippingAddress, "add_line1", true));
            this.textEdit25.Location = new System.Drawing.Point(81, 11);
            this.textEdit25.Name = "textEdit25";
            this.textEdit25.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit25.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit25.Properties.ReadOnly = true;
            this.textEdit25.Size = new System.Drawing.Size(328, 20);
            this.textEdit25.TabIndex = 9;
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Buttons.Append.Enabled = false;
            this.dataNavigator1.Buttons.Append.Visible = false;
            this.dataNavigator1.Buttons.CancelEdit.Enabled = false;
            this.dataNavigator1.Buttons.CancelEdit.Visible = false;
            this.dataNavigator1.Buttons.EndEdit.Enabled = false;
            this.dataNavigator1.Buttons.EndEdit.Visible = false;
            this.dataNavigator1.Buttons.Remove.Enabled = false;
            this.dataNavigator1.Buttons.Remove.Visible = false;
            this.dataNavigator1.DataSource = this.bsShippingAddress;
            this.dataNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataNavigator1.Location = new System.Drawing.Point(2, 23);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new System.Drawing.Size(461, 24);
            this.dataNavigator1.TabIndex = 0;
            this.dataNavigator1.Text = "dataNavigator1";
            //
            // pmOrderProcessing
            // 
            this.pmOrderProcessing.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnEditPaymentStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCreateInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDispatchOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnReprintDispLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCancelOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnActivateOrder)});
            this.pmOrderProcessing.Manager = this.barManager1;
            this.pmOrderProcessing.Name = "pmOrderProcessing";

            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Interval = 900000;
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 
            // bgwLoadingOrders
            // 
            this.bgwLoadingOrders.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadingOrders_DoWork);
            this.bgwLoadingOrders.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadingOrders_RunWorkerCompleted);
            // 
            // bgwMailInvoice
            // 
            this.bgwMailInvoice.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMailInvoice_DoWork);
            this.bgwMailInvoice.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMailInvoice_RunWorkerCompleted);
            // 
            // ctrlOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ctrlOrders";
            this.Size = new System.Drawing.Size(1147, 506);
            this.Load += new System.EventHandler(this.ctrlOrders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdersList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SDStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbDisp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dlcMain)).EndInit();
            this.dlcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ECOMReferenceNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApprovedByTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoicedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsPaidCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentMethodTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentReferenceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardHolderNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiryDateMonthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiryDateYearTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecurityCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaidDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApprovedDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispatchedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DispatchedByTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliverToTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DelSpecsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackingNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderStatusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderStatusList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CourierOptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CourierUsedTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForECOMReferenceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForApprovedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForApprovedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaidDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaymentMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaymentReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCardHolderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCardNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCardType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExpiryDateMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExpiryDateYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSecurityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispatched)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDispatchedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliverTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDelSpecs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCourierUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTrackingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCourierOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            this.xtraScrollableControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDocsReceived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDocsRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLineItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit38.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit39.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit26.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraScrollableControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.xtraScrollableControl6.ResumeLayout(false);
            this.xtraScrollableControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillingDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit37.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.xtraScrollableControl5.ResumeLayout(false);
            this.xtraScrollableControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsShippingDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.xtraScrollableControl7.ResumeLayout(false);
            this.xtraScrollableControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsShippingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmOrderProcessing)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
