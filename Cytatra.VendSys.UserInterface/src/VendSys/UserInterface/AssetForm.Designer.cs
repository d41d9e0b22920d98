using System;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
	partial class AssetForm
	{
		private void InitializeComponentPart4()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetForm));
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            // 
            // gridFormulaProductsDetails
            // 
            appearance124.BackColor = System.Drawing.SystemColors.Highlight;
            appearance124.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridFormulaProductsDetails.DisplayLayout.Override.ActiveRowAppearance = appearance124;
            this.gridFormulaProductsDetails.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridFormulaProductsDetails.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridFormulaProductsDetails.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridFormulaProductsDetails.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridFormulaProductsDetails.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance125.BackColor = System.Drawing.SystemColors.Window;
            this.gridFormulaProductsDetails.DisplayLayout.Override.CardAreaAppearance = appearance125;
            appearance126.BorderColor = System.Drawing.Color.Silver;
            appearance126.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridFormulaProductsDetails.DisplayLayout.Override.CellAppearance = appearance126;
            this.gridFormulaProductsDetails.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridFormulaProductsDetails.DisplayLayout.Override.CellPadding = 0;
            appearance127.BackColor = System.Drawing.SystemColors.Control;
            appearance127.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance127.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance127.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFormulaProductsDetails.DisplayLayout.Override.GroupByRowAppearance = appearance127;
            resources.ApplyResources(appearance129, "appearance129");
            this.gridFormulaProductsDetails.DisplayLayout.Override.HeaderAppearance = appearance129;
            this.gridFormulaProductsDetails.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFormulaProductsDetails.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance130.BackColor = System.Drawing.SystemColors.Window;
            appearance130.BorderColor = System.Drawing.Color.Silver;
            this.gridFormulaProductsDetails.DisplayLayout.Override.RowAppearance = appearance130;
            this.gridFormulaProductsDetails.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridFormulaProductsDetails.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridFormulaProductsDetails.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridFormulaProductsDetails.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance131.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridFormulaProductsDetails.DisplayLayout.Override.TemplateAddRowAppearance = appearance131;
            this.gridFormulaProductsDetails.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFormulaProductsDetails.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridFormulaProductsDetails, "gridFormulaProductsDetails");
            this.gridFormulaProductsDetails.Name = "gridFormulaProductsDetails";
            this.gridFormulaProductsDetails.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridFormulaProductsDetails_AfterCellUpdate);
            this.gridFormulaProductsDetails.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFormulaProductsDetails_InitializeLayout);
            this.gridFormulaProductsDetails.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridFormulaProductsDetails_InitializeRow);
            this.gridFormulaProductsDetails.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridFormulaProductsDetails_BeforeCellActivate);
            this.gridFormulaProductsDetails.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridFormulaProductsDetails_BeforeEnterEditMode);
            // 
            // tabMore
            // 
            this.tabMore.Controls.Add(this.pnlMore);
            resources.ApplyResources(this.tabMore, "tabMore");
            this.tabMore.Name = "tabMore";
            // 
            // pnlMore
            // 
            appearance132.BackColor = System.Drawing.Color.Transparent;
            this.pnlMore.Appearance = appearance132;
            this.pnlMore.ClientArea.Controls.Add(this.chkIgnoreDexBillsDispensed);
            this.pnlMore.ClientArea.Controls.Add(this.chkOverrideDexBillsInMultiplier);
            this.pnlMore.ClientArea.Controls.Add(this.cmbDexBillsInMultiplier);
            this.pnlMore.ClientArea.Controls.Add(this.lblBillInMultiplier);
            this.pnlMore.ClientArea.Controls.Add(this.cmbDexCashConfig);
            this.pnlMore.ClientArea.Controls.Add(this.chkZeroCollectAtPeriodClose);
            this.pnlMore.ClientArea.Controls.Add(this.chkIgnoreDexLaneMeters);
            this.pnlMore.ClientArea.Controls.Add(this.chkDropShipNoAutoReq);
            this.pnlMore.ClientArea.Controls.Add(this.grpPropertyTax);
            this.pnlMore.ClientArea.Controls.Add(this.cmbProposedRoute);
            this.pnlMore.ClientArea.Controls.Add(this.proposedSchedule);
            this.pnlMore.ClientArea.Controls.Add(this.lblDexCashConfig);
            this.pnlMore.ClientArea.Controls.Add(this.lblProposedSchedule);
            this.pnlMore.ClientArea.Controls.Add(this.lblProposedRoute);
            this.pnlMore.ClientArea.Controls.Add(this.txtLockNo);
            this.pnlMore.ClientArea.Controls.Add(this.grpDevices);
            this.pnlMore.ClientArea.Controls.Add(this.grpCashReporting);
            this.pnlMore.ClientArea.Controls.Add(this.grpNotes);
            this.pnlMore.ClientArea.Controls.Add(this.lblKeyLockNumber);
            resources.ApplyResources(this.pnlMore, "pnlMore");
            this.pnlMore.Name = "pnlMore";
            // 
            // chkIgnoreDexBillsDispensed
            // 
            resources.ApplyResources(this.chkIgnoreDexBillsDispensed, "chkIgnoreDexBillsDispensed");
            this.chkIgnoreDexBillsDispensed.Name = "chkIgnoreDexBillsDispensed";
            this.chkIgnoreDexBillsDispensed.CheckedChanged += new System.EventHandler(this.chkIgnoreDexBillsDispensed_CheckedChanged);
            // 
            // chkOverrideDexBillsInMultiplier
            // 
            resources.ApplyResources(this.chkOverrideDexBillsInMultiplier, "chkOverrideDexBillsInMultiplier");
            this.chkOverrideDexBillsInMultiplier.Name = "chkOverrideDexBillsInMultiplier";
            this.chkOverrideDexBillsInMultiplier.CheckedChanged += new System.EventHandler(this.chkOverrideDexBillsInMultiplier_CheckedChanged);
            // 
            // cmbDexBillsInMultiplier
            // 
            this.cmbDexBillsInMultiplier.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem4.DataValue = 1;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem7.DataValue = 100;
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem7.ForceApplyResources = "";
            this.cmbDexBillsInMultiplier.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem7});
            resources.ApplyResources(this.cmbDexBillsInMultiplier, "cmbDexBillsInMultiplier");
            this.cmbDexBillsInMultiplier.Name = "cmbDexBillsInMultiplier";
            this.cmbDexBillsInMultiplier.ValueChanged += new System.EventHandler(this.cmbDexBillsInMultiplier_ValueChanged);
            // 
            // lblBillInMultiplier
            // 
            resources.ApplyResources(this.lblBillInMultiplier, "lblBillInMultiplier");
            this.lblBillInMultiplier.Name = "lblBillInMultiplier";
            // 
            // cmbDexCashConfig
            // 
            this.cmbDexCashConfig.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbDexCashConfig, "cmbDexCashConfig");
            this.cmbDexCashConfig.Name = "cmbDexCashConfig";
            this.cmbDexCashConfig.ValueChanged += new System.EventHandler(this.cmbDexCashConfig_ValueChanged);
            // 
            // chkZeroCollectAtPeriodClose
            // 
            resources.ApplyResources(this.chkZeroCollectAtPeriodClose, "chkZeroCollectAtPeriodClose");
            this.chkZeroCollectAtPeriodClose.Name = "chkZeroCollectAtPeriodClose";
            this.chkZeroCollectAtPeriodClose.CheckedChanged += new System.EventHandler(this.chkZeroCollectAtPeriodClose_CheckedChanged);
            // 
            // chkIgnoreDexLaneMeters
            // 
            resources.ApplyResources(this.chkIgnoreDexLaneMeters, "chkIgnoreDexLaneMeters");
            this.chkIgnoreDexLaneMeters.Name = "chkIgnoreDexLaneMeters";
            this.chkIgnoreDexLaneMeters.CheckedChanged += new System.EventHandler(this.chkIgnoreDexLaneMeters_CheckedChanged);
            // 
            // chkDropShipNoAutoReq
            // 
            resources.ApplyResources(this.chkDropShipNoAutoReq, "chkDropShipNoAutoReq");
            this.chkDropShipNoAutoReq.Name = "chkDropShipNoAutoReq";
            this.chkDropShipNoAutoReq.CheckedChanged += new System.EventHandler(this.chkDropShipNoAutoReq_CheckedChanged);
            // 
            // grpPropertyTax
            // 
            this.grpPropertyTax.Controls.Add(this.chkExemptFromPropertyTax);
            this.grpPropertyTax.Controls.Add(this.curPurchaseCost);
            this.grpPropertyTax.Controls.Add(this.dtpPurchaseDate);
            this.grpPropertyTax.Controls.Add(this.label10);
            this.grpPropertyTax.Controls.Add(this.label9);
            resources.ApplyResources(this.grpPropertyTax, "grpPropertyTax");
            this.grpPropertyTax.Name = "grpPropertyTax";
            // 
            // chkExemptFromPropertyTax
            // 
            this.chkExemptFromPropertyTax.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkExemptFromPropertyTax, "chkExemptFromPropertyTax");
            this.chkExemptFromPropertyTax.Name = "chkExemptFromPropertyTax";
            this.chkExemptFromPropertyTax.CheckedChanged += new System.EventHandler(this.chkExemptFromPropertyTax_CheckedChanged_1);
            // 
            // curPurchaseCost
            // 
            resources.ApplyResources(this.curPurchaseCost, "curPurchaseCost");
            this.curPurchaseCost.MaskInput = "nnn,nnn.nn";
            this.curPurchaseCost.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.curPurchaseCost.MinValue = 0;
            this.curPurchaseCost.Name = "curPurchaseCost";
            this.curPurchaseCost.Nullable = true;
            this.curPurchaseCost.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curPurchaseCost.PromptChar = ' ';
            this.curPurchaseCost.ValueChanged += new System.EventHandler(this.curPurchaseCost_ValueChanged);
            // 
            // dtpPurchaseDate
            // 
            this.dtpPurchaseDate.DateTime = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpPurchaseDate, "dtpPurchaseDate");
            this.dtpPurchaseDate.Name = "dtpPurchaseDate";
            this.dtpPurchaseDate.Value = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            this.dtpPurchaseDate.ValueChanged += new System.EventHandler(this.dtpPurchaseDate_ValueChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cmbProposedRoute
            // 
            appearance133.BackColor = System.Drawing.Color.White;
            this.cmbProposedRoute.Appearance = appearance133;
            this.cmbProposedRoute.BackColor = System.Drawing.Color.White;
            this.cmbProposedRoute.IntValue = 0;
            this.cmbProposedRoute.Item = null;
            this.cmbProposedRoute.LoadOnDemand = false;
            resources.ApplyResources(this.cmbProposedRoute, "cmbProposedRoute");
            this.cmbProposedRoute.Name = "cmbProposedRoute";
            this.cmbProposedRoute.SelectSingleRoute = false;
            this.cmbProposedRoute.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbProposedRoute_BeforeDropDown);
            this.cmbProposedRoute.ValueChanged += new System.EventHandler(this.cmbProposedRoute_ValueChanged);
            this.cmbProposedRoute.TextChanged += new System.EventHandler(this.cmbProposedRoute_TextChanged);
            // 
            // proposedSchedule
            // 
            this.proposedSchedule.AllowedActions = new char[] {
        'c',
        'C',
        's',
        'S',
        '.'};
            resources.ApplyResources(this.proposedSchedule, "proposedSchedule");
            this.proposedSchedule.Name = "proposedSchedule";
            this.proposedSchedule.Schedule = "";
            this.proposedSchedule.OnScheduleChanged += new System.ComponentModel.PropertyChangedEventHandler(this.proposedSchedule_OnScheduleChanged);
            // 
            // lblDexCashConfig
            // 
            resources.ApplyResources(this.lblDexCashConfig, "lblDexCashConfig");
            this.lblDexCashConfig.Name = "lblDexCashConfig";
            // 
            // lblProposedSchedule
            // 
            resources.ApplyResources(this.lblProposedSchedule, "lblProposedSchedule");
            this.lblProposedSchedule.Name = "lblProposedSchedule";
            // 
            // lblProposedRoute
            // 
            resources.ApplyResources(this.lblProposedRoute, "lblProposedRoute");
            this.lblProposedRoute.Name = "lblProposedRoute";
            // 
            // txtLockNo
            // 
            resources.ApplyResources(this.txtLockNo, "txtLockNo");
            this.txtLockNo.MaxLength = 20;
            this.txtLockNo.Name = "txtLockNo";
            this.txtLockNo.ValueChanged += new System.EventHandler(this.txtLockNo_ValueChanged);
            // 
            // grpDevices
            // 
            this.grpDevices.Controls.Add(this.chkAllowDeviceUpdatesFromDEX);
            this.grpDevices.Controls.Add(this.txtCashlessModelNumber);
            this.grpDevices.Controls.Add(this.txtCashlessSerialNumber);
            this.grpDevices.Controls.Add(this.txtValidatorModelNumber);
            this.grpDevices.Controls.Add(this.txtValidatorSerialNumber);
            this.grpDevices.Controls.Add(this.txtChangerModelNumber);
            this.grpDevices.Controls.Add(this.txtChangerSerialNumber);
            this.grpDevices.Controls.Add(this.lblCashlessModelNo);
            this.grpDevices.Controls.Add(this.lblCashlessSerialNo);
            this.grpDevices.Controls.Add(this.lblValidatorModelNo);
            this.grpDevices.Controls.Add(this.lblValidatorSerialNo);
            this.grpDevices.Controls.Add(this.lblChangerModelNo);
            this.grpDevices.Controls.Add(this.lblChangerSerialNo);
            resources.ApplyResources(this.grpDevices, "grpDevices");
            this.grpDevices.Name = "grpDevices";
            // 
            // chkAllowDeviceUpdatesFromDEX
            // 
            resources.ApplyResources(this.chkAllowDeviceUpdatesFromDEX, "chkAllowDeviceUpdatesFromDEX");
            this.chkAllowDeviceUpdatesFromDEX.Name = "chkAllowDeviceUpdatesFromDEX";
            this.chkAllowDeviceUpdatesFromDEX.CheckedChanged += new System.EventHandler(this.chkAllowDeviceUpdatesFromDEX_CheckedChanged);
            // 
            // txtCashlessModelNumber
            // 
            resources.ApplyResources(this.txtCashlessModelNumber, "txtCashlessModelNumber");
            this.txtCashlessModelNumber.MaxLength = 50;
            this.txtCashlessModelNumber.Name = "txtCashlessModelNumber";
            this.txtCashlessModelNumber.ValueChanged += new System.EventHandler(this.txtCashlessModelNumber_ValueChanged);
            // 
            // txtCashlessSerialNumber
            // 
            resources.ApplyResources(this.txtCashlessSerialNumber, "txtCashlessSerialNumber");
            this.txtCashlessSerialNumber.MaxLength = 50;
            this.txtCashlessSerialNumber.Name = "txtCashlessSerialNumber";
            this.txtCashlessSerialNumber.ValueChanged += new System.EventHandler(this.txtCashlessSerialNumber_ValueChanged);
            // 
            // txtValidatorModelNumber
            // 
            resources.ApplyResources(this.txtValidatorModelNumber, "txtValidatorModelNumber");
            this.txtValidatorModelNumber.MaxLength = 50;
            this.txtValidatorModelNumber.Name = "txtValidatorModelNumber";
            this.txtValidatorModelNumber.ValueChanged += new System.EventHandler(this.txtValidatorModelNumber_ValueChanged);
            // 
            // txtValidatorSerialNumber
            // 
            resources.ApplyResources(this.txtValidatorSerialNumber, "txtValidatorSerialNumber");
            this.txtValidatorSerialNumber.MaxLength = 50;
            this.txtValidatorSerialNumber.Name = "txtValidatorSerialNumber";
            this.txtValidatorSerialNumber.ValueChanged += new System.EventHandler(this.txtValidatorSerialNumber_ValueChanged);
            // 
            // txtChangerModelNumber
            // 
            resources.ApplyResources(this.txtChangerModelNumber, "txtChangerModelNumber");
            this.txtChangerModelNumber.MaxLength = 50;
            this.txtChangerModelNumber.Name = "txtChangerModelNumber";
            this.txtChangerModelNumber.ValueChanged += new System.EventHandler(this.txtChangerModelNumber_ValueChanged);
            // 
            // txtChangerSerialNumber
            // 
            resources.ApplyResources(this.txtChangerSerialNumber, "txtChangerSerialNumber");
            this.txtChangerSerialNumber.MaxLength = 50;
            this.txtChangerSerialNumber.Name = "txtChangerSerialNumber";
            this.txtChangerSerialNumber.ValueChanged += new System.EventHandler(this.txtChangerSerialNumber_ValueChanged);
            // 
            // lblCashlessModelNo
            // 
            resources.ApplyResources(this.lblCashlessModelNo, "lblCashlessModelNo");
            this.lblCashlessModelNo.Name = "lblCashlessModelNo";
            // 
            // lblCashlessSerialNo
            // 
            resources.ApplyResources(this.lblCashlessSerialNo, "lblCashlessSerialNo");
            this.lblCashlessSerialNo.Name = "lblCashlessSerialNo";
            // 
            // lblValidatorModelNo
            // 
            resources.ApplyResources(this.lblValidatorModelNo, "lblValidatorModelNo");
            this.lblValidatorModelNo.Name = "lblValidatorModelNo";
            // 
            // lblValidatorSerialNo
            // 
            resources.ApplyResources(this.lblValidatorSerialNo, "lblValidatorSerialNo");
            this.lblValidatorSerialNo.Name = "lblValidatorSerialNo";
            // 
            // lblChangerModelNo
            // 
            resources.ApplyResources(this.lblChangerModelNo, "lblChangerModelNo");
            this.lblChangerModelNo.Name = "lblChangerModelNo";
            // 
            // lblChangerSerialNo
            // 
            resources.ApplyResources(this.lblChangerSerialNo, "lblChangerSerialNo");
            this.lblChangerSerialNo.Name = "lblChangerSerialNo";
            // 
            // grpCashReporting
            // 
            this.grpCashReporting.Controls.Add(this.dtpCashReportingEffectiveDate);
            this.grpCashReporting.Controls.Add(this.gridCashReportingHistory);
            this.grpCashReporting.Controls.Add(this.lblCashReportingEffectiveDate);
            this.grpCashReporting.Controls.Add(this.rdCashReportingScheduled);
            this.grpCashReporting.Controls.Add(this.rdCashReportingRemoteMonitored);
            this.grpCashReporting.Controls.Add(this.btnCashReportingHelp);
            resources.ApplyResources(this.grpCashReporting, "grpCashReporting");
            this.grpCashReporting.Name = "grpCashReporting";
            // 
            // dtpCashReportingEffectiveDate
            // 
            this.dtpCashReportingEffectiveDate.DateTime = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpCashReportingEffectiveDate, "dtpCashReportingEffectiveDate");
            this.dtpCashReportingEffectiveDate.Name = "dtpCashReportingEffectiveDate";
            this.dtpCashReportingEffectiveDate.Value = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            this.dtpCashReportingEffectiveDate.ValueChanged += new System.EventHandler(this.dtpCashReportingEffectiveDate_ValueChanged);
            // 
            // gridCashReportingHistory
            // 
            this.gridCashReportingHistory.AllowUserToAddRows = false;
            this.gridCashReportingHistory.AllowUserToDeleteRows = false;
            this.gridCashReportingHistory.AllowUserToOrderColumns = true;
            this.gridCashReportingHistory.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridCashReportingHistory, "gridCashReportingHistory");
            this.gridCashReportingHistory.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridCashReportingHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCashReportingHistory.GridColor = System.Drawing.SystemColors.Control;
            this.gridCashReportingHistory.Name = "gridCashReportingHistory";
            this.gridCashReportingHistory.ReadOnly = true;
            this.gridCashReportingHistory.RowHeadersVisible = false;
            this.gridCashReportingHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // lblCashReportingEffectiveDate
            // 
            resources.ApplyResources(this.lblCashReportingEffectiveDate, "lblCashReportingEffectiveDate");
            this.lblCashReportingEffectiveDate.Name = "lblCashReportingEffectiveDate";
            // 
            // rdCashReportingScheduled
            // 
            resources.ApplyResources(this.rdCashReportingScheduled, "rdCashReportingScheduled");
            this.rdCashReportingScheduled.Name = "rdCashReportingScheduled";
            this.rdCashReportingScheduled.UseVisualStyleBackColor = true;
            this.rdCashReportingScheduled.CheckedChanged += new System.EventHandler(this.rdCashReportingScheduled_CheckedChanged);
            // 
            // rdCashReportingRemoteMonitored
            // 
            resources.ApplyResources(this.rdCashReportingRemoteMonitored, "rdCashReportingRemoteMonitored");
            this.rdCashReportingRemoteMonitored.Checked = true;
            this.rdCashReportingRemoteMonitored.Name = "rdCashReportingRemoteMonitored";
            this.rdCashReportingRemoteMonitored.TabStop = true;
            this.rdCashReportingRemoteMonitored.UseVisualStyleBackColor = true;
            this.rdCashReportingRemoteMonitored.CheckedChanged += new System.EventHandler(this.rdCashReportingRemoteMonitored_CheckedChanged);
            // 
            // btnCashReportingHelp
            // 
            resources.ApplyResources(this.btnCashReportingHelp, "btnCashReportingHelp");
            this.btnCashReportingHelp.Name = "btnCashReportingHelp";
            this.btnCashReportingHelp.Click += new System.EventHandler(this.btnCashReportingHelp_Click);
            // 
            // grpNotes
            // 
            resources.ApplyResources(this.grpNotes, "grpNotes");
            this.grpNotes.Controls.Add(this.txtNotes);
            this.grpNotes.Name = "grpNotes";
            // 
            // txtNotes
            // 
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.txtNotes_LinkClicked);
            this.txtNotes.TextChanged += new System.EventHandler(this.txtNotes_TextChanged);
            // 
            // lblKeyLockNumber
            // 
            resources.ApplyResources(this.lblKeyLockNumber, "lblKeyLockNumber");
            this.lblKeyLockNumber.Name = "lblKeyLockNumber";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.grpNotesOcs);
            this.ultraTabPageControl2.Controls.Add(this.grpPropertyTaxOcs);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // grpNotesOcs
            // 
            resources.ApplyResources(this.grpNotesOcs, "grpNotesOcs");
            appearance107.BackColor = System.Drawing.Color.White;
            this.grpNotesOcs.Appearance = appearance107;
            this.grpNotesOcs.Controls.Add(this.txtNotesOcs);
            this.grpNotesOcs.Name = "grpNotesOcs";
            // 
            // txtNotesOcs
            // 
            resources.ApplyResources(this.txtNotesOcs, "txtNotesOcs");
            this.txtNotesOcs.Name = "txtNotesOcs";
            this.txtNotesOcs.TextChanged += new System.EventHandler(this.txtNotesOcs_TextChanged);
            // 
            // grpPropertyTaxOcs
            // 
            appearance187.BackColor = System.Drawing.Color.White;
            this.grpPropertyTaxOcs.Appearance = appearance187;
            appearance188.BackColor = System.Drawing.Color.White;
            this.grpPropertyTaxOcs.ContentAreaAppearance = appearance188;
            this.grpPropertyTaxOcs.Controls.Add(this.chkExemptFromPropertyTaxOcs);
            this.grpPropertyTaxOcs.Controls.Add(this.curPurchaseCostOcs);
            this.grpPropertyTaxOcs.Controls.Add(this.dtpPurchaseDateOcs);
            this.grpPropertyTaxOcs.Controls.Add(this.label1);
            this.grpPropertyTaxOcs.Controls.Add(this.label3);
            resources.ApplyResources(this.grpPropertyTaxOcs, "grpPropertyTaxOcs");
            this.grpPropertyTaxOcs.Name = "grpPropertyTaxOcs";
            // 
            // chkExemptFromPropertyTaxOcs
            // 
            this.chkExemptFromPropertyTaxOcs.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkExemptFromPropertyTaxOcs, "chkExemptFromPropertyTaxOcs");
            this.chkExemptFromPropertyTaxOcs.Name = "chkExemptFromPropertyTaxOcs";
            this.chkExemptFromPropertyTaxOcs.CheckedChanged += new System.EventHandler(this.chkExemptFromPropertyTax_CheckedChanged);
            // 
            // curPurchaseCostOcs
            // 
            resources.ApplyResources(this.curPurchaseCostOcs, "curPurchaseCostOcs");
            this.curPurchaseCostOcs.MaskInput = "nnn,nnn.nn";
            this.curPurchaseCostOcs.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.curPurchaseCostOcs.MinValue = 0;
            this.curPurchaseCostOcs.Name = "curPurchaseCostOcs";
            this.curPurchaseCostOcs.Nullable = true;
            this.curPurchaseCostOcs.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curPurchaseCostOcs.PromptChar = ' ';
            this.curPurchaseCostOcs.ValueChanged += new System.EventHandler(this.curPurchaseCostOcs_ValueChanged);
            // 
            // dtpPurchaseDateOcs
            // 
            this.dtpPurchaseDateOcs.DateTime = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpPurchaseDateOcs, "dtpPurchaseDateOcs");
            this.dtpPurchaseDateOcs.Name = "dtpPurchaseDateOcs";
            this.dtpPurchaseDateOcs.Value = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            this.dtpPurchaseDateOcs.ValueChanged += new System.EventHandler(this.dtpPurchaseDateOcs_ValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numPhysicalColumns
            // 
            resources.ApplyResources(this.numPhysicalColumns, "numPhysicalColumns");
            this.numPhysicalColumns.MaskInput = "nn";
            this.numPhysicalColumns.MaxValue = 99;
            this.numPhysicalColumns.MinValue = 0;
            this.numPhysicalColumns.Name = "numPhysicalColumns";
            this.numPhysicalColumns.Nullable = true;
            this.numPhysicalColumns.ValueChanged += new System.EventHandler(this.numPhysicalColumns_ValueChanged);
            // 
            // lblPhysicalColumns
            // 
            resources.ApplyResources(this.lblPhysicalColumns, "lblPhysicalColumns");
            this.lblPhysicalColumns.Name = "lblPhysicalColumns";
            // 
            // chkEnableSpaceToSales
            // 
            this.chkEnableSpaceToSales.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkEnableSpaceToSales, "chkEnableSpaceToSales");
            this.chkEnableSpaceToSales.Name = "chkEnableSpaceToSales";
            this.chkEnableSpaceToSales.CheckedChanged += new System.EventHandler(this.chkEnableSpaceToSales_CheckedChanged);
            // 
            // chkEnableDexSmartVending
            // 
            this.chkEnableDexSmartVending.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkEnableDexSmartVending, "chkEnableDexSmartVending");
            this.chkEnableDexSmartVending.Name = "chkEnableDexSmartVending";
            this.chkEnableDexSmartVending.CheckedChanged += new System.EventHandler(this.chkEnableDexSmartVending_CheckedChanged);
            // 
            // chkInstallEffectiveCurrentTime
            // 
            resources.ApplyResources(this.chkInstallEffectiveCurrentTime, "chkInstallEffectiveCurrentTime");
            this.chkInstallEffectiveCurrentTime.Name = "chkInstallEffectiveCurrentTime";
            this.chkInstallEffectiveCurrentTime.UseVisualStyleBackColor = true;
            this.chkInstallEffectiveCurrentTime.CheckedChanged += new System.EventHandler(this.chkInstallEffectiveCurrentTime_CheckedChanged);
            // 
            // lblInstallEffectiveDate
            // 
            resources.ApplyResources(this.lblInstallEffectiveDate, "lblInstallEffectiveDate");
            this.lblInstallEffectiveDate.Name = "lblInstallEffectiveDate";
            // 
            // lblInstallLocation
            // 
            resources.ApplyResources(this.lblInstallLocation, "lblInstallLocation");
            this.lblInstallLocation.Name = "lblInstallLocation";
            // 
            // lblInstallAccount
            // 
            resources.ApplyResources(this.lblInstallAccount, "lblInstallAccount");
            this.lblInstallAccount.Name = "lblInstallAccount";
            // 
            // lblInstallRegion
            // 
            resources.ApplyResources(this.lblInstallRegion, "lblInstallRegion");
            this.lblInstallRegion.Name = "lblInstallRegion";
            // 
            // lblInstallWarehouse
            // 
            resources.ApplyResources(this.lblInstallWarehouse, "lblInstallWarehouse");
            this.lblInstallWarehouse.Name = "lblInstallWarehouse";
            // 
            // numCashMeter
            // 
            resources.ApplyResources(this.numCashMeter, "numCashMeter");
            this.numCashMeter.MaxValue = 999999999;
            this.numCashMeter.MinValue = 0;
            this.numCashMeter.Name = "numCashMeter";
            this.numCashMeter.Nullable = true;
            this.numCashMeter.PromptChar = ' ';
            this.numCashMeter.ValueChanged += new System.EventHandler(this.numCashMeter_ValueChanged);
            this.numCashMeter.Enter += new System.EventHandler(this.numCashMeter_Enter);
            // 
            // lblCashVarianceType
            // 
            resources.ApplyResources(this.lblCashVarianceType, "lblCashVarianceType");
            this.lblCashVarianceType.Name = "lblCashVarianceType";
            // 
            // btnServiceHistory
            // 
            resources.ApplyResources(this.btnServiceHistory, "btnServiceHistory");
            this.btnServiceHistory.Name = "btnServiceHistory";
            this.btnServiceHistory.Click += new System.EventHandler(this.btnServiceHistory_Click);
            // 
            // lblPlanogramType
            // 
            resources.ApplyResources(this.lblPlanogramType, "lblPlanogramType");
            this.lblPlanogramType.Name = "lblPlanogramType";
            // 
            // chkUsePrekitting
            // 
            resources.ApplyResources(this.chkUsePrekitting, "chkUsePrekitting");
            this.chkUsePrekitting.Name = "chkUsePrekitting";
            this.chkUsePrekitting.CheckedChanged += new System.EventHandler(this.chkUsePrekitting_CheckedChanged);
            // 
            // txtAssetNumber
            // 
            resources.ApplyResources(this.txtAssetNumber, "txtAssetNumber");
            this.txtAssetNumber.Name = "txtAssetNumber";
            this.txtAssetNumber.TextChanged += new System.EventHandler(this.txtAssetNumber_TextChanged);
            // 
            // txtSerialNumber
            // 
            resources.ApplyResources(this.txtSerialNumber, "txtSerialNumber");
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.TextChanged += new System.EventHandler(this.txtSerialNumber_TextChanged);
            // 
            // tabImages
            // 
            this.tabImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tabImages.ImageStream")));
            this.tabImages.TransparentColor = System.Drawing.Color.Transparent;
            this.tabImages.Images.SetKeyName(0, "shell32.dll_I00a1_0409.ico");
            // 
            // txtDateUpdated
            // 
            resources.ApplyResources(this.txtDateUpdated, "txtDateUpdated");
            this.txtDateUpdated.BackColor = System.Drawing.SystemColors.Control;
            this.txtDateUpdated.Name = "txtDateUpdated";
            this.txtDateUpdated.ReadOnly = true;
            this.txtDateUpdated.TabStop = false;
            // 
            // txtUpdatedBy
            // 
            resources.ApplyResources(this.txtUpdatedBy, "txtUpdatedBy");
            this.txtUpdatedBy.BackColor = System.Drawing.SystemColors.Control;
            this.txtUpdatedBy.Name = "txtUpdatedBy";
            this.txtUpdatedBy.ReadOnly = true;
            this.txtUpdatedBy.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtFindAsset
            // 
            this.txtFindAsset.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.txtFindAsset, "txtFindAsset");
            this.txtFindAsset.Name = "txtFindAsset";
            this.txtFindAsset.Enter += new System.EventHandler(this.txtFindAsset_Enter);
            this.txtFindAsset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindAsset_KeyDown);
            // 
            // chkUnitMeter
            // 
            resources.ApplyResources(this.chkUnitMeter, "chkUnitMeter");
            this.chkUnitMeter.Name = "chkUnitMeter";
            this.chkUnitMeter.CheckedChanged += new System.EventHandler(this.chkUnitMeter_CheckedChanged);
            // 
            // curUnitMeterValue
            // 
            resources.ApplyResources(this.curUnitMeterValue, "curUnitMeterValue");
            this.curUnitMeterValue.MaskInput = "{currency:3.2}";
            this.curUnitMeterValue.MaxValue = new decimal(new int[] {
            99900,
            0,
            0,
            131072});
            this.curUnitMeterValue.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.curUnitMeterValue.Name = "curUnitMeterValue";
            this.curUnitMeterValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.curUnitMeterValue.ValueChanged += new System.EventHandler(this.curUnitMeterValue_ValueChanged);
            // 
            // curChangerPar
            // 
            resources.ApplyResources(this.curChangerPar, "curChangerPar");
            this.curChangerPar.MaskInput = "{currency:5.2}";
            this.curChangerPar.MaxValue = new decimal(new int[] {
            9999900,
            0,
            0,
            131072});
            this.curChangerPar.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.curChangerPar.Name = "curChangerPar";
            this.curChangerPar.ValueChanged += new System.EventHandler(this.curChangerPar_ValueChanged);
            // 
            // lblUnitMeterValue
            // 
            resources.ApplyResources(this.lblUnitMeterValue, "lblUnitMeterValue");
            this.lblUnitMeterValue.Name = "lblUnitMeterValue";
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabControl.Controls.Add(this.tabPlanogram);
            this.tabControl.Controls.Add(this.tabInstallation);
            this.tabControl.Controls.Add(this.tabRemoteMonitoring);
            this.tabControl.Controls.Add(this.tabParameters);
            this.tabControl.Controls.Add(this.tabMore);
            this.tabControl.Controls.Add(this.ultraTabPageControl1);
            this.tabControl.Controls.Add(this.tabPageRental);
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Controls.Add(this.ultraTabPageControl3);
            this.tabControl.Controls.Add(this.ultraTabPageControl4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.Key = "Planogram";
            ultraTab1.TabPage = this.tabPlanogram;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "ProductParameters";
            ultraTab2.TabPage = this.tabParameters;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab3.Key = "Installation";
            ultraTab3.TabPage = this.tabInstallation;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            ultraTab6.Key = "ServiceCalls";
            ultraTab6.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab6, "ultraTab6");
            ultraTab6.ForceApplyResources = "";
            ultraTab4.Key = "RemoteMonitoring";
            ultraTab4.TabPage = this.tabRemoteMonitoring;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab4.ForceApplyResources = "";
            ultraTab7.TabPage = this.tabPageRental;
            resources.ApplyResources(ultraTab7, "ultraTab7");
            ultraTab7.ForceApplyResources = "";
            ultraTab9.Key = "Tasks";
            ultraTab9.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab9, "ultraTab9");
            ultraTab9.ForceApplyResources = "";
            ultraTab10.Key = "Formulas";
            ultraTab10.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab10, "ultraTab10");
            ultraTab10.ForceApplyResources = "";
            ultraTab5.Key = "More";
            ultraTab5.TabPage = this.tabMore;
            resources.ApplyResources(ultraTab5, "ultraTab5");
            ultraTab5.ForceApplyResources = "";
            ultraTab8.Key = "MoreOcs";
            ultraTab8.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab8, "ultraTab8");
            ultraTab8.Visible = false;
            ultraTab8.ForceApplyResources = "";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab6,
            ultraTab4,
            ultraTab7,
            ultraTab9,
            ultraTab10,
            ultraTab5,
            ultraTab8});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // txtThirdPartyAssetNumber
            // 
            resources.ApplyResources(this.txtThirdPartyAssetNumber, "txtThirdPartyAssetNumber");
            this.txtThirdPartyAssetNumber.Name = "txtThirdPartyAssetNumber";
            this.txtThirdPartyAssetNumber.TextChanged += new System.EventHandler(this.txtAssetNumber_TextChanged);
            // 
            // pbWarehouseComboDisabled
            // 
            resources.ApplyResources(this.pbWarehouseComboDisabled, "pbWarehouseComboDisabled");
            this.pbWarehouseComboDisabled.Name = "pbWarehouseComboDisabled";
            this.pbWarehouseComboDisabled.TabStop = false;
            this.pbWarehouseComboDisabled.Click += new System.EventHandler(this.pbWarehouseComboDisabled_Click);
            // 
            // lblCouponValue
            // 
            resources.ApplyResources(this.lblCouponValue, "lblCouponValue");
            this.lblCouponValue.Name = "lblCouponValue";
            // 
            // curCouponValue
            // 
            resources.ApplyResources(this.curCouponValue, "curCouponValue");
            this.curCouponValue.MaskInput = "{currency:3.2}";
            this.curCouponValue.MaxValue = new decimal(new int[] {
            99900,
            0,
            0,
            131072});
            this.curCouponValue.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.curCouponValue.Name = "curCouponValue";
            this.curCouponValue.ValueChanged += new System.EventHandler(this.curCouponValue_ValueChanged);
            // 
            // lblTokenValue
            // 
            resources.ApplyResources(this.lblTokenValue, "lblTokenValue");
            this.lblTokenValue.Name = "lblTokenValue";
            // 
            // curTokenValue
            // 
            resources.ApplyResources(this.curTokenValue, "curTokenValue");
            this.curTokenValue.MaskInput = "{currency:3.2}";
            this.curTokenValue.MaxValue = new decimal(new int[] {
            99900,
            0,
            0,
            131072});
            this.curTokenValue.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.curTokenValue.Name = "curTokenValue";
            this.curTokenValue.ValueChanged += new System.EventHandler(this.curTokenValue_ValueChanged);
            // 
            // lblChangerPar
            // 
            resources.ApplyResources(this.lblChangerPar, "lblChangerPar");
            this.lblChangerPar.Name = "lblChangerPar";
            // 
            // lblCashMeter
            // 
            resources.ApplyResources(this.lblCashMeter, "lblCashMeter");
            this.lblCashMeter.Name = "lblCashMeter";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblThirdPartyAssetNumber
            // 
            resources.ApplyResources(this.lblThirdPartyAssetNumber, "lblThirdPartyAssetNumber");
            this.lblThirdPartyAssetNumber.Name = "lblThirdPartyAssetNumber";
            // 
            // lblAssetNumber
            // 
            resources.ApplyResources(this.lblAssetNumber, "lblAssetNumber");
            this.lblAssetNumber.Name = "lblAssetNumber";
            // 
            // lblSerialNumber
            // 
            resources.ApplyResources(this.lblSerialNumber, "lblSerialNumber");
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // lblModel
            // 
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.Name = "lblModel";
            // 
            // lblOwner
            // 
            resources.ApplyResources(this.lblOwner, "lblOwner");
            this.lblOwner.Name = "lblOwner";
            // 
            // lblFindAsset
            // 
            resources.ApplyResources(this.lblFindAsset, "lblFindAsset");
            this.lblFindAsset.Name = "lblFindAsset";
            // 
            // lblManagementAssetNumber
            // 
            resources.ApplyResources(this.lblManagementAssetNumber, "lblManagementAssetNumber");
            this.lblManagementAssetNumber.Name = "lblManagementAssetNumber";
            // 
            // txtManagementAssetNumber
            // 
            resources.ApplyResources(this.txtManagementAssetNumber, "txtManagementAssetNumber");
            this.txtManagementAssetNumber.Name = "txtManagementAssetNumber";
            this.txtManagementAssetNumber.TextChanged += new System.EventHandler(this.txtAssetNumber_TextChanged);
            // 
            // chkShowNextFillQty
            // 
            resources.ApplyResources(this.chkShowNextFillQty, "chkShowNextFillQty");
            this.chkShowNextFillQty.Name = "chkShowNextFillQty";
            this.chkShowNextFillQty.CheckedChanged += new System.EventHandler(this.chkShowNextFillQty_CheckedChanged);
            // 
            // chkInvoiceDriverFills
            // 
            resources.ApplyResources(this.chkInvoiceDriverFills, "chkInvoiceDriverFills");
            this.chkInvoiceDriverFills.Name = "chkInvoiceDriverFills";
            this.chkInvoiceDriverFills.CheckedChanged += new System.EventHandler(this.chkInvoiceDriverFills_CheckedChanged);
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // chkExemptFromStockCount
            // 
            resources.ApplyResources(this.chkExemptFromStockCount, "chkExemptFromStockCount");
            this.chkExemptFromStockCount.Name = "chkExemptFromStockCount";
            this.chkExemptFromStockCount.CheckedChanged += new System.EventHandler(this.chkExemptFromStockCount_CheckedChanged);
            // 
            // chkAutoNumber
            // 
            resources.ApplyResources(this.chkAutoNumber, "chkAutoNumber");
            this.chkAutoNumber.Name = "chkAutoNumber";
            this.chkAutoNumber.CheckedChanged += new System.EventHandler(this.chkAutoNumber_CheckedChanged);
            // 
            // btnCopyFoodPlanogram
            // 
            resources.ApplyResources(this.btnCopyFoodPlanogram, "btnCopyFoodPlanogram");
            this.btnCopyFoodPlanogram.Name = "btnCopyFoodPlanogram";
            this.btnCopyFoodPlanogram.Click += new System.EventHandler(this.btnCopyFoodPlanogram_Click);
            // 
            // gbSecondary
            // 
            this.gbSecondary.Controls.Add(this.scheduleEditor2);
            this.gbSecondary.Controls.Add(this.cmbRoute2);
            resources.ApplyResources(this.gbSecondary, "gbSecondary");
            this.gbSecondary.Name = "gbSecondary";
            // 
            // scheduleEditor2
            // 
            this.scheduleEditor2.ForcedCountSchedule = ".......";
            resources.ApplyResources(this.scheduleEditor2, "scheduleEditor2");
            this.scheduleEditor2.Name = "scheduleEditor2";
            this.scheduleEditor2.Schedule = ".......";
            this.scheduleEditor2.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.scheduleEditor2_PropertyChanged);
            // 
            // cmbRoute2
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            this.cmbRoute2.Appearance = appearance30;
            this.cmbRoute2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute2, "cmbRoute2");
            this.cmbRoute2.IntValue = 0;
            this.cmbRoute2.Item = null;
            this.cmbRoute2.LoadOnDemand = false;
            this.cmbRoute2.Name = "cmbRoute2";
            this.cmbRoute2.SelectSingleRoute = false;
            this.cmbRoute2.RefreshButtonClicked += new System.Action(this.cmbRoute2_RefreshButtonClicked);
            this.cmbRoute2.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbRoute2_BeforeDropDown);
            this.cmbRoute2.ValueChanged += new System.EventHandler(this.cmbRoute2_ValueChanged);
            this.cmbRoute2.TextChanged += new System.EventHandler(this.cmbRoute2_TextChanged);
            // 
            // gbPrimary
            // 
            this.gbPrimary.Controls.Add(this.scheduleEditor);
            this.gbPrimary.Controls.Add(this.lblServiceEvery);
            this.gbPrimary.Controls.Add(this.lblBufferDays);
            this.gbPrimary.Controls.Add(this.numScheduleIntervalBufferDays);
            this.gbPrimary.Controls.Add(this.lblPolicy);
            this.gbPrimary.Controls.Add(this.lblDays);
            this.gbPrimary.Controls.Add(this.numScheduleIntervalDays);
            this.gbPrimary.Controls.Add(this.optScheduleType);
            this.gbPrimary.Controls.Add(this.chkCreateOpeningServiceCard);
            resources.ApplyResources(this.gbPrimary, "gbPrimary");
            this.gbPrimary.Name = "gbPrimary";
            // 
            // scheduleEditor
            // 
            this.scheduleEditor.ForcedCountSchedule = ".......";
            resources.ApplyResources(this.scheduleEditor, "scheduleEditor");
            this.scheduleEditor.Name = "scheduleEditor";
            this.scheduleEditor.Schedule = ".......";
            this.scheduleEditor.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.scheduleEditor_PropertyChanged);
            // 
            // lblServiceEvery
            // 
            resources.ApplyResources(this.lblServiceEvery, "lblServiceEvery");
            this.lblServiceEvery.Name = "lblServiceEvery";
            // 
            // lblBufferDays
            // 
            resources.ApplyResources(this.lblBufferDays, "lblBufferDays");
            this.lblBufferDays.Name = "lblBufferDays";
            // 
            // numScheduleIntervalBufferDays
            // 
            resources.ApplyResources(this.numScheduleIntervalBufferDays, "numScheduleIntervalBufferDays");
            this.numScheduleIntervalBufferDays.MaskInput = "nnn";
            this.numScheduleIntervalBufferDays.MaxValue = 365;
            this.numScheduleIntervalBufferDays.MinValue = 0;
            this.numScheduleIntervalBufferDays.Name = "numScheduleIntervalBufferDays";
            this.numScheduleIntervalBufferDays.PromptChar = ' ';
            this.numScheduleIntervalBufferDays.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numScheduleIntervalBufferDays.SpinIncrement = 1;
            this.numScheduleIntervalBufferDays.ValueChanged += new System.EventHandler(this.numScheduleIntervalBufferDays_ValueChanged);
            // 
            // lblPolicy
            // 
            resources.ApplyResources(this.lblPolicy, "lblPolicy");
            this.lblPolicy.Name = "lblPolicy";
            // 
            // lblDays
            // 
            resources.ApplyResources(this.lblDays, "lblDays");
            this.lblDays.Name = "lblDays";
            // 
            // numScheduleIntervalDays
            // 
            resources.ApplyResources(this.numScheduleIntervalDays, "numScheduleIntervalDays");
            this.numScheduleIntervalDays.MaskInput = "nnn";
            this.numScheduleIntervalDays.MaxValue = 365;
            this.numScheduleIntervalDays.MinValue = 0;
            this.numScheduleIntervalDays.Name = "numScheduleIntervalDays";
            this.numScheduleIntervalDays.PromptChar = ' ';
            this.numScheduleIntervalDays.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
        }
	}
}
