namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountForm : BaseDataForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountForm));
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            this.tabPageOCS.Controls.Add(this.lblDeliveryChargePercent);
            this.tabPageOCS.Controls.Add(this.chkOnlyDeliverIfOpenOrderInvoice);
            this.tabPageOCS.Controls.Add(this.chkAllowOffScheduleDelivery);
            this.tabPageOCS.Controls.Add(this.chkHideOCSPricesInHandheld);
            this.tabPageOCS.Controls.Add(this.chkHideWarehouseProductsInHandheld);
            this.tabPageOCS.Controls.Add(this.chkHideWarehouseProductsOnWebsite);
            this.tabPageOCS.Controls.Add(this.cmbPackoutLineCode);
            this.tabPageOCS.Controls.Add(this.ultraLabel4);
            this.tabPageOCS.Controls.Add(this.txtServiceNotes);
            this.tabPageOCS.Controls.Add(this.txtOCSDeliveryNoteEmailRecipients);
            this.tabPageOCS.Controls.Add(this.chkOrderFoodByMachine);
            this.tabPageOCS.Controls.Add(this.chkExcludeFromBulkPriceUpdate);
            this.tabPageOCS.Controls.Add(this.ultraGroupBox2);
            this.tabPageOCS.Controls.Add(this.ultraGroupBox1);
            this.tabPageOCS.Controls.Add(this.chkIsPantryAccount);
            this.tabPageOCS.Controls.Add(this.chkHideOCSPricesOnWebsite);
            this.tabPageOCS.Controls.Add(this.cmbMenu);
            this.tabPageOCS.Controls.Add(this.ultraLabel5);
            this.tabPageOCS.Controls.Add(this.chkOneChargePerAccountVisit);
            this.tabPageOCS.Controls.Add(this.chkPONumberRequired);
            this.tabPageOCS.Controls.Add(this.grpMasterInvoices);
            this.tabPageOCS.Controls.Add(this.tabLocationProducts);
            this.tabPageOCS.Controls.Add(this.btnCopyLocation);
            this.tabPageOCS.Controls.Add(this.numCallScheduleDays);
            this.tabPageOCS.Controls.Add(this.lblCallScheduleDays);
            this.tabPageOCS.Controls.Add(this.txtPONumber);
            this.tabPageOCS.Controls.Add(this.lblPONumber);
            this.tabPageOCS.Controls.Add(this.chkNoDeliveryChargeForMinimumOrder);
            this.tabPageOCS.Controls.Add(this.numMinimumOrderValue);
            this.tabPageOCS.Controls.Add(this.lblMinimumOrderValue);
            this.tabPageOCS.Controls.Add(this.numDeliveryCharge);
            this.tabPageOCS.Controls.Add(this.numOCSDiscountPercent);
            this.tabPageOCS.Controls.Add(this.btnLocations);
            this.tabPageOCS.Controls.Add(this.cmbPaymentTerms);
            this.tabPageOCS.Controls.Add(this.cmbPaymentMethod);
            this.tabPageOCS.Controls.Add(this.lblPaymentMethod);
            this.tabPageOCS.Controls.Add(this.lblTerms);
            this.tabPageOCS.Controls.Add(this.dtpBillingStartDate);
            this.tabPageOCS.Controls.Add(this.lblBillingStartDate);
            this.tabPageOCS.Controls.Add(this.ultraLabel10);
            this.tabPageOCS.Controls.Add(this.cmbBackorderOption);
            this.tabPageOCS.Controls.Add(this.dtpOCSScheduleEffective);
            this.tabPageOCS.Controls.Add(this.btnCopy);
            this.tabPageOCS.Controls.Add(this.btnPrintProducts);
            this.tabPageOCS.Controls.Add(this.lblDeliveryCharge);
            this.tabPageOCS.Controls.Add(this.lblOcsDiscountPercent);
            this.tabPageOCS.Controls.Add(this.ultraLabel2);
            this.tabPageOCS.Controls.Add(this.txtOCSInvoiceEmailRecipients);
            this.tabPageOCS.Controls.Add(this.cmbPricingGroup);
            this.tabPageOCS.Controls.Add(this.cmbRoute);
            this.tabPageOCS.Controls.Add(this.lblServiceNotes);
            this.tabPageOCS.Controls.Add(this.lblCommaSeperated);
            this.tabPageOCS.Controls.Add(this.lblOCSDeliverySlipEmail);
            this.tabPageOCS.Controls.Add(this.ultraLabel8);
            this.tabPageOCS.Controls.Add(this.lblOcsScheduleEffective);
            this.tabPageOCS.Controls.Add(this.lblSchedules);
            this.tabPageOCS.Controls.Add(this.ultraLabel7);
            this.tabPageOCS.Controls.Add(this.btnRemoveProduct);
            this.tabPageOCS.Controls.Add(this.btnNewProduct);
            this.tabPageOCS.Controls.Add(this.lblOcsDiscountPercentSymbol);
            this.tabPageOCS.Controls.Add(this.lblOCSInvoiceEmail);
            resources.ApplyResources(this.tabPageOCS, "tabPageOCS");
            this.tabPageOCS.Name = "tabPageOCS";
            // 
            // ocsSchedule
            // 
            this.ocsSchedule.DeliverySchedule = ".......";
            resources.ApplyResources(this.ocsSchedule, "ocsSchedule");
            this.ocsSchedule.Name = "ocsSchedule";
            this.ocsSchedule.PresellSchedule = ".......";
            this.ocsSchedule.ServiceSchedule = ".......";
            this.ocsSchedule.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.deliverySchedule_ScheduleChanged);
            // 
            // lblDeliveryChargePercent
            // 
            appearance62.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance62, "appearance62");
            this.lblDeliveryChargePercent.Appearance = appearance62;
            resources.ApplyResources(this.lblDeliveryChargePercent, "lblDeliveryChargePercent");
            this.lblDeliveryChargePercent.Name = "lblDeliveryChargePercent";
            // 
            // chkOnlyDeliverIfOpenOrderInvoice
            // 
            resources.ApplyResources(this.chkOnlyDeliverIfOpenOrderInvoice, "chkOnlyDeliverIfOpenOrderInvoice");
            this.chkOnlyDeliverIfOpenOrderInvoice.Name = "chkOnlyDeliverIfOpenOrderInvoice";
            this.chkOnlyDeliverIfOpenOrderInvoice.CheckedChanged += new System.EventHandler(this.chkOnlyDeliverIfOpenOrderInvoice_CheckedChanged);
            // 
            // chkAllowOffScheduleDelivery
            // 
            resources.ApplyResources(this.chkAllowOffScheduleDelivery, "chkAllowOffScheduleDelivery");
            this.chkAllowOffScheduleDelivery.Name = "chkAllowOffScheduleDelivery";
            this.chkAllowOffScheduleDelivery.CheckedChanged += new System.EventHandler(this.chkAllowOffScheduleDelivery_CheckedChanged);
            // 
            // chkHideOCSPricesInHandheld
            // 
            resources.ApplyResources(this.chkHideOCSPricesInHandheld, "chkHideOCSPricesInHandheld");
            this.chkHideOCSPricesInHandheld.Name = "chkHideOCSPricesInHandheld";
            this.chkHideOCSPricesInHandheld.CheckedChanged += new System.EventHandler(this.chkHideOCSPricesInHandheld_CheckedChanged);
            // 
            // chkHideWarehouseProductsInHandheld
            // 
            resources.ApplyResources(this.chkHideWarehouseProductsInHandheld, "chkHideWarehouseProductsInHandheld");
            this.chkHideWarehouseProductsInHandheld.Name = "chkHideWarehouseProductsInHandheld";
            this.chkHideWarehouseProductsInHandheld.CheckedChanged += new System.EventHandler(this.chkHideWarehouseProductsInHandheld_CheckedChanged);
            // 
            // chkHideWarehouseProductsOnWebsite
            // 
            resources.ApplyResources(this.chkHideWarehouseProductsOnWebsite, "chkHideWarehouseProductsOnWebsite");
            this.chkHideWarehouseProductsOnWebsite.Name = "chkHideWarehouseProductsOnWebsite";
            this.chkHideWarehouseProductsOnWebsite.CheckedChanged += new System.EventHandler(this.chkHideWarehouseProductsOnWebsite_CheckedChanged);
            // 
            // cmbPackoutLineCode
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.cmbPackoutLineCode.Appearance = appearance2;
            this.cmbPackoutLineCode.BackColor = System.Drawing.Color.White;
            this.cmbPackoutLineCode.DisplayMember = "Description";
            this.cmbPackoutLineCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbPackoutLineCode, "cmbPackoutLineCode");
            this.cmbPackoutLineCode.Name = "cmbPackoutLineCode";
            this.cmbPackoutLineCode.ValueMember = "Id";
            this.cmbPackoutLineCode.ValueChanged += new System.EventHandler(this.cmbPackoutLineCode_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance3, "appearance64");
            this.ultraLabel4.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // txtServiceNotes
            // 
            resources.ApplyResources(this.txtServiceNotes, "txtServiceNotes");
            this.txtServiceNotes.MaxLength = 1000;
            this.txtServiceNotes.Name = "txtServiceNotes";
            this.txtServiceNotes.ValueChanged += new System.EventHandler(this.txtServiceNotes_ValueChanged);
            // 
            // txtOCSDeliveryNoteEmailRecipients
            // 
            resources.ApplyResources(this.txtOCSDeliveryNoteEmailRecipients, "txtOCSDeliveryNoteEmailRecipients");
            this.txtOCSDeliveryNoteEmailRecipients.MaxLength = 200;
            this.txtOCSDeliveryNoteEmailRecipients.Name = "txtOCSDeliveryNoteEmailRecipients";
            this.txtOCSDeliveryNoteEmailRecipients.ValueChanged += new System.EventHandler(this.txtOCSDeliverySlipEmailRecipients_ValueChanged);
            // 
            // chkOrderFoodByMachine
            // 
            resources.ApplyResources(this.chkOrderFoodByMachine, "chkOrderFoodByMachine");
            this.chkOrderFoodByMachine.Name = "chkOrderFoodByMachine";
            this.chkOrderFoodByMachine.CheckedChanged += new System.EventHandler(this.chkOrderFoodByMachine_CheckedChanged);
            // 
            // chkExcludeFromBulkPriceUpdate
            // 
            resources.ApplyResources(this.chkExcludeFromBulkPriceUpdate, "chkExcludeFromBulkPriceUpdate");
            this.chkExcludeFromBulkPriceUpdate.Name = "chkExcludeFromBulkPriceUpdate";
            this.chkExcludeFromBulkPriceUpdate.CheckedChanged += new System.EventHandler(this.chkExcludeFromBulkPriceUpdate_CheckedChanged);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.chkEmailDeliveryNotePc);
            this.ultraGroupBox2.Controls.Add(this.chkPrintDeliveryNotePc);
            this.ultraGroupBox2.Controls.Add(this.chkEmailDeliveryNoteHandheld);
            this.ultraGroupBox2.Controls.Add(this.chkPrintDeliveryNoteHandheld);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            // 
            // chkEmailDeliveryNotePc
            // 
            resources.ApplyResources(this.chkEmailDeliveryNotePc, "chkEmailDeliveryNotePc");
            this.chkEmailDeliveryNotePc.Name = "chkEmailDeliveryNotePc";
            this.chkEmailDeliveryNotePc.CheckedChanged += new System.EventHandler(this.chkEmailDeliveryNotePc_CheckedChanged);
            // 
            // chkPrintDeliveryNotePc
            // 
            resources.ApplyResources(this.chkPrintDeliveryNotePc, "chkPrintDeliveryNotePc");
            this.chkPrintDeliveryNotePc.Name = "chkPrintDeliveryNotePc";
            this.chkPrintDeliveryNotePc.CheckedChanged += new System.EventHandler(this.chkPrintDeliveryNotePc_CheckedChanged);
            // 
            // chkEmailDeliveryNoteHandheld
            // 
            resources.ApplyResources(this.chkEmailDeliveryNoteHandheld, "chkEmailDeliveryNoteHandheld");
            this.chkEmailDeliveryNoteHandheld.Name = "chkEmailDeliveryNoteHandheld";
            this.chkEmailDeliveryNoteHandheld.CheckedChanged += new System.EventHandler(this.chkEmailDeliveryNoteHandheld_CheckedChanged);
            // 
            // chkPrintDeliveryNoteHandheld
            // 
            resources.ApplyResources(this.chkPrintDeliveryNoteHandheld, "chkPrintDeliveryNoteHandheld");
            this.chkPrintDeliveryNoteHandheld.Name = "chkPrintDeliveryNoteHandheld";
            this.chkPrintDeliveryNoteHandheld.CheckedChanged += new System.EventHandler(this.chkPrintDeliveryNoteHandheld_CheckedChanged);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.chkPrintInvoiceHandheld);
            this.ultraGroupBox1.Controls.Add(this.chkPrintInvoicePc);
            this.ultraGroupBox1.Controls.Add(this.chkEmailInvoicePc);
            this.ultraGroupBox1.Controls.Add(this.chkEmailInvoiceHandheld);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // chkPrintInvoiceHandheld
            // 
            resources.ApplyResources(this.chkPrintInvoiceHandheld, "chkPrintInvoiceHandheld");
            this.chkPrintInvoiceHandheld.Name = "chkPrintInvoiceHandheld";
            this.chkPrintInvoiceHandheld.CheckedChanged += new System.EventHandler(this.chkPrintInvoiceHandheld_CheckedChanged);
            // 
            // chkPrintInvoicePc
            // 
            resources.ApplyResources(this.chkPrintInvoicePc, "chkPrintInvoicePc");
            this.chkPrintInvoicePc.Name = "chkPrintInvoicePc";
            this.chkPrintInvoicePc.CheckedChanged += new System.EventHandler(this.chkPrintInvoicePc_CheckedChanged);
            // 
            // chkEmailInvoicePc
            // 
            resources.ApplyResources(this.chkEmailInvoicePc, "chkEmailInvoicePc");
            this.chkEmailInvoicePc.Name = "chkEmailInvoicePc";
            this.chkEmailInvoicePc.CheckedChanged += new System.EventHandler(this.chkEmailInvoicePc_CheckedChanged);
            // 
            // chkEmailInvoiceHandheld
            // 
            resources.ApplyResources(this.chkEmailInvoiceHandheld, "chkEmailInvoiceHandheld");
            this.chkEmailInvoiceHandheld.Name = "chkEmailInvoiceHandheld";
            this.chkEmailInvoiceHandheld.CheckedChanged += new System.EventHandler(this.chkEmailInvoiceHandheld_CheckedChanged);
            // 
            // chkIsPantryAccount
            // 
            resources.ApplyResources(this.chkIsPantryAccount, "chkIsPantryAccount");
            this.chkIsPantryAccount.Name = "chkIsPantryAccount";
            this.chkIsPantryAccount.CheckedChanged += new System.EventHandler(this.chkIsPantryAccount_CheckedChanged);
            // 
            // chkHideOCSPricesOnWebsite
            // 
            resources.ApplyResources(this.chkHideOCSPricesOnWebsite, "chkHideOCSPricesOnWebsite");
            this.chkHideOCSPricesOnWebsite.Name = "chkHideOCSPricesOnWebsite";
            this.chkHideOCSPricesOnWebsite.CheckedChanged += new System.EventHandler(this.chkHideOCSPricesOnWebsite_CheckedChanged);
            // 
            // cmbMenu
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.cmbMenu.Appearance = appearance20;
            this.cmbMenu.BackColor = System.Drawing.Color.White;
            this.cmbMenu.IntValue = 0;
            this.cmbMenu.Item = null;
            this.cmbMenu.LoadOnDemand = false;
            resources.ApplyResources(this.cmbMenu, "cmbMenu");
            this.cmbMenu.Name = "cmbMenu";
            this.cmbMenu.ValueChanged += new System.EventHandler(this.cmbMenu_ValueChanged);
            // 
            // ultraLabel5
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance4, "appearance66");
            this.ultraLabel5.Appearance = appearance4;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // chkOneChargePerAccountVisit
            // 
            resources.ApplyResources(this.chkOneChargePerAccountVisit, "chkOneChargePerAccountVisit");
            this.chkOneChargePerAccountVisit.Name = "chkOneChargePerAccountVisit";
            this.chkOneChargePerAccountVisit.CheckedChanged += new System.EventHandler(this.chkOneChargePerAccountVisit_CheckedChanged);
            // 
            // chkPONumberRequired
            // 
            resources.ApplyResources(this.chkPONumberRequired, "chkPONumberRequired");
            this.chkPONumberRequired.Name = "chkPONumberRequired";
            this.chkPONumberRequired.CheckedChanged += new System.EventHandler(this.chkPONumberRequired_CheckedChanged);
            // 
            // grpMasterInvoices
            // 
            this.grpMasterInvoices.Controls.Add(this.cmbMasterInvoiceTerm);
            this.grpMasterInvoices.Controls.Add(this.cmbMasterInvoiceFormat);
            this.grpMasterInvoices.Controls.Add(this.chkUsesMasterInvoice);
            this.grpMasterInvoices.Controls.Add(this.chkGroupInvoicesByBillingAccount);
            resources.ApplyResources(this.grpMasterInvoices, "grpMasterInvoices");
            this.grpMasterInvoices.Name = "grpMasterInvoices";
            // 
            // cmbMasterInvoiceTerm
            // 
            this.cmbMasterInvoiceTerm.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbMasterInvoiceTerm, "cmbMasterInvoiceTerm");
            this.cmbMasterInvoiceTerm.Name = "cmbMasterInvoiceTerm";
            this.cmbMasterInvoiceTerm.ValueChanged += new System.EventHandler(this.cmbMasterInvoiceTerm_ValueChanged);
            // 
            // cmbMasterInvoiceFormat
            // 
            this.cmbMasterInvoiceFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbMasterInvoiceFormat, "cmbMasterInvoiceFormat");
            valueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem3.DataValue = 1;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = 2;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem1.DataValue = 3;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            this.cmbMasterInvoiceFormat.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem1});
            this.cmbMasterInvoiceFormat.Name = "cmbMasterInvoiceFormat";
            this.cmbMasterInvoiceFormat.ValueChanged += new System.EventHandler(this.cmbMasterInvoiceFormat_ValueChanged);
            // 
            // chkUsesMasterInvoice
            // 
            this.chkUsesMasterInvoice.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkUsesMasterInvoice, "chkUsesMasterInvoice");
            this.chkUsesMasterInvoice.Name = "chkUsesMasterInvoice";
            this.chkUsesMasterInvoice.CheckedChanged += new System.EventHandler(this.chkUsesMasterInvoice_CheckedChanged);
            // 
            // chkGroupInvoicesByBillingAccount
            // 
            this.chkGroupInvoicesByBillingAccount.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkGroupInvoicesByBillingAccount, "chkGroupInvoicesByBillingAccount");
            this.chkGroupInvoicesByBillingAccount.Name = "chkGroupInvoicesByBillingAccount";
            this.chkGroupInvoicesByBillingAccount.CheckedChanged += new System.EventHandler(this.chkGroupInvoicesByBillingAccount_CheckedChanged_1);
            // 
            // tabLocationProducts
            // 
            resources.ApplyResources(this.tabLocationProducts, "tabLocationProducts");
            this.tabLocationProducts.Controls.Add(this.ultraTabSharedControlsPage3);
            this.tabLocationProducts.Name = "tabLocationProducts";
            this.tabLocationProducts.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.gridProducts});
            this.tabLocationProducts.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.tabLocationProducts.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabLocationProducts_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Controls.Add(this.gridProducts);
            resources.ApplyResources(this.ultraTabSharedControlsPage3, "ultraTabSharedControlsPage3");
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            // 
            // gridProducts
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance27.ForeColor = System.Drawing.Color.Black;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridProducts.DisplayLayout.Appearance = appearance27;
            this.gridProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.gridProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.gridProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProducts.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            this.gridProducts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridProducts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProducts.DisplayLayout.Override.CellAppearance = appearance33;
            this.gridProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridProducts.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            this.gridProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.gridProducts.DisplayLayout.Override.RowAppearance = appearance35;
            this.gridProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.gridProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridProducts, "gridProducts");
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.AfterCellActivate += new System.EventHandler(this.gridProducts_AfterCellActivate);
            this.gridProducts.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridProducts_AfterCellUpdate);
            this.gridProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProducts_InitializeLayout);
            this.gridProducts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridProducts_InitializeRow);
            this.gridProducts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridProducts_CellChange);
            this.gridProducts.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridProducts_AfterCellListCloseUp);
            this.gridProducts.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridProducts_BeforeEnterEditMode);
            this.gridProducts.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.gridProducts_SelectionDrag);
            this.gridProducts.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridProducts_DoubleClickCell);
            this.gridProducts.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridProducts_DragDrop);
            this.gridProducts.DragOver += new System.Windows.Forms.DragEventHandler(this.gridProducts_DragOver);
            this.gridProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridProducts_KeyDown);
            // 
            // btnCopyLocation
            // 
            resources.ApplyResources(this.btnCopyLocation, "btnCopyLocation");
            this.btnCopyLocation.Name = "btnCopyLocation";
            this.btnCopyLocation.Click += new System.EventHandler(this.btnCopyLocation_Click);
            // 
            // numCallScheduleDays
            // 
            resources.ApplyResources(this.numCallScheduleDays, "numCallScheduleDays");
            this.numCallScheduleDays.MaskInput = "nnn";
            this.numCallScheduleDays.MaxValue = 365;
            this.numCallScheduleDays.MinValue = 0;
            this.numCallScheduleDays.Name = "numCallScheduleDays";
            this.numCallScheduleDays.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numCallScheduleDays.SpinIncrement = 1;
            this.numCallScheduleDays.ValueChanged += new System.EventHandler(this.numCallScheduleDays_ValueChanged);
            // 
            // lblCallScheduleDays
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance37, "appearance77");
            this.lblCallScheduleDays.Appearance = appearance37;
            resources.ApplyResources(this.lblCallScheduleDays, "lblCallScheduleDays");
            this.lblCallScheduleDays.Name = "lblCallScheduleDays";
            // 
            // txtPONumber
            // 
            resources.ApplyResources(this.txtPONumber, "txtPONumber");
            this.txtPONumber.MaxLength = 20;
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.ValueChanged += new System.EventHandler(this.txtPONumber_ValueChanged);
            // 
            // lblPONumber
            // 
            resources.ApplyResources(appearance38, "appearance78");
            this.lblPONumber.Appearance = appearance38;
            resources.ApplyResources(this.lblPONumber, "lblPONumber");
            this.lblPONumber.Name = "lblPONumber";
            // 
            // chkNoDeliveryChargeForMinimumOrder
            // 
            resources.ApplyResources(this.chkNoDeliveryChargeForMinimumOrder, "chkNoDeliveryChargeForMinimumOrder");
            this.chkNoDeliveryChargeForMinimumOrder.Name = "chkNoDeliveryChargeForMinimumOrder";
            this.chkNoDeliveryChargeForMinimumOrder.CheckedChanged += new System.EventHandler(this.chkNoDeliveryChargeForMinimumOrder_CheckedChanged);
            // 
            // numMinimumOrderValue
            // 
            resources.ApplyResources(this.numMinimumOrderValue, "numMinimumOrderValue");
            this.numMinimumOrderValue.MaskInput = "nnnn.nn";
            this.numMinimumOrderValue.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.numMinimumOrderValue.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMinimumOrderValue.Name = "numMinimumOrderValue";
            this.numMinimumOrderValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMinimumOrderValue.ValueChanged += new System.EventHandler(this.numMinimumOrderValue_ValueChanged);
            // 
            // lblMinimumOrderValue
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance39, "appearance79");
            this.lblMinimumOrderValue.Appearance = appearance39;
            resources.ApplyResources(this.lblMinimumOrderValue, "lblMinimumOrderValue");
            this.lblMinimumOrderValue.Name = "lblMinimumOrderValue";
            // 
            // numDeliveryCharge
            // 
            resources.ApplyResources(this.numDeliveryCharge, "numDeliveryCharge");
            this.numDeliveryCharge.MaskInput = "nnn.nn";
            this.numDeliveryCharge.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.numDeliveryCharge.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDeliveryCharge.Name = "numDeliveryCharge";
            this.numDeliveryCharge.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numDeliveryCharge.ValueChanged += new System.EventHandler(this.numDeliveryCharge_ValueChanged);
            // 
            // numOCSDiscountPercent
            // 
            resources.ApplyResources(this.numOCSDiscountPercent, "numOCSDiscountPercent");
            this.numOCSDiscountPercent.MaskInput = "nnn.nn";
            this.numOCSDiscountPercent.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numOCSDiscountPercent.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numOCSDiscountPercent.Name = "numOCSDiscountPercent";
            this.numOCSDiscountPercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numOCSDiscountPercent.ValueChanged += new System.EventHandler(this.numOCSDiscountPercent_ValueChanged);
            // 
            // btnLocations
            // 
            resources.ApplyResources(this.btnLocations, "btnLocations");
            this.btnLocations.Name = "btnLocations";
            this.btnLocations.Click += new System.EventHandler(this.btnLocations_Click);
            // 
            // cmbPaymentTerms
            // 
            appearance40.BackColor = System.Drawing.Color.White;
            this.cmbPaymentTerms.Appearance = appearance40;
            this.cmbPaymentTerms.BackColor = System.Drawing.Color.White;
            this.cmbPaymentTerms.IntValue = 0;
            this.cmbPaymentTerms.Item = null;
            this.cmbPaymentTerms.LoadOnDemand = false;
            resources.ApplyResources(this.cmbPaymentTerms, "cmbPaymentTerms");
            this.cmbPaymentTerms.Name = "cmbPaymentTerms";
            this.cmbPaymentTerms.ValueChanged += new System.EventHandler(this.cmbPaymentTerms_ValueChanged);
            // 
            // cmbPaymentMethod
            // 
            appearance41.BackColor = System.Drawing.Color.White;
            this.cmbPaymentMethod.Appearance = appearance41;
            this.cmbPaymentMethod.BackColor = System.Drawing.Color.White;
            this.cmbPaymentMethod.IntValue = 0;
            this.cmbPaymentMethod.Item = null;
            this.cmbPaymentMethod.LoadOnDemand = false;
            resources.ApplyResources(this.cmbPaymentMethod, "cmbPaymentMethod");
            this.cmbPaymentMethod.Name = "cmbPaymentMethod";
            this.cmbPaymentMethod.ValueChanged += new System.EventHandler(this.cmbPaymentMethod_ValueChanged);
            // 
            // lblPaymentMethod
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance42, "appearance82");
            this.lblPaymentMethod.Appearance = appearance42;
            resources.ApplyResources(this.lblPaymentMethod, "lblPaymentMethod");
            this.lblPaymentMethod.Name = "lblPaymentMethod";
            // 
            // lblTerms
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance44, "appearance83");
            this.lblTerms.Appearance = appearance44;
            resources.ApplyResources(this.lblTerms, "lblTerms");
            this.lblTerms.Name = "lblTerms";
            // 
            // dtpBillingStartDate
            // 
            this.dtpBillingStartDate.DateTime = new System.DateTime(2011, 5, 26, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpBillingStartDate, "dtpBillingStartDate");
            this.dtpBillingStartDate.Name = "dtpBillingStartDate";
            this.dtpBillingStartDate.Value = new System.DateTime(2011, 5, 26, 0, 0, 0, 0);
            this.dtpBillingStartDate.ValueChanged += new System.EventHandler(this.dtpBillingStartDate_ValueChanged);
            // 
            // lblBillingStartDate
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance50, "appearance84");
            this.lblBillingStartDate.Appearance = appearance50;
            resources.ApplyResources(this.lblBillingStartDate, "lblBillingStartDate");
            this.lblBillingStartDate.Name = "lblBillingStartDate";
            // 
            // ultraLabel10
            // 
            appearance65.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance65, "appearance85");
            this.ultraLabel10.Appearance = appearance65;
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            this.ultraLabel10.Name = "ultraLabel10";
            // 
            // cmbBackorderOption
            // 
            appearance67.BackColor = System.Drawing.Color.White;
            this.cmbBackorderOption.Appearance = appearance67;
            this.cmbBackorderOption.BackColor = System.Drawing.Color.White;
            this.cmbBackorderOption.DisplayMember = "Description";
            this.cmbBackorderOption.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbBackorderOption, "cmbBackorderOption");
            this.cmbBackorderOption.Name = "cmbBackorderOption";
            this.cmbBackorderOption.ValueMember = "Id";
            this.cmbBackorderOption.ValueChanged += new System.EventHandler(this.cmbBackorderOption_ValueChanged);
            // 
            // dtpOCSScheduleEffective
            // 
            this.dtpOCSScheduleEffective.DateTime = new System.DateTime(2011, 5, 26, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpOCSScheduleEffective, "dtpOCSScheduleEffective");
            this.dtpOCSScheduleEffective.Name = "dtpOCSScheduleEffective";
            this.dtpOCSScheduleEffective.Value = new System.DateTime(2011, 5, 26, 0, 0, 0, 0);
            this.dtpOCSScheduleEffective.ValueChanged += new System.EventHandler(this.dtpOCSScheduleEffective_ValueChanged);
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnPrintProducts
            // 
            resources.ApplyResources(this.btnPrintProducts, "btnPrintProducts");
            appearance71.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.print;
            this.btnPrintProducts.Appearance = appearance71;
            this.btnPrintProducts.Name = "btnPrintProducts";
            this.btnPrintProducts.Click += new System.EventHandler(this.btnPrintProducts_Click);
            // 
            // lblDeliveryCharge
            // 
            appearance72.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance72, "appearance88");
            this.lblDeliveryCharge.Appearance = appearance72;
            resources.ApplyResources(this.lblDeliveryCharge, "lblDeliveryCharge");
            this.lblDeliveryCharge.Name = "lblDeliveryCharge";
            // 
            // lblOcsDiscountPercent
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance73, "appearance89");
            this.lblOcsDiscountPercent.Appearance = appearance73;
            resources.ApplyResources(this.lblOcsDiscountPercent, "lblOcsDiscountPercent");
            this.lblOcsDiscountPercent.Name = "lblOcsDiscountPercent";
            // 
            // ultraLabel2
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance74, "appearance90");
            this.ultraLabel2.Appearance = appearance74;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // txtOCSInvoiceEmailRecipients
            // 
            resources.ApplyResources(this.txtOCSInvoiceEmailRecipients, "txtOCSInvoiceEmailRecipients");
            this.txtOCSInvoiceEmailRecipients.MaxLength = 200;
            this.txtOCSInvoiceEmailRecipients.Name = "txtOCSInvoiceEmailRecipients";
            this.txtOCSInvoiceEmailRecipients.ValueChanged += new System.EventHandler(this.txtOCSInvoiceEmailAddress_ValueChanged);
            // 
            // cmbPricingGroup
            // 
            appearance75.BackColor = System.Drawing.Color.White;
            this.cmbPricingGroup.Appearance = appearance75;
            this.cmbPricingGroup.BackColor = System.Drawing.Color.White;
            this.cmbPricingGroup.IntValue = 0;
            this.cmbPricingGroup.Item = null;
            this.cmbPricingGroup.LoadOnDemand = false;
            resources.ApplyResources(this.cmbPricingGroup, "cmbPricingGroup");
            this.cmbPricingGroup.Name = "cmbPricingGroup";
            this.cmbPricingGroup.ValueChanged += new System.EventHandler(this.cmbPricingGroup_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance76.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance76;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // lblServiceNotes
            // 
            appearance77.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance77, "appearance93");
            this.lblServiceNotes.Appearance = appearance77;
            resources.ApplyResources(this.lblServiceNotes, "lblServiceNotes");
            this.lblServiceNotes.Name = "lblServiceNotes";
            // 
            // lblCommaSeperated
            // 
            appearance78.BackColor = System.Drawing.Color.Transparent;
            this.lblCommaSeperated.Appearance = appearance78;
            resources.ApplyResources(this.lblCommaSeperated, "lblCommaSeperated");
            this.lblCommaSeperated.Name = "lblCommaSeperated";
            // 
            // lblOCSDeliverySlipEmail
            // 
            appearance79.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance79, "appearance95");
            this.lblOCSDeliverySlipEmail.Appearance = appearance79;
            resources.ApplyResources(this.lblOCSDeliverySlipEmail, "lblOCSDeliverySlipEmail");
            this.lblOCSDeliverySlipEmail.Name = "lblOCSDeliverySlipEmail";
            // 
            // ultraLabel8
            // 
            appearance80.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance80, "appearance96");
            this.ultraLabel8.Appearance = appearance80;
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // lblOcsScheduleEffective
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance81, "appearance97");
            this.lblOcsScheduleEffective.Appearance = appearance81;
            resources.ApplyResources(this.lblOcsScheduleEffective, "lblOcsScheduleEffective");
            this.lblOcsScheduleEffective.Name = "lblOcsScheduleEffective";
            // 
            // lblSchedules
            // 
            appearance82.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance82, "appearance98");
            this.lblSchedules.Appearance = appearance82;
            resources.ApplyResources(this.lblSchedules, "lblSchedules");
            this.lblSchedules.Name = "lblSchedules";
            // 
            // ultraLabel7
            // 
            appearance84.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance84, "appearance99");
            this.ultraLabel7.Appearance = appearance84;
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // btnRemoveProduct
            // 
            resources.ApplyResources(this.btnRemoveProduct, "btnRemoveProduct");
            this.btnRemoveProduct.Name = "btnRemoveProduct";
            this.btnRemoveProduct.Click += new System.EventHandler(this.btnRemoveProduct_Click);
            // 
            // btnNewProduct
            // 
            resources.ApplyResources(this.btnNewProduct, "btnNewProduct");
            this.btnNewProduct.Name = "btnNewProduct";
            this.btnNewProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // lblOcsDiscountPercentSymbol
            // 
            appearance86.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance86, "appearance100");
            this.lblOcsDiscountPercentSymbol.Appearance = appearance86;
            resources.ApplyResources(this.lblOcsDiscountPercentSymbol, "lblOcsDiscountPercentSymbol");
            this.lblOcsDiscountPercentSymbol.Name = "lblOcsDiscountPercentSymbol";
            // 
            // lblOCSInvoiceEmail
            // 
            appearance92.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance92, "appearance101");
            this.lblOCSInvoiceEmail.Appearance = appearance92;
            resources.ApplyResources(this.lblOCSInvoiceEmail, "lblOCSInvoiceEmail");
            this.lblOCSInvoiceEmail.Name = "lblOCSInvoiceEmail";
            // 
            // tabPageDeliveryInstructions
            // 
            this.tabPageDeliveryInstructions.Controls.Add(this.txtNotes);
            this.tabPageDeliveryInstructions.Controls.Add(this.lblNotes);
            this.tabPageDeliveryInstructions.Controls.Add(this.grpNewInstructions);
            this.tabPageDeliveryInstructions.Controls.Add(this.btnRemoveDeliveryInstructions);
            this.tabPageDeliveryInstructions.Controls.Add(this.gridDeliveryInstructions);
            this.tabPageDeliveryInstructions.Controls.Add(this.ultraLabel11);
            resources.ApplyResources(this.tabPageDeliveryInstructions, "tabPageDeliveryInstructions");
            this.tabPageDeliveryInstructions.Name = "tabPageDeliveryInstructions";
            // 
            // txtNotes
            // 
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.Name = "txtNotes";
        }
    }
}
