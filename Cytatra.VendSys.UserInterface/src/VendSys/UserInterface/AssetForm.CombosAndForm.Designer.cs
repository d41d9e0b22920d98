#pragma warning disable 1591

namespace Cytatra.VendSys.UserInterface
{
    partial class AssetForm
    {
        private void InitializeComponentPart5()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetForm));
            var valueListItem5 = new Infragistics.Win.ValueListItem();
            var valueListItem6 = new Infragistics.Win.ValueListItem();
            var valueListItem4 = new Infragistics.Win.ValueListItem();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            var appearance17 = new Infragistics.Win.Appearance();
            var appearance18 = new Infragistics.Win.Appearance();
            var appearance19 = new Infragistics.Win.Appearance();
            var appearance20 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var appearance22 = new Infragistics.Win.Appearance();
            var appearance23 = new Infragistics.Win.Appearance();
            var appearance24 = new Infragistics.Win.Appearance();

            this.numScheduleIntervalDays.SpinIncrement = 1;
            this.numScheduleIntervalDays.ValueChanged += new System.EventHandler(this.numScheduleIntervalDays_ValueChanged);
            // 
            // optScheduleType
            // 
            this.optScheduleType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optScheduleType.CheckedIndex = 0;
            valueListItem5.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem5.DataValue = 1;
            resources.ApplyResources(valueListItem5, "valueListItem2");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = 2;
            resources.ApplyResources(valueListItem6, "valueListItem3");
            valueListItem6.ForceApplyResources = "";
            valueListItem4.DataValue = 3;
            resources.ApplyResources(valueListItem4, "valueListItem1");
            valueListItem4.ForceApplyResources = "";
            this.optScheduleType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem4});
            this.optScheduleType.ItemSpacingHorizontal = 5;
            this.optScheduleType.ItemSpacingVertical = 2;
            resources.ApplyResources(this.optScheduleType, "optScheduleType");
            this.optScheduleType.Name = "optScheduleType";
            this.optScheduleType.ValueChanged += new System.EventHandler(this.optScheduleType_ValueChanged);
            // 
            // chkCreateOpeningServiceCard
            // 
            resources.ApplyResources(this.chkCreateOpeningServiceCard, "chkCreateOpeningServiceCard");
            this.chkCreateOpeningServiceCard.Name = "chkCreateOpeningServiceCard";
            this.chkCreateOpeningServiceCard.CheckedChanged += new System.EventHandler(this.chkCreateOpeningServiceCard_CheckedChanged);
            // 
            // chkSTSGroupLanesByProductId
            // 
            this.chkSTSGroupLanesByProductId.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkSTSGroupLanesByProductId, "chkSTSGroupLanesByProductId");
            this.chkSTSGroupLanesByProductId.Name = "chkSTSGroupLanesByProductId";
            this.chkSTSGroupLanesByProductId.CheckedChanged += new System.EventHandler(this.chkSTSGroupLanesByProductID_CheckedChanged);
            // 
            // numStockCountDays
            // 
            resources.ApplyResources(this.numStockCountDays, "numStockCountDays");
            this.numStockCountDays.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numStockCountDays.MaskInput = "nnnnnnnnn";
            this.numStockCountDays.MaxValue = 99;
            this.numStockCountDays.MinValue = 0;
            this.numStockCountDays.Name = "numStockCountDays";
            this.numStockCountDays.Nullable = true;
            this.numStockCountDays.PromptChar = ' ';
            this.numStockCountDays.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numStockCountDays.SpinIncrement = 1;
            this.numStockCountDays.ValueChanged += new System.EventHandler(this.numStockCountDays_ValueChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lblTwoTierCashlessFee
            // 
            resources.ApplyResources(this.lblTwoTierCashlessFee, "lblTwoTierCashlessFee");
            this.lblTwoTierCashlessFee.Name = "lblTwoTierCashlessFee";
            // 
            // numTwoTierCashlessFee
            // 
            resources.ApplyResources(this.numTwoTierCashlessFee, "numTwoTierCashlessFee");
            this.numTwoTierCashlessFee.MaskInput = "{currency:3.2}";
            this.numTwoTierCashlessFee.MaxValue = 999.99M;
            this.numTwoTierCashlessFee.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numTwoTierCashlessFee.Name = "numTwoTierCashlessFee";
            this.numTwoTierCashlessFee.Nullable = true;
            this.numTwoTierCashlessFee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numTwoTierCashlessFee.Value = null;
            this.numTwoTierCashlessFee.ValueChanged += new System.EventHandler(this.numTwoTierCashlessFee_ValueChanged);
            // 
            // dtpEffectiveDate
            // 
            this.dtpEffectiveDate.DateTime = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpEffectiveDate, "dtpEffectiveDate");
            this.dtpEffectiveDate.Name = "dtpEffectiveDate";
            this.dtpEffectiveDate.Value = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            this.dtpEffectiveDate.ValueChanged += new System.EventHandler(this.dtpEffectiveDate_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance14;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // cmbAccount
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance15;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            this.cmbAccount.DisplayMember = "Description";
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.ValueMember = "Id";
            this.cmbAccount.RefreshButtonClicked += new System.Action(this.cmbAccount_RefreshButtonClicked);
            this.cmbAccount.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbAccount_DropDown);
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // cmbWarehouse
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance16;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.RefreshButtonClicked += new System.Action(this.cmbWarehouse_RefreshButtonClicked);
            this.cmbWarehouse.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbWarehouse_DropDown);
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            this.cmbWarehouse.Click += new System.EventHandler(this.pbWarehouseComboDisabled_Click);
            // 
            // cmbRoute
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance17;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.RefreshButtonClicked += new System.Action(this.cmbRoute_RefreshButtonClicked);
            this.cmbRoute.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbRoute_BeforeDropDown);
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            this.cmbRoute.TextChanged += new System.EventHandler(this.cmbRoute_TextChanged);
            // 
            // cmbAssetStatus
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.cmbAssetStatus.Appearance = appearance18;
            this.cmbAssetStatus.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbAssetStatus, "cmbAssetStatus");
            this.cmbAssetStatus.IntValue = 0;
            this.cmbAssetStatus.Item = null;
            this.cmbAssetStatus.LoadOnDemand = false;
            this.cmbAssetStatus.Name = "cmbAssetStatus";
            this.cmbAssetStatus.ValueChanged += new System.EventHandler(this.cmbAssetStatus_ValueChanged);
            // 
            // cmbAssetOwner
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.cmbAssetOwner.Appearance = appearance19;
            this.cmbAssetOwner.BackColor = System.Drawing.Color.White;
            this.cmbAssetOwner.IntValue = 0;
            this.cmbAssetOwner.Item = null;
            this.cmbAssetOwner.LoadOnDemand = false;

            resources.ApplyResources(this.cmbAssetOwner, "cmbAssetOwner");

            this.cmbAssetOwner.Name = "cmbAssetOwner";
            this.cmbAssetOwner.ValueChanged += new System.EventHandler(this.cmbAssetOwner_ValueChanged);
            // 
            // cmbCashVarianceType
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.cmbCashVarianceType.Appearance = appearance20;
            this.cmbCashVarianceType.BackColor = System.Drawing.Color.White;
            this.cmbCashVarianceType.IntValue = 0;
            this.cmbCashVarianceType.Item = null;
            this.cmbCashVarianceType.LoadOnDemand = false;
            resources.ApplyResources(this.cmbCashVarianceType, "cmbCashVarianceType");

            this.cmbCashVarianceType.Name = "cmbCashVarianceType";
            this.cmbCashVarianceType.ValueChanged += new System.EventHandler(this.cmbCashVarianceType_ValueChanged);
            // 
            // cmbModel
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.cmbModel.Appearance = appearance21;
            this.cmbModel.BackColor = System.Drawing.Color.White;
            this.cmbModel.IntValue = 0;
            this.cmbModel.Item = null;
            this.cmbModel.LoadOnDemand = false;

            resources.ApplyResources(this.cmbModel, "cmbModel");
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.ValueChanged += new System.EventHandler(this.cmbModel_ValueChanged);
            // 
            // cmbPlanogramType
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.cmbPlanogramType.Appearance = appearance22;
            this.cmbPlanogramType.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbPlanogramType, "cmbPlanogramType");
            this.cmbPlanogramType.IntValue = 0;
            this.cmbPlanogramType.Item = null;
            this.cmbPlanogramType.LoadOnDemand = false;

            this.cmbPlanogramType.Name = "cmbPlanogramType";
            this.cmbPlanogramType.ValueChanged += new System.EventHandler(this.cmbPlanogramType_ValueChanged);
            // 
            // cmbLocation
            // 
            this.cmbLocation.AllowAddNew = true;
            appearance23.BackColor = System.Drawing.Color.White;
            this.cmbLocation.Appearance = appearance23;
            this.cmbLocation.BackColor = System.Drawing.Color.White;
            this.cmbLocation.DisplayMember = "Description";
            this.cmbLocation.IntValue = 0;
            this.cmbLocation.Item = null;
            this.cmbLocation.LoadOnDemand = false;
            resources.ApplyResources(this.cmbLocation, "cmbLocation");
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.ValueMember = "Id";

            this.cmbLocation.ValueChanged += new System.EventHandler(this.cmbLocation_ValueChanged);
            // 
            // cmbRestockPolicy
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            this.cmbRestockPolicy.Appearance = appearance24;
            this.cmbRestockPolicy.BackColor = System.Drawing.Color.White;
            this.cmbRestockPolicy.IntValue = 0;
            this.cmbRestockPolicy.Item = null;
            this.cmbRestockPolicy.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRestockPolicy, "cmbRestockPolicy");
            this.cmbRestockPolicy.Name = "cmbRestockPolicy";
            this.cmbRestockPolicy.ValueChanged += new System.EventHandler(this.cmbRestockPolicy_ValueChanged);
            // 
            // lblPlacement
            // 
            resources.ApplyResources(this.lblPlacement, "lblPlacement");
            this.lblPlacement.Name = "lblPlacement";
            // 
            // txtPlacement
            // 
            resources.ApplyResources(this.txtPlacement, "txtPlacement");
            this.txtPlacement.Name = "txtPlacement";
            this.txtPlacement.TextChanged += new System.EventHandler(this.txtAssetNumber_TextChanged);
            // 
            // AssetForm
            // 
            this.AuditButtonEnabled = false;
            this.AuditButtonVisible = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.numTwoTierCashlessFee);
            this.Controls.Add(this.lblTwoTierCashlessFee);
            this.Controls.Add(this.numStockCountDays);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbRestockPolicy);
            this.Controls.Add(this.cmbRoute);
            this.Controls.Add(this.gbPrimary);
            this.Controls.Add(this.gbSecondary);
            this.Controls.Add(this.btnCopyFoodPlanogram);
            this.Controls.Add(this.chkAutoNumber);
            this.Controls.Add(this.chkExemptFromStockCount);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.chkInvoiceDriverFills);
            this.Controls.Add(this.chkEnableDexSmartVending);
            this.Controls.Add(this.chkShowNextFillQty);
            this.Controls.Add(this.numPhysicalColumns);
            this.Controls.Add(this.lblPhysicalColumns);
            this.Controls.Add(this.txtDateUpdated);
            this.Controls.Add(this.chkEnableSpaceToSales);
            this.Controls.Add(this.cmbRegion);
            this.Controls.Add(this.dtpEffectiveDate);
            this.Controls.Add(this.pbWarehouseComboDisabled);
            this.Controls.Add(this.txtUpdatedBy);
            this.Controls.Add(this.numCashMeter);
            this.Controls.Add(this.cmbPlanogramType);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.cmbAssetStatus);
            this.Controls.Add(this.cmbAccount);
            this.Controls.Add(this.btnServiceHistory);
            this.Controls.Add(this.lblInstallWarehouse);
            this.Controls.Add(this.lblInstallRegion);
            this.Controls.Add(this.chkInstallEffectiveCurrentTime);
            this.Controls.Add(this.cmbAssetOwner);
            this.Controls.Add(this.lblInstallAccount);
            this.Controls.Add(this.txtAssetNumber);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblInstallLocation);
            this.Controls.Add(this.lblPlacement);
            this.Controls.Add(this.lblInstallEffectiveDate);
            this.Controls.Add(this.cmbCashVarianceType);
            this.Controls.Add(this.lblCashVarianceType);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.txtFindAsset);
            this.Controls.Add(this.cmbModel);
            this.Controls.Add(this.txtManagementAssetNumber);
            this.Controls.Add(this.txtPlacement);
            this.Controls.Add(this.txtThirdPartyAssetNumber);
            this.Controls.Add(this.curChangerPar);
            this.Controls.Add(this.curUnitMeterValue);
            this.Controls.Add(this.lblPlanogramType);
            this.Controls.Add(this.lblChangerPar);
            this.Controls.Add(this.lblUnitMeterValue);
            this.Controls.Add(this.curCouponValue);
            this.Controls.Add(this.lblManagementAssetNumber);
            this.Controls.Add(this.curTokenValue);
            this.Controls.Add(this.lblThirdPartyAssetNumber);
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.lblFindAsset);
            this.Controls.Add(this.lblAssetNumber);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblCashMeter);
            this.Controls.Add(this.lblCouponValue);
            this.Controls.Add(this.lblTokenValue);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.chkUsePrekitting);
            this.Controls.Add(this.chkUnitMeter);
            this.Controls.Add(this.chkSTSGroupLanesByProductId);
            this.DeleteButtonVisible = true;
            this.Name = "AssetForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.AssetForm_Load);
            this.Shown += AssetForm_Shown;
            this.Controls.SetChildIndex(this.chkSTSGroupLanesByProductId, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.chkUnitMeter, 0);
            this.Controls.SetChildIndex(this.chkUsePrekitting, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.lblTokenValue, 0);
            this.Controls.SetChildIndex(this.lblCouponValue, 0);
            this.Controls.SetChildIndex(this.lblCashMeter, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.lblAssetNumber, 0);
            this.Controls.SetChildIndex(this.lblFindAsset, 0);
            this.Controls.SetChildIndex(this.lblSerialNumber, 0);
            this.Controls.SetChildIndex(this.lblModel, 0);
            this.Controls.SetChildIndex(this.lblOwner, 0);
            this.Controls.SetChildIndex(this.lblThirdPartyAssetNumber, 0);
            this.Controls.SetChildIndex(this.curTokenValue, 0);
            this.Controls.SetChildIndex(this.lblManagementAssetNumber, 0);
            this.Controls.SetChildIndex(this.curCouponValue, 0);
            this.Controls.SetChildIndex(this.lblUnitMeterValue, 0);
            this.Controls.SetChildIndex(this.lblChangerPar, 0);
            this.Controls.SetChildIndex(this.lblPlanogramType, 0);
            this.Controls.SetChildIndex(this.curUnitMeterValue, 0);
            this.Controls.SetChildIndex(this.curChangerPar, 0);
            this.Controls.SetChildIndex(this.txtThirdPartyAssetNumber, 0);
            this.Controls.SetChildIndex(this.txtPlacement, 0);
            this.Controls.SetChildIndex(this.txtManagementAssetNumber, 0);
            this.Controls.SetChildIndex(this.cmbModel, 0);
            this.Controls.SetChildIndex(this.txtFindAsset, 0);
            this.Controls.SetChildIndex(this.txtSerialNumber, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.lblCashVarianceType, 0);
            this.Controls.SetChildIndex(this.cmbCashVarianceType, 0);
            this.Controls.SetChildIndex(this.lblInstallEffectiveDate, 0);
            this.Controls.SetChildIndex(this.lblPlacement, 0);
            this.Controls.SetChildIndex(this.lblInstallLocation, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.Controls.SetChildIndex(this.txtAssetNumber, 0);
            this.Controls.SetChildIndex(this.lblInstallAccount, 0);
            this.Controls.SetChildIndex(this.cmbAssetOwner, 0);
            this.Controls.SetChildIndex(this.chkInstallEffectiveCurrentTime, 0);
            this.Controls.SetChildIndex(this.lblInstallRegion, 0);
            this.Controls.SetChildIndex(this.lblInstallWarehouse, 0);
            this.Controls.SetChildIndex(this.btnServiceHistory, 0);
            this.Controls.SetChildIndex(this.cmbAccount, 0);
            this.Controls.SetChildIndex(this.cmbAssetStatus, 0);
            this.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.Controls.SetChildIndex(this.cmbPlanogramType, 0);
            this.Controls.SetChildIndex(this.numCashMeter, 0);
            this.Controls.SetChildIndex(this.txtUpdatedBy, 0);
            this.Controls.SetChildIndex(this.pbWarehouseComboDisabled, 0);
            this.Controls.SetChildIndex(this.dtpEffectiveDate, 0);
            this.Controls.SetChildIndex(this.cmbRegion, 0);
            this.Controls.SetChildIndex(this.chkEnableSpaceToSales, 0);
            this.Controls.SetChildIndex(this.txtDateUpdated, 0);
            this.Controls.SetChildIndex(this.lblPhysicalColumns, 0);
            this.Controls.SetChildIndex(this.numPhysicalColumns, 0);
            this.Controls.SetChildIndex(this.chkShowNextFillQty, 0);
            this.Controls.SetChildIndex(this.chkEnableDexSmartVending, 0);
            this.Controls.SetChildIndex(this.chkInvoiceDriverFills, 0);
            this.Controls.SetChildIndex(this.cmbLocation, 0);
            this.Controls.SetChildIndex(this.chkExemptFromStockCount, 0);
            this.Controls.SetChildIndex(this.chkAutoNumber, 0);
            this.Controls.SetChildIndex(this.btnCopyFoodPlanogram, 0);
            this.Controls.SetChildIndex(this.gbSecondary, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.gbPrimary, 0);
            this.Controls.SetChildIndex(this.cmbRoute, 0);
            this.Controls.SetChildIndex(this.cmbRestockPolicy, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.numStockCountDays, 0);
            this.Controls.SetChildIndex(this.lblTwoTierCashlessFee, 0);
            this.Controls.SetChildIndex(this.numTwoTierCashlessFee, 0);
            this.tabPlanogram.ResumeLayout(false);
            this.pnlProduct.ClientArea.ResumeLayout(false);
            this.pnlProduct.ClientArea.PerformLayout();
            this.pnlProduct.ResumeLayout(false);
            this.pnlMicromarket.ResumeLayout(false);
            this.micromarketSplitter.Panel1.ResumeLayout(false);
            this.micromarketSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.micromarketSplitter)).EndInit();
            this.micromarketSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMicromarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodMenu)).EndInit();
            this.pnlFoodMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFoodMenu)).EndInit();
            this.pnlBillChanger.ResumeLayout(false);
            this.pnlBillChanger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSundaySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSaturdaySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFridaySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbThursdaySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWednesdaySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTuesdaySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMondaySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPlanogramView)).EndInit();
            this.pnlGridLanes.ResumeLayout(false);
            this.pnlGridLanes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPlanogram)).EndInit();
            this.tabParameters.ResumeLayout(false);
            this.pnlParameters.ClientArea.ResumeLayout(false);
            this.pnlParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdServiceParams)).EndInit();
            this.tabInstallation.ResumeLayout(false);
            this.pnlInstallation.ClientArea.ResumeLayout(false);
            this.pnlInstallation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInstallHistory)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceCalls)).EndInit();
            this.tabRemoteMonitoring.ResumeLayout(false);
            this.pnlServicing.ClientArea.ResumeLayout(false);
            this.pnlServicing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRemoteMonitoring)).EndInit();
            this.grpRemoteMonitoring.ResumeLayout(false);
            this.grpRemoteMonitoring.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCommsDeviceEffectiveDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRemoteDexForMobileApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpConnectTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMoreConnectTimes)).EndInit();
            this.grpMonitoringHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRemoteMonitorHistory)).EndInit();
            this.tabPageRental.ResumeLayout(false);
            this.pnlRentals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRentalReceivable)).EndInit();
            this.grpRentalReceivable.ResumeLayout(false);
            this.grpRentalReceivable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentalReceivableTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRentalReceivableThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRentalReceivableRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRentalReceivableHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRentalReceivableEffective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRentalPayable)).EndInit();
            this.grpRentalPayable.ResumeLayout(false);
            this.grpRentalPayable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRentalPayableTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRentalPayableThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRentalPayableRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRentalPayableHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRentalPayableEffective)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceTaskProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceTasks)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.pnlFormulas.ResumeLayout(false);
            this.formulasSplitter.Panel1.ResumeLayout(false);
            this.formulasSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.formulasSplitter)).EndInit();
            this.formulasSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFormulaProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFormulaProductsDetails)).EndInit();
            this.tabMore.ResumeLayout(false);
            this.pnlMore.ClientArea.ResumeLayout(false);
            this.pnlMore.ClientArea.PerformLayout();
            this.pnlMore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreDexBillsDispensed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverrideDexBillsInMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDexBillsInMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDexCashConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroCollectAtPeriodClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreDexLaneMeters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDropShipNoAutoReq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPropertyTax)).EndInit();
            this.grpPropertyTax.ResumeLayout(false);
            this.grpPropertyTax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExemptFromPropertyTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curPurchaseCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProposedRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLockNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDevices)).EndInit();
            this.grpDevices.ResumeLayout(false);
            this.grpDevices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowDeviceUpdatesFromDEX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashlessModelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashlessSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidatorModelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidatorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangerModelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangerSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCashReporting)).EndInit();
            this.grpCashReporting.ResumeLayout(false);
            this.grpCashReporting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCashReportingEffectiveDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCashReportingHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).EndInit();
            this.grpNotes.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpNotesOcs)).EndInit();
            this.grpNotesOcs.ResumeLayout(false);
            this.grpNotesOcs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPropertyTaxOcs)).EndInit();
            this.grpPropertyTaxOcs.ResumeLayout(false);
            this.grpPropertyTaxOcs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExemptFromPropertyTaxOcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curPurchaseCostOcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurchaseDateOcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPhysicalColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSpaceToSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableDexSmartVending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCashMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsePrekitting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnitMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curUnitMeterValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curChangerPar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbWarehouseComboDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCouponValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curTokenValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowNextFillQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceDriverFills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExemptFromStockCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSecondary)).EndInit();
            this.gbSecondary.ResumeLayout(false);
            this.gbSecondary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimary)).EndInit();
            this.gbPrimary.ResumeLayout(false);
            this.gbPrimary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScheduleIntervalBufferDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numScheduleIntervalDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optScheduleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateOpeningServiceCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSTSGroupLanesByProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStockCountDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTwoTierCashlessFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEffectiveDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssetStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssetOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCashVarianceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlanogramType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRestockPolicy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

#pragma warning restore 1591
