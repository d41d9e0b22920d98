namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountForm
    {
        /// <summary>
        /// Method required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountForm));
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinTabControl.UltraTab deliveryTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab billingTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            resources.ApplyResources(this.txtBillingAddress2, "txtBillingAddress2");
            this.txtBillingAddress2.MaxLength = 50;
            this.txtBillingAddress2.Name = "txtBillingAddress2";
            this.txtBillingAddress2.ValueChanged += new System.EventHandler(this.txtBillingAddress2_ValueChanged);
            // 
            // lblShippingState
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance15, "appearance15");
            this.lblShippingState.Appearance = appearance15;
            resources.ApplyResources(this.lblShippingState, "lblShippingState");
            this.lblShippingState.Name = "lblShippingState";
            // 
            // chkSameAsDelivery
            // 
            this.chkSameAsDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkSameAsDelivery.BackColorInternal = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkSameAsDelivery, "chkSameAsDelivery");
            this.chkSameAsDelivery.Name = "chkSameAsDelivery";
            this.chkSameAsDelivery.CheckedChanged += new System.EventHandler(this.chkSameAsDelivery_CheckedChanged);
            // 
            // generalTab
            // 
            this.generalTab.Controls.Add(this.grpTaxExemptions);
            this.generalTab.Controls.Add(this.ultraLabel13);
            this.generalTab.Controls.Add(this.dtpEndDate);
            this.generalTab.Controls.Add(this.lblHealthPermitExpirationDate);
            this.generalTab.Controls.Add(this.dtpHealthPermitExpirationDate);
            this.generalTab.Controls.Add(this.txtHealthPermitNumber);
            this.generalTab.Controls.Add(this.lblHealthPermitNumber);
            this.generalTab.Controls.Add(this.chkRequiresHealthPermit);
            this.generalTab.Controls.Add(this.defaultInvTransferCategoryLabel);
            this.generalTab.Controls.Add(this.cmbDefaultInvTransferCategory);
            this.generalTab.Controls.Add(this.cmbTaxCodeId2);
            this.generalTab.Controls.Add(this.lblSecondaryTaxCode);
            this.generalTab.Controls.Add(this.edtOpeningTime);
            this.generalTab.Controls.Add(this.edtEstServiceTime);
            this.generalTab.Controls.Add(this.lblEstServiceTime);
            this.generalTab.Controls.Add(this.edtClosingTime);
            this.generalTab.Controls.Add(this.lblClosingTime);
            this.generalTab.Controls.Add(this.lblOpeningTime);
            this.generalTab.Controls.Add(this.chkEmailServiceCallsToSalesRep);
            this.generalTab.Controls.Add(this.chkOnlyFitPickSelectProductsAllowed);
            this.generalTab.Controls.Add(this.cmbUsdaComplianceLevelId);
            this.generalTab.Controls.Add(this.cmbDefaultTechnician);
            this.generalTab.Controls.Add(this.lblDefaultTechnician);
            this.generalTab.Controls.Add(this.curRefundBank);
            this.generalTab.Controls.Add(this.curCreditLimit);
            this.generalTab.Controls.Add(this.numEmployees);
            this.generalTab.Controls.Add(this.cmbManagerSalesRep);
            this.generalTab.Controls.Add(this.cmbSalesRep);
            this.generalTab.Controls.Add(this.cmbAccountSource);
            this.generalTab.Controls.Add(this.ultraLabel6);
            this.generalTab.Controls.Add(this.dtpStartDate);
            this.generalTab.Controls.Add(this.lblCreditLimit);
            this.generalTab.Controls.Add(this.lblEmployeeCount);
            this.generalTab.Controls.Add(this.ultraLabel1);
            this.generalTab.Controls.Add(this.lblStartDate);
            this.generalTab.Controls.Add(this.lblManagerSalesRep);
            this.generalTab.Controls.Add(this.lblSalesRep);
            this.generalTab.Controls.Add(this.lblSource);
            this.generalTab.Controls.Add(this.rptContacts);
            this.generalTab.Controls.Add(this.btnEditContact);
            this.generalTab.Controls.Add(this.btnRemoveContact);
            this.generalTab.Controls.Add(this.btnAddContact);
            this.generalTab.Controls.Add(this.tabAddresses);
            this.generalTab.Controls.Add(this.grpCommission);
            this.generalTab.Controls.Add(this.lblManagementAccountRef);
            this.generalTab.Controls.Add(this.lblMapOverlay);
            this.generalTab.Controls.Add(this.trackZoom);
            this.generalTab.Controls.Add(this.txtManagementAccountRef);
            this.generalTab.Controls.Add(this.gMap);
            this.generalTab.Controls.Add(this.cmbManagementAccount);
            this.generalTab.Controls.Add(this.cmbPropertyTaxCode);
            this.generalTab.Controls.Add(this.cmbTaxCode);
            this.generalTab.Controls.Add(this.cmbCategory);
            this.generalTab.Controls.Add(this.cmbRegion);
            this.generalTab.Controls.Add(this.lblManagementCompany);
            this.generalTab.Controls.Add(this.lblPropertyTaxCode);
            this.generalTab.Controls.Add(this.lblRegion);
            this.generalTab.Controls.Add(this.lblTaxCode);
            this.generalTab.Controls.Add(this.lblCategory);
            resources.ApplyResources(this.generalTab, "generalTab");
            this.generalTab.Name = "generalTab";
            // 
            // grpTaxExemptions
            // 
            this.grpTaxExemptions.Controls.Add(this.txtTaxExemptOcsId);
            this.grpTaxExemptions.Controls.Add(this.txtTaxExemptMarketId);
            this.grpTaxExemptions.Controls.Add(this.txtTaxExemptVendingId);
            this.grpTaxExemptions.Controls.Add(this.chkTaxExemptOcs);
            this.grpTaxExemptions.Controls.Add(this.chkTaxExemptMarket);
            this.grpTaxExemptions.Controls.Add(this.chkTaxExemptVending);
            resources.ApplyResources(this.grpTaxExemptions, "grpTaxExemptions");
            this.grpTaxExemptions.Name = "grpTaxExemptions";
            // 
            // txtTaxExemptOcsId
            // 
            resources.ApplyResources(this.txtTaxExemptOcsId, "txtTaxExemptOcsId");
            this.txtTaxExemptOcsId.MaxLength = 20;
            this.txtTaxExemptOcsId.Name = "txtTaxExemptOcsId";
            this.txtTaxExemptOcsId.ValueChanged += new System.EventHandler(this.txtTaxExemptOcsId_ValueChanged);
            // 
            // txtTaxExemptMarketId
            // 
            resources.ApplyResources(this.txtTaxExemptMarketId, "txtTaxExemptMarketId");
            this.txtTaxExemptMarketId.MaxLength = 20;
            this.txtTaxExemptMarketId.Name = "txtTaxExemptMarketId";
            this.txtTaxExemptMarketId.ValueChanged += new System.EventHandler(this.txtTaxExemptMarketId_ValueChanged);
            // 
            // txtTaxExemptVendingId
            // 
            resources.ApplyResources(this.txtTaxExemptVendingId, "txtTaxExemptVendingId");
            this.txtTaxExemptVendingId.MaxLength = 20;
            this.txtTaxExemptVendingId.Name = "txtTaxExemptVendingId";
            this.txtTaxExemptVendingId.ValueChanged += new System.EventHandler(this.txtTaxExemptVendingId_ValueChanged);
            // 
            // chkTaxExemptOcs
            // 
            resources.ApplyResources(this.chkTaxExemptOcs, "chkTaxExemptOcs");
            this.chkTaxExemptOcs.Name = "chkTaxExemptOcs";
            this.chkTaxExemptOcs.CheckedChanged += new System.EventHandler(this.chkTaxExemptOcs_CheckedChanged);
            // 
            // chkTaxExemptMarket
            // 
            resources.ApplyResources(this.chkTaxExemptMarket, "chkTaxExemptMarket");
            this.chkTaxExemptMarket.Name = "chkTaxExemptMarket";
            this.chkTaxExemptMarket.CheckedChanged += new System.EventHandler(this.chkTaxExemptMarket_CheckedChanged);
            // 
            // chkTaxExemptVending
            // 
            resources.ApplyResources(this.chkTaxExemptVending, "chkTaxExemptVending");
            this.chkTaxExemptVending.Name = "chkTaxExemptVending";
            this.chkTaxExemptVending.CheckedChanged += new System.EventHandler(this.chkTaxExemptVending_CheckedChanged);
            // 
            // ultraLabel13
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance16, "appearance16");
            this.ultraLabel13.Appearance = appearance16;
            resources.ApplyResources(this.ultraLabel13, "ultraLabel13");
            this.ultraLabel13.Name = "ultraLabel13";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.DateTime = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpEndDate, "dtpEndDate");
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Value = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            this.dtpEndDate.ValueChanged += new System.EventHandler(this.dtpEndDate_ValueChanged);
            // 
            // lblHealthPermitExpirationDate
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance17, "appearance17");
            this.lblHealthPermitExpirationDate.Appearance = appearance17;
            resources.ApplyResources(this.lblHealthPermitExpirationDate, "lblHealthPermitExpirationDate");
            this.lblHealthPermitExpirationDate.Name = "lblHealthPermitExpirationDate";
            // 
            // dtpHealthPermitExpirationDate
            // 
            this.dtpHealthPermitExpirationDate.DateTime = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpHealthPermitExpirationDate, "dtpHealthPermitExpirationDate");
            this.dtpHealthPermitExpirationDate.Name = "dtpHealthPermitExpirationDate";
            this.dtpHealthPermitExpirationDate.Value = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            this.dtpHealthPermitExpirationDate.ValueChanged += new System.EventHandler(this.dtpHealthPermitExpirationDate_ValueChanged);
            // 
            // txtHealthPermitNumber
            // 
            resources.ApplyResources(this.txtHealthPermitNumber, "txtHealthPermitNumber");
            this.txtHealthPermitNumber.MaxLength = 20;
            this.txtHealthPermitNumber.Name = "txtHealthPermitNumber";
            this.txtHealthPermitNumber.ValueChanged += new System.EventHandler(this.txtHealthPermitNumber_ValueChanged);
            // 
            // lblHealthPermitNumber
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance18, "appearance18");
            this.lblHealthPermitNumber.Appearance = appearance18;
            resources.ApplyResources(this.lblHealthPermitNumber, "lblHealthPermitNumber");
            this.lblHealthPermitNumber.Name = "lblHealthPermitNumber";
            // 
            // chkRequiresHealthPermit
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.chkRequiresHealthPermit.Appearance = appearance19;
            this.chkRequiresHealthPermit.BackColor = System.Drawing.Color.Transparent;
            this.chkRequiresHealthPermit.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRequiresHealthPermit.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkRequiresHealthPermit, "chkRequiresHealthPermit");
            this.chkRequiresHealthPermit.Name = "chkRequiresHealthPermit";
            this.chkRequiresHealthPermit.CheckedChanged += new System.EventHandler(this.chkRequiresHealthPermit_CheckedChanged);
            // 
            // defaultInvTransferCategoryLabel
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.defaultInvTransferCategoryLabel.Appearance = appearance20;
            resources.ApplyResources(this.defaultInvTransferCategoryLabel, "defaultInvTransferCategoryLabel");
            this.defaultInvTransferCategoryLabel.Name = "defaultInvTransferCategoryLabel";
            // 
            // cmbDefaultInvTransferCategory
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.cmbDefaultInvTransferCategory.Appearance = appearance21;
            this.cmbDefaultInvTransferCategory.BackColor = System.Drawing.Color.White;
            this.cmbDefaultInvTransferCategory.IntValue = 0;
            this.cmbDefaultInvTransferCategory.Item = null;
            this.cmbDefaultInvTransferCategory.LoadOnDemand = false;
            resources.ApplyResources(this.cmbDefaultInvTransferCategory, "cmbDefaultInvTransferCategory");
            this.cmbDefaultInvTransferCategory.Name = "cmbDefaultInvTransferCategory";
            this.cmbDefaultInvTransferCategory.ValueChanged += new System.EventHandler(this.cmbDefaultInvTransferCategory_ValueChanged);
            // 
            // cmbTaxCodeId2
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.cmbTaxCodeId2.Appearance = appearance22;
            this.cmbTaxCodeId2.BackColor = System.Drawing.Color.White;
            this.cmbTaxCodeId2.IntValue = 0;
            this.cmbTaxCodeId2.Item = null;
            this.cmbTaxCodeId2.LoadOnDemand = false;
            resources.ApplyResources(this.cmbTaxCodeId2, "cmbTaxCodeId2");
            this.cmbTaxCodeId2.Name = "cmbTaxCodeId2";
            this.cmbTaxCodeId2.ValueChanged += new System.EventHandler(this.cmbTaxCode_ValueChanged);
            // 
            // lblSecondaryTaxCode
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance23, "appearance23");
            this.lblSecondaryTaxCode.Appearance = appearance23;
            resources.ApplyResources(this.lblSecondaryTaxCode, "lblSecondaryTaxCode");
            this.lblSecondaryTaxCode.Name = "lblSecondaryTaxCode";
            // 
            // edtOpeningTime
            // 
            this.edtOpeningTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.edtOpeningTime.InputMask = "{LOC}hh:mm";
            resources.ApplyResources(this.edtOpeningTime, "edtOpeningTime");
            this.edtOpeningTime.Name = "edtOpeningTime";
            this.edtOpeningTime.NonAutoSizeHeight = 20;
            this.edtOpeningTime.ValueChanged += new System.EventHandler(this.edtOpeningTime_ValueChanged);
            // 
            // edtEstServiceTime
            // 
            this.edtEstServiceTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.edtEstServiceTime.InputMask = "{LOC}hh:mm";
            resources.ApplyResources(this.edtEstServiceTime, "edtEstServiceTime");
            this.edtEstServiceTime.Name = "edtEstServiceTime";
            this.edtEstServiceTime.NonAutoSizeHeight = 20;
            this.edtEstServiceTime.ValueChanged += new System.EventHandler(this.edtEstServiceTime_ValueChanged);
            // 
            // lblEstServiceTime
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.lblEstServiceTime.Appearance = appearance24;
            resources.ApplyResources(this.lblEstServiceTime, "lblEstServiceTime");
            this.lblEstServiceTime.Name = "lblEstServiceTime";
            // 
            // edtClosingTime
            // 
            this.edtClosingTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.edtClosingTime.InputMask = "{LOC}hh:mm";
            resources.ApplyResources(this.edtClosingTime, "edtClosingTime");
            this.edtClosingTime.Name = "edtClosingTime";
            this.edtClosingTime.NonAutoSizeHeight = 20;
            this.edtClosingTime.ValueChanged += new System.EventHandler(this.edtClosingTime_ValueChanged);
            // 
            // lblClosingTime
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.lblClosingTime.Appearance = appearance25;
            resources.ApplyResources(this.lblClosingTime, "lblClosingTime");
            this.lblClosingTime.Name = "lblClosingTime";
            // 
            // lblOpeningTime
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.lblOpeningTime.Appearance = appearance26;
            resources.ApplyResources(this.lblOpeningTime, "lblOpeningTime");
            this.lblOpeningTime.Name = "lblOpeningTime";
            // 
            // chkEmailServiceCallsToSalesRep
            // 
            resources.ApplyResources(appearance27, "appearance27");
            this.chkEmailServiceCallsToSalesRep.Appearance = appearance27;
            this.chkEmailServiceCallsToSalesRep.BackColor = System.Drawing.Color.Transparent;
            this.chkEmailServiceCallsToSalesRep.BackColorInternal = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkEmailServiceCallsToSalesRep, "chkEmailServiceCallsToSalesRep");
            this.chkEmailServiceCallsToSalesRep.Name = "chkEmailServiceCallsToSalesRep";
            this.chkEmailServiceCallsToSalesRep.CheckedChanged += new System.EventHandler(this.chkEmailServiceCallsToSalesRep_CheckedChanged);
            // 
            // chkOnlyFitPickSelectProductsAllowed
            // 
            resources.ApplyResources(appearance28, "appearance28");
            this.chkOnlyFitPickSelectProductsAllowed.Appearance = appearance28;
            this.chkOnlyFitPickSelectProductsAllowed.BackColor = System.Drawing.Color.Transparent;
            this.chkOnlyFitPickSelectProductsAllowed.BackColorInternal = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkOnlyFitPickSelectProductsAllowed, "chkOnlyFitPickSelectProductsAllowed");
            this.chkOnlyFitPickSelectProductsAllowed.Name = "chkOnlyFitPickSelectProductsAllowed";
            this.chkOnlyFitPickSelectProductsAllowed.CheckedChanged += new System.EventHandler(this.chkOnlyFitPickSelectProductsAllowed_CheckedChanged);
            // 
            // cmbUsdaComplianceLevelId
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            this.cmbUsdaComplianceLevelId.Appearance = appearance29;
            this.cmbUsdaComplianceLevelId.BackColor = System.Drawing.Color.White;
            this.cmbUsdaComplianceLevelId.IntValue = 0;
            this.cmbUsdaComplianceLevelId.Item = null;
            this.cmbUsdaComplianceLevelId.LoadOnDemand = false;
            resources.ApplyResources(this.cmbUsdaComplianceLevelId, "cmbUsdaComplianceLevelId");
            this.cmbUsdaComplianceLevelId.Name = "cmbUsdaComplianceLevelId";
            this.cmbUsdaComplianceLevelId.ValueChanged += new System.EventHandler(this.cmbUsdaComplianceLevelId_ValueChanged);
            // 
            // cmbDefaultTechnician
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            this.cmbDefaultTechnician.Appearance = appearance30;
            this.cmbDefaultTechnician.BackColor = System.Drawing.Color.White;
            this.cmbDefaultTechnician.IntValue = 0;
            this.cmbDefaultTechnician.Item = null;
            this.cmbDefaultTechnician.LoadOnDemand = false;
            resources.ApplyResources(this.cmbDefaultTechnician, "cmbDefaultTechnician");
            this.cmbDefaultTechnician.Name = "cmbDefaultTechnician";
            this.cmbDefaultTechnician.ValueChanged += new System.EventHandler(this.cmbDefaultTechnician_ValueChanged);
            // 
            // lblDefaultTechnician
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance31, "appearance31");
            this.lblDefaultTechnician.Appearance = appearance31;
            resources.ApplyResources(this.lblDefaultTechnician, "lblDefaultTechnician");
            this.lblDefaultTechnician.Name = "lblDefaultTechnician";
            // 
            // curRefundBank
            // 
            resources.ApplyResources(this.curRefundBank, "curRefundBank");
            this.curRefundBank.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curRefundBank.MaskInput = "{currency:4.2}";
            this.curRefundBank.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.curRefundBank.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curRefundBank.Name = "curRefundBank";
            this.curRefundBank.ValueChanged += new System.EventHandler(this.curRefundBank_ValueChanged);
            // 
            // curCreditLimit
            // 
            resources.ApplyResources(this.curCreditLimit, "curCreditLimit");
            this.curCreditLimit.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curCreditLimit.MaskInput = "{currency:6.2}";
            this.curCreditLimit.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.curCreditLimit.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curCreditLimit.Name = "curCreditLimit";
            this.curCreditLimit.ValueChanged += new System.EventHandler(this.curCreditLimit_ValueChanged);
            // 
            // numEmployees
            // 
            resources.ApplyResources(this.numEmployees, "numEmployees");
            this.numEmployees.MaskInput = "nnnn";
            this.numEmployees.MaxValue = 9999;
            this.numEmployees.MinValue = 0;
            this.numEmployees.Name = "numEmployees";
            this.numEmployees.Nullable = true;
            this.numEmployees.ValueChanged += new System.EventHandler(this.numEmployees_ValueChanged);
            // 
            // cmbManagerSalesRep
            // 
            appearance32.BackColor = System.Drawing.Color.White;
            this.cmbManagerSalesRep.Appearance = appearance32;
            this.cmbManagerSalesRep.BackColor = System.Drawing.Color.White;
            this.cmbManagerSalesRep.DisplayMember = "Description";
            this.cmbManagerSalesRep.IntValue = 0;
            this.cmbManagerSalesRep.Item = null;
            this.cmbManagerSalesRep.LoadOnDemand = false;
            resources.ApplyResources(this.cmbManagerSalesRep, "cmbManagerSalesRep");
            this.cmbManagerSalesRep.Name = "cmbManagerSalesRep";
            this.cmbManagerSalesRep.ValueMember = "Id";
            this.cmbManagerSalesRep.ValueChanged += new System.EventHandler(this.cmbManagerSalesRep_ValueChanged);
            // 
            // cmbSalesRep
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            this.cmbSalesRep.Appearance = appearance33;
            this.cmbSalesRep.BackColor = System.Drawing.Color.White;
            this.cmbSalesRep.DisplayMember = "Description";
            this.cmbSalesRep.IntValue = 0;
            this.cmbSalesRep.Item = null;
            this.cmbSalesRep.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSalesRep, "cmbSalesRep");
            this.cmbSalesRep.Name = "cmbSalesRep";
            this.cmbSalesRep.ValueMember = "Id";
            this.cmbSalesRep.ValueChanged += new System.EventHandler(this.cmbSalesRep_ValueChanged);
            // 
            // cmbAccountSource
            // 
            appearance34.BackColor = System.Drawing.Color.White;
            this.cmbAccountSource.Appearance = appearance34;
            this.cmbAccountSource.BackColor = System.Drawing.Color.White;
            this.cmbAccountSource.DisplayMember = "Description";
            this.cmbAccountSource.IntValue = 0;
            this.cmbAccountSource.Item = null;
            this.cmbAccountSource.LoadOnDemand = false;
            resources.ApplyResources(this.cmbAccountSource, "cmbAccountSource");
            this.cmbAccountSource.Name = "cmbAccountSource";
            this.cmbAccountSource.ValueMember = "Id";
            this.cmbAccountSource.ValueChanged += new System.EventHandler(this.cmbAccountSource_ValueChanged);
            // 
            // ultraLabel6
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance35, "appearance35");
            this.ultraLabel6.Appearance = appearance35;
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.DateTime = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpStartDate, "dtpStartDate");
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Value = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStartDate_ValueChanged);
            // 
            // lblCreditLimit
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance36, "appearance36");
            this.lblCreditLimit.Appearance = appearance36;
            resources.ApplyResources(this.lblCreditLimit, "lblCreditLimit");
            this.lblCreditLimit.Name = "lblCreditLimit";
            // 
            // lblEmployeeCount
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance37, "appearance37");
            this.lblEmployeeCount.Appearance = appearance37;
            resources.ApplyResources(this.lblEmployeeCount, "lblEmployeeCount");
            this.lblEmployeeCount.Name = "lblEmployeeCount";
            // 
            // ultraLabel1
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance38, "appearance38");
            this.ultraLabel1.Appearance = appearance38;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // lblStartDate
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance39, "appearance39");
            this.lblStartDate.Appearance = appearance39;
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            this.lblStartDate.Name = "lblStartDate";
            // 
            // lblManagerSalesRep
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance40, "appearance40");
            this.lblManagerSalesRep.Appearance = appearance40;
            resources.ApplyResources(this.lblManagerSalesRep, "lblManagerSalesRep");
            this.lblManagerSalesRep.Name = "lblManagerSalesRep";
            // 
            // lblSalesRep
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance41, "appearance41");
            this.lblSalesRep.Appearance = appearance41;
            resources.ApplyResources(this.lblSalesRep, "lblSalesRep");
            this.lblSalesRep.Name = "lblSalesRep";
            // 
            // lblSource
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance42, "appearance42");
            this.lblSource.Appearance = appearance42;
            resources.ApplyResources(this.lblSource, "lblSource");
            this.lblSource.Name = "lblSource";
            // 
            // btnEditContact
            // 
            resources.ApplyResources(this.btnEditContact, "btnEditContact");
            this.btnEditContact.Name = "btnEditContact";
            this.btnEditContact.TabStop = false;
            this.btnEditContact.Click += new System.EventHandler(this.btnEditContact_Click);
            // 
            // btnRemoveContact
            // 
            resources.ApplyResources(this.btnRemoveContact, "btnRemoveContact");
            this.btnRemoveContact.Name = "btnRemoveContact";
            this.btnRemoveContact.TabStop = false;
            this.btnRemoveContact.Click += new System.EventHandler(this.btnRemoveContact_Click);
            // 
            // btnAddContact
            // 
            resources.ApplyResources(this.btnAddContact, "btnAddContact");
            this.btnAddContact.Name = "btnAddContact";
            this.btnAddContact.Click += new System.EventHandler(this.btnAddContact_Click);
            // 
            // tabAddresses
            // 
            this.tabAddresses.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabAddresses.Controls.Add(this.ultraTabPageControl2);
            this.tabAddresses.Controls.Add(this.ultraTabPageControl3);
            resources.ApplyResources(this.tabAddresses, "tabAddresses");
            this.tabAddresses.Name = "tabAddresses";
            this.tabAddresses.SharedControlsPage = this.ultraTabSharedControlsPage2;
            deliveryTab.Key = "DeliveryAddress";
            deliveryTab.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(deliveryTab, "ultraTab2");
            deliveryTab.ForceApplyResources = "";
            billingTab.Key = "BillingAddress";
            billingTab.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(billingTab, "ultraTab3");
            billingTab.ForceApplyResources = "";
            this.tabAddresses.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            deliveryTab,
            billingTab});
            this.tabAddresses.TabStop = false;
            // 
            // ultraTabSharedControlsPage2
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            // 
            // grpCommission
            // 
            this.grpCommission.Controls.Add(this.btnCommissionHistory);
            this.grpCommission.Controls.Add(this.chkHasContract);
            this.grpCommission.Controls.Add(this.cmbAutoRenew);
            this.grpCommission.Controls.Add(this.lblAutoRenew);
            this.grpCommission.Controls.Add(this.dtpContractStart);
            this.grpCommission.Controls.Add(this.dtpContractEnd);
            this.grpCommission.Controls.Add(this.lblContractTo);
            this.grpCommission.Controls.Add(this.cmbParentAccount);
            this.grpCommission.Controls.Add(this.lblBillingAccount);
            this.grpCommission.Controls.Add(this.btnCommission);
            resources.ApplyResources(this.grpCommission, "grpCommission");
            this.grpCommission.Name = "grpCommission";
            // 
            // btnCommissionHistory
            // 
            resources.ApplyResources(this.btnCommissionHistory, "btnCommissionHistory");
            this.btnCommissionHistory.Name = "btnCommissionHistory";
            this.btnCommissionHistory.TabStop = false;
            this.btnCommissionHistory.UseVisualStyleBackColor = true;
            this.btnCommissionHistory.Click += new System.EventHandler(this.btnCommissionHistory_Click);
            // 
            // chkHasContract
            // 
            resources.ApplyResources(appearance43, "appearance43");
            this.chkHasContract.Appearance = appearance43;
            this.chkHasContract.BackColor = System.Drawing.Color.Transparent;
            this.chkHasContract.BackColorInternal = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkHasContract, "chkHasContract");
            this.chkHasContract.Name = "chkHasContract";
            this.chkHasContract.CheckedChanged += new System.EventHandler(this.chkHasContract_CheckedChanged);
            // 
            // cmbAutoRenew
            // 
            appearance44.BackColor = System.Drawing.Color.White;
            this.cmbAutoRenew.Appearance = appearance44;
            this.cmbAutoRenew.BackColor = System.Drawing.Color.White;
            this.cmbAutoRenew.IntValue = 0;
            this.cmbAutoRenew.Item = null;
            this.cmbAutoRenew.LoadOnDemand = false;
            resources.ApplyResources(this.cmbAutoRenew, "cmbAutoRenew");
            this.cmbAutoRenew.Name = "cmbAutoRenew";
            this.cmbAutoRenew.SelectionChanged += new System.EventHandler(this.cmbAutoRenew_SelectedIndexChanged);
            // 
            // lblAutoRenew
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoRenew.Appearance = appearance45;
            resources.ApplyResources(this.lblAutoRenew, "lblAutoRenew");
            this.lblAutoRenew.Name = "lblAutoRenew";
            // 
            // dtpContractStart
            // 
            this.dtpContractStart.DateTime = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpContractStart, "dtpContractStart");
            this.dtpContractStart.Name = "dtpContractStart";
            this.dtpContractStart.Value = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            this.dtpContractStart.ValueChanged += new System.EventHandler(this.dtpContractStart_ValueChanged);
            // 
            // dtpContractEnd
            // 
            this.dtpContractEnd.DateTime = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpContractEnd, "dtpContractEnd");
            this.dtpContractEnd.Name = "dtpContractEnd";
            this.dtpContractEnd.Value = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            this.dtpContractEnd.ValueChanged += new System.EventHandler(this.dtpContractEnd_ValueChanged);
            // 
            // lblContractTo
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance46, "appearance46");
            this.lblContractTo.Appearance = appearance46;
            resources.ApplyResources(this.lblContractTo, "lblContractTo");
            this.lblContractTo.Name = "lblContractTo";
            // 
            // cmbParentAccount
            // 
            appearance47.BackColor = System.Drawing.Color.White;
            this.cmbParentAccount.Appearance = appearance47;
            this.cmbParentAccount.BackColor = System.Drawing.Color.White;
            this.cmbParentAccount.IntValue = 0;
            this.cmbParentAccount.Item = null;
            this.cmbParentAccount.LoadOnDemand = false;
            resources.ApplyResources(this.cmbParentAccount, "cmbParentAccount");
            this.cmbParentAccount.Name = "cmbParentAccount";
            this.cmbParentAccount.ValueChanged += new System.EventHandler(this.cmbParentAccount_ValueChanged);
            // 
            // lblBillingAccount
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            this.lblBillingAccount.Appearance = appearance48;
            resources.ApplyResources(this.lblBillingAccount, "lblBillingAccount");
            this.lblBillingAccount.Name = "lblBillingAccount";
            // 
            // btnCommission
            // 
            resources.ApplyResources(this.btnCommission, "btnCommission");
            this.btnCommission.Name = "btnCommission";
            this.btnCommission.TabStop = false;
            this.btnCommission.UseVisualStyleBackColor = true;
            this.btnCommission.Click += new System.EventHandler(this.btnCommission_Click);
            // 
            // lblManagementAccountRef
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance49, "appearance49");
            this.lblManagementAccountRef.Appearance = appearance49;
            resources.ApplyResources(this.lblManagementAccountRef, "lblManagementAccountRef");
            this.lblManagementAccountRef.Name = "lblManagementAccountRef";
            // 
            // lblMapOverlay
            // 
            resources.ApplyResources(this.lblMapOverlay, "lblMapOverlay");
            resources.ApplyResources(appearance50, "appearance50");
            this.lblMapOverlay.Appearance = appearance50;
            this.lblMapOverlay.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblMapOverlay.Name = "lblMapOverlay";
            this.lblMapOverlay.Padding = new System.Drawing.Size(20, 20);
            // 
            // trackZoom
            // 
            resources.ApplyResources(this.trackZoom, "trackZoom");
            appearance51.BackColor = System.Drawing.Color.White;
            this.trackZoom.Appearance = appearance51;
            this.trackZoom.BackColor = System.Drawing.Color.White;
            this.trackZoom.BackColorInternal = System.Drawing.Color.White;
            this.trackZoom.Name = "trackZoom";
            this.trackZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackZoom.TickmarkSettingsMajor.Location = Infragistics.Win.UltraWinEditors.TickmarkLocation.Leading;
            this.trackZoom.Value = 5;
            this.trackZoom.ValueObject = 5;
            this.trackZoom.ValueChanged += new System.EventHandler(this.trackZoom_ValueChanged);
            // 
            // txtManagementAccountRef
            // 
            resources.ApplyResources(this.txtManagementAccountRef, "txtManagementAccountRef");
            this.txtManagementAccountRef.MaxLength = 50;
            this.txtManagementAccountRef.Name = "txtManagementAccountRef";
            this.txtManagementAccountRef.ValueChanged += new System.EventHandler(this.txtManagementAccountRef_ValueChanged);
            // 
            // gMap
            // 
            this.gMap.AllowDrop = true;
            resources.ApplyResources(this.gMap, "gMap");
            this.gMap.Bearing = 0F;
            this.gMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gMap.CanDragMap = true;
            this.gMap.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMap.GrayScaleMode = false;
            this.gMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMap.LevelsKeepInMemmory = 5;
            this.gMap.MarkersEnabled = true;
            this.gMap.MaxZoom = 17;
            this.gMap.MinZoom = 2;
            this.gMap.MouseWheelZoomEnabled = true;
            this.gMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMap.Name = "gMap";
            this.gMap.NegativeMode = false;
            this.gMap.PolygonsEnabled = true;
            this.gMap.RetryLoadTile = 0;
            this.gMap.RoutesEnabled = true;
            this.gMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.gMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.gMap.ShowTileGridLines = false;
            this.gMap.Zoom = 2D;
            // 
            // cmbManagementAccount
            // 
            appearance52.BackColor = System.Drawing.Color.White;
            this.cmbManagementAccount.Appearance = appearance52;
            this.cmbManagementAccount.BackColor = System.Drawing.Color.White;
            this.cmbManagementAccount.IntValue = 0;
            this.cmbManagementAccount.Item = null;
            this.cmbManagementAccount.LoadOnDemand = false;
            resources.ApplyResources(this.cmbManagementAccount, "cmbManagementAccount");
            this.cmbManagementAccount.Name = "cmbManagementAccount";
            this.cmbManagementAccount.ValueChanged += new System.EventHandler(this.cmbManagementAccount_ValueChanged);
            // 
            // cmbPropertyTaxCode
            // 
            appearance53.BackColor = System.Drawing.Color.White;
            this.cmbPropertyTaxCode.Appearance = appearance53;
            this.cmbPropertyTaxCode.BackColor = System.Drawing.Color.White;
            this.cmbPropertyTaxCode.IntValue = 0;
            this.cmbPropertyTaxCode.Item = null;
            this.cmbPropertyTaxCode.LoadOnDemand = false;
            resources.ApplyResources(this.cmbPropertyTaxCode, "cmbPropertyTaxCode");
            this.cmbPropertyTaxCode.Name = "cmbPropertyTaxCode";
            this.cmbPropertyTaxCode.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbPropertyTaxCode.ValueChanged += new System.EventHandler(this.cmbTaxCode_ValueChanged);
            // 
            // cmbTaxCode
            // 
            appearance54.BackColor = System.Drawing.Color.White;
            this.cmbTaxCode.Appearance = appearance54;
            this.cmbTaxCode.BackColor = System.Drawing.Color.White;
            this.cmbTaxCode.IntValue = 0;
            this.cmbTaxCode.Item = null;
            this.cmbTaxCode.LoadOnDemand = false;
            resources.ApplyResources(this.cmbTaxCode, "cmbTaxCode");
            this.cmbTaxCode.Name = "cmbTaxCode";
            this.cmbTaxCode.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbTaxCode.ValueChanged += new System.EventHandler(this.cmbTaxCode_ValueChanged);
            // 
            // cmbCategory
            // 
            appearance55.BackColor = System.Drawing.Color.White;
            this.cmbCategory.Appearance = appearance55;
            this.cmbCategory.BackColor = System.Drawing.Color.White;
            this.cmbCategory.IntValue = 0;
            this.cmbCategory.Item = null;
            this.cmbCategory.LoadOnDemand = false;
            resources.ApplyResources(this.cmbCategory, "cmbCategory");
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.ValueChanged += new System.EventHandler(this.cmbCategory_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance56.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance56;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // lblManagementCompany
            // 
            appearance57.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance57, "appearance57");
            this.lblManagementCompany.Appearance = appearance57;
            resources.ApplyResources(this.lblManagementCompany, "lblManagementCompany");
            this.lblManagementCompany.Name = "lblManagementCompany";
            // 
            // lblPropertyTaxCode
            // 
            appearance58.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance58, "appearance58");
            this.lblPropertyTaxCode.Appearance = appearance58;
            resources.ApplyResources(this.lblPropertyTaxCode, "lblPropertyTaxCode");
            this.lblPropertyTaxCode.Name = "lblPropertyTaxCode";
            // 
            // lblRegion
            // 
            appearance59.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance59, "appearance59");
            this.lblRegion.Appearance = appearance59;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblTaxCode
            // 
            appearance60.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance60, "appearance60");
            this.lblTaxCode.Appearance = appearance60;
            resources.ApplyResources(this.lblTaxCode, "lblTaxCode");
            this.lblTaxCode.Name = "lblTaxCode";
            // 
            // lblCategory
            // 
            appearance61.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance61, "appearance61");
            this.lblCategory.Appearance = appearance61;
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // tabPageOCS
            // 
            this.tabPageOCS.Controls.Add(this.ocsSchedule);
        }

    }
}
