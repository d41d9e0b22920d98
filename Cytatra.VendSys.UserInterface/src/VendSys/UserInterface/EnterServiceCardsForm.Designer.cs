using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Office.Interop.Excel;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    public partial class EnterServiceCardsForm : BaseDataForm
    {
        #region InitializeComponent

        /// <summary>
        /// Editor values are assigned before their ValueChanged handlers are attached, so building
        /// the form fires none of those handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterServiceCardsForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpScheduleDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.gridServices = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.panelRight = new System.Windows.Forms.Panel();
            this.numBagNumber = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numCashlessVends = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblCashlessVends = new Infragistics.Win.Misc.UltraLabel();
            this.curTwoTierCashlessAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTwoTierCashlessAmount = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDateDeposited = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblDateDeposited = new Infragistics.Win.Misc.UltraLabel();
            this.btnClearDEX = new System.Windows.Forms.Button();
            this.btnReOpen = new System.Windows.Forms.Button();
            this.btnViewDEX = new System.Windows.Forms.Button();
            this.edtTimeServiced = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtVisitNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCoinHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblBillHeader = new Infragistics.Win.Misc.UltraLabel();
            this.linkAccount = new Cytatra.VendSys.UserControls.CustomLinkLabel();
            this.linkAsset = new Cytatra.VendSys.UserControls.CustomLinkLabel();
            this.txtLastCashlessMeter = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCashlessMeter = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastCashless = new Infragistics.Win.Misc.UltraLabel();
            this.lblMeterOnlyMachine = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDateServiced = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.dtpDateScheduled = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.txtCashVariance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMeterVariance = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtTotalCash = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curCoinsToChanger = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curBillsIntoRecycler = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curBillsToChangeFund = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curCoinTestVends = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curCoinCommission = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curCoinRefunds = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curBillTestVends = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curBillCommission = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curBillRefunds = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curCardSales = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curTokens = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curCoupons = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curBills = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.curCoins = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkCashMeterReset = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtLastMeter = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCashMeter = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAssetModel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAccountName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtServiceID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDateEntered = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDatePrinted = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAssetNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCashOverShort = new Infragistics.Win.Misc.UltraLabel();
            this.lblCoinsToChanger = new Infragistics.Win.Misc.UltraLabel();
            this.lblBillsIntoRecycler = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotalCash = new Infragistics.Win.Misc.UltraLabel();
            this.lblTestVends = new Infragistics.Win.Misc.UltraLabel();
            this.lblRefunds = new Infragistics.Win.Misc.UltraLabel();
            this.lblCommission = new Infragistics.Win.Misc.UltraLabel();
            this.lblBillsToChangeFund = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardSales = new Infragistics.Win.Misc.UltraLabel();
            this.lblTokens = new Infragistics.Win.Misc.UltraLabel();
            this.lblCoupons = new Infragistics.Win.Misc.UltraLabel();
            this.lblBills = new Infragistics.Win.Misc.UltraLabel();
            this.lblCoins = new Infragistics.Win.Misc.UltraLabel();
            this.lblMeterOverShort = new Infragistics.Win.Misc.UltraLabel();
            this.lblCashMeter = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastMeter = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddress = new Infragistics.Win.Misc.UltraLabel();
            this.lblServiceID = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.lblModel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblServiceRoute = new Infragistics.Win.Misc.UltraLabel();
            this.lblCreated = new Infragistics.Win.Misc.UltraLabel();
            this.lblServiceAction = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateScheduled = new Infragistics.Win.Misc.UltraLabel();
            this.lblTimeServiced = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateServiced = new Infragistics.Win.Misc.UltraLabel();
            this.cmbServiceRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbRestockType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.gridServiceDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtDriverNotes = new Infragistics.Win.Misc.UltraLabel();
            this.lblCashBag = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblRecalcMeter = new Infragistics.Win.Misc.UltraLabel();
            this.lblRecalcCash = new Infragistics.Win.Misc.UltraLabel();
            this.lnkPreviousRestock = new System.Windows.Forms.LinkLabel();
            this.lnkNextRestock = new System.Windows.Forms.LinkLabel();
            this.btnSaveLeaveOpen = new Infragistics.Win.Misc.UltraButton();
            this.btnForecastDetail = new System.Windows.Forms.Button();
            this.btnCashVariance = new System.Windows.Forms.Button();
            this.btnServiceHistory = new System.Windows.Forms.Button();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScheduleDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBagNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCashlessVends)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curTwoTierCashlessAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateDeposited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastCashlessMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashlessMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateServiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateScheduled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashVariance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterVariance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoinsToChanger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBillsIntoRecycler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBillsToChangeFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoinTestVends)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoinCommission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoinRefunds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBillTestVends)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBillCommission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBillRefunds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCardSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curTokens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoupons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCashMeterReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateEntered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatePrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiceRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRestockType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "camera.png");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.dtpScheduleDate);
            this.panel1.Controls.Add(this.gridServices);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.lblRegion);
            this.panel1.Controls.Add(this.lblRoute);
            this.panel1.Controls.Add(this.cmbRoute);
            this.panel1.Controls.Add(this.cmbRegion);
            this.panel1.Name = "panel1";
            // 
            // dtpScheduleDate
            // 
            resources.ApplyResources(this.dtpScheduleDate, "dtpScheduleDate");
            this.dtpScheduleDate.Name = "dtpScheduleDate";
            this.dtpScheduleDate.ValueChanged += new System.EventHandler(this.dtpScheduleDate_ValueChanged);
            this.dtpScheduleDate.Enter += new System.EventHandler(this.dtpScheduleDate_Enter);
            // 
            // gridServices
            // 
            resources.ApplyResources(this.gridServices, "gridServices");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridServices.DisplayLayout.Appearance = appearance1;
            this.gridServices.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridServices.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridServices.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridServices.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridServices.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridServices.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridServices.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridServices.DisplayLayout.MaxColScrollRegions = 1;
            this.gridServices.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridServices.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridServices.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridServices.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.gridServices.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridServices.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridServices.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridServices.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridServices.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridServices.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridServices.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridServices.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridServices.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridServices.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridServices.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridServices.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridServices.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridServices.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridServices.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridServices.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridServices.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridServices.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridServices.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridServices.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridServices.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridServices.Name = "gridServices";
            this.gridServices.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridServices_InitializeLayout);
            this.gridServices.AfterRowActivate += new System.EventHandler(this.gridServices_AfterRowActivate);
            this.gridServices.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridServices_BeforeEnterEditMode);
            // 
            // lblDate
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblDate.Appearance = appearance13;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblRegion.Appearance = appearance14;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblRoute.Appearance = appearance15;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // cmbRoute
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance16;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance17;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // panelRight
            // 
            resources.ApplyResources(this.panelRight, "panelRight");
            this.panelRight.BackColor = System.Drawing.SystemColors.Window;
            this.panelRight.Controls.Add(this.numBagNumber);
            this.panelRight.Controls.Add(this.numCashlessVends);
            this.panelRight.Controls.Add(this.lblCashlessVends);
            this.panelRight.Controls.Add(this.curTwoTierCashlessAmount);
            this.panelRight.Controls.Add(this.lblTwoTierCashlessAmount);
            this.panelRight.Controls.Add(this.dtpDateDeposited);
            this.panelRight.Controls.Add(this.lblDateDeposited);
            this.panelRight.Controls.Add(this.btnClearDEX);
            this.panelRight.Controls.Add(this.btnReOpen);
            this.panelRight.Controls.Add(this.btnViewDEX);
            this.panelRight.Controls.Add(this.edtTimeServiced);
            this.panelRight.Controls.Add(this.txtVisitNumber);
            this.panelRight.Controls.Add(this.lblCoinHeader);
            this.panelRight.Controls.Add(this.lblBillHeader);
            this.panelRight.Controls.Add(this.linkAccount);
            this.panelRight.Controls.Add(this.linkAsset);
            this.panelRight.Controls.Add(this.txtLastCashlessMeter);
            this.panelRight.Controls.Add(this.txtCashlessMeter);
            this.panelRight.Controls.Add(this.ultraLabel2);
            this.panelRight.Controls.Add(this.lblLastCashless);
            this.panelRight.Controls.Add(this.lblMeterOnlyMachine);
            this.panelRight.Controls.Add(this.dtpDateServiced);
            this.panelRight.Controls.Add(this.dtpDateScheduled);
            this.panelRight.Controls.Add(this.txtCashVariance);
            this.panelRight.Controls.Add(this.txtMeterVariance);
            this.panelRight.Controls.Add(this.txtTotalCash);
            this.panelRight.Controls.Add(this.curCoinsToChanger);
            this.panelRight.Controls.Add(this.curBillsIntoRecycler);
            this.panelRight.Controls.Add(this.curBillsToChangeFund);
            this.panelRight.Controls.Add(this.curCoinTestVends);
            this.panelRight.Controls.Add(this.curCoinCommission);
            this.panelRight.Controls.Add(this.curCoinRefunds);
            this.panelRight.Controls.Add(this.curBillTestVends);
            this.panelRight.Controls.Add(this.curBillCommission);
            this.panelRight.Controls.Add(this.curBillRefunds);
            this.panelRight.Controls.Add(this.curCardSales);
            this.panelRight.Controls.Add(this.curTokens);
            this.panelRight.Controls.Add(this.curCoupons);
            this.panelRight.Controls.Add(this.curBills);
            this.panelRight.Controls.Add(this.curCoins);
            this.panelRight.Controls.Add(this.chkCashMeterReset);
            this.panelRight.Controls.Add(this.txtLastMeter);
            this.panelRight.Controls.Add(this.txtCashMeter);
            this.panelRight.Controls.Add(this.txtAccountNumber);
            this.panelRight.Controls.Add(this.txtNotes);
            this.panelRight.Controls.Add(this.txtAssetModel);
            this.panelRight.Controls.Add(this.txtLocation);
            this.panelRight.Controls.Add(this.txtAddress);
            this.panelRight.Controls.Add(this.txtAccountName);
            this.panelRight.Controls.Add(this.txtServiceID);
            this.panelRight.Controls.Add(this.txtDateEntered);
            this.panelRight.Controls.Add(this.txtDatePrinted);
            this.panelRight.Controls.Add(this.txtAssetNumber);
            this.panelRight.Controls.Add(this.lblCashOverShort);
            this.panelRight.Controls.Add(this.lblCoinsToChanger);
            this.panelRight.Controls.Add(this.lblBillsIntoRecycler);
            this.panelRight.Controls.Add(this.lblTotalCash);
            this.panelRight.Controls.Add(this.lblTestVends);
            this.panelRight.Controls.Add(this.lblRefunds);
            this.panelRight.Controls.Add(this.lblCommission);
            this.panelRight.Controls.Add(this.lblBillsToChangeFund);
            this.panelRight.Controls.Add(this.lblCardSales);
            this.panelRight.Controls.Add(this.lblTokens);
            this.panelRight.Controls.Add(this.lblCoupons);
            this.panelRight.Controls.Add(this.lblBills);
            this.panelRight.Controls.Add(this.lblCoins);
            this.panelRight.Controls.Add(this.lblMeterOverShort);
            this.panelRight.Controls.Add(this.lblCashMeter);
            this.panelRight.Controls.Add(this.lblLastMeter);
            this.panelRight.Controls.Add(this.lblAddress);
            this.panelRight.Controls.Add(this.lblServiceID);
            this.panelRight.Controls.Add(this.lblAccount);
            this.panelRight.Controls.Add(this.lblLocation);
            this.panelRight.Controls.Add(this.lblModel);
            this.panelRight.Controls.Add(this.ultraLabel1);
            this.panelRight.Controls.Add(this.lblServiceRoute);
            this.panelRight.Controls.Add(this.lblCreated);
            this.panelRight.Controls.Add(this.lblServiceAction);
            this.panelRight.Controls.Add(this.lblDateScheduled);
            this.panelRight.Controls.Add(this.lblTimeServiced);
            this.panelRight.Controls.Add(this.lblDateServiced);
            this.panelRight.Controls.Add(this.cmbServiceRoute);
            this.panelRight.Controls.Add(this.cmbRestockType);
            this.panelRight.Controls.Add(this.gridServiceDetail);
            this.panelRight.Controls.Add(this.txtDriverNotes);
            this.panelRight.Controls.Add(this.lblCashBag);
            this.panelRight.Controls.Add(this.ultraLabel3);
            this.panelRight.Controls.Add(this.lblRecalcMeter);
            this.panelRight.Name = "panelRight";
            // 
            // numBagNumber
            // 
            resources.ApplyResources(this.numBagNumber, "numBagNumber");
            this.numBagNumber.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numBagNumber.MaskInput = "nnnnnnn";
            this.numBagNumber.MaxValue = 9999999;
            this.numBagNumber.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBagNumber.Name = "numBagNumber";
            this.numBagNumber.Nullable = true;
            this.numBagNumber.PromptChar = ' ';
            this.numBagNumber.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numBagNumber.Value = null;
            this.numBagNumber.ValueChanged += new System.EventHandler(this.numBagNumber_ValueChanged);
            // 
            // numCashlessVends
            // 
            resources.ApplyResources(this.numCashlessVends, "numCashlessVends");
            this.numCashlessVends.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numCashlessVends.MaskInput = "nnnnnnnnnn";
            this.numCashlessVends.MinValue = -2147483647;
            this.numCashlessVends.Name = "numCashlessVends";
            this.numCashlessVends.Nullable = true;
            this.numCashlessVends.PromptChar = ' ';
            this.numCashlessVends.ReadOnly = true;
            this.numCashlessVends.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numCashlessVends.TabStop = false;
            // 
            // lblCashlessVends
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.lblCashlessVends.Appearance = appearance18;
            resources.ApplyResources(this.lblCashlessVends, "lblCashlessVends");
            this.lblCashlessVends.Name = "lblCashlessVends";
            // 
            // curTwoTierCashlessAmount
            // 
            resources.ApplyResources(this.curTwoTierCashlessAmount, "curTwoTierCashlessAmount");
            this.curTwoTierCashlessAmount.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curTwoTierCashlessAmount.MaskInput = "nnnnnnnnn.nn";
            this.curTwoTierCashlessAmount.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.curTwoTierCashlessAmount.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curTwoTierCashlessAmount.Name = "curTwoTierCashlessAmount";
            this.curTwoTierCashlessAmount.Nullable = true;
            this.curTwoTierCashlessAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curTwoTierCashlessAmount.PromptChar = ' ';
            this.curTwoTierCashlessAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curTwoTierCashlessAmount.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            // 
            // lblTwoTierCashlessAmount
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.lblTwoTierCashlessAmount.Appearance = appearance19;
            resources.ApplyResources(this.lblTwoTierCashlessAmount, "lblTwoTierCashlessAmount");
            this.lblTwoTierCashlessAmount.Name = "lblTwoTierCashlessAmount";
            // 
            // dtpDateDeposited
            // 
            resources.ApplyResources(this.dtpDateDeposited, "dtpDateDeposited");
            this.dtpDateDeposited.Name = "dtpDateDeposited";
            this.dtpDateDeposited.ValueChanged += new System.EventHandler(this.dtpDateDeposited_ValueChanged);
            // 
            // lblDateDeposited
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.lblDateDeposited.Appearance = appearance20;
            resources.ApplyResources(this.lblDateDeposited, "lblDateDeposited");
            this.lblDateDeposited.Name = "lblDateDeposited";
            // 
            // btnClearDEX
            // 
            resources.ApplyResources(this.btnClearDEX, "btnClearDEX");
            this.btnClearDEX.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.close;
            this.btnClearDEX.Name = "btnClearDEX";
            this.btnClearDEX.UseVisualStyleBackColor = true;
            this.btnClearDEX.Click += new System.EventHandler(this.btnClearDEX_Click);
            // 
            // btnReOpen
            // 
            resources.ApplyResources(this.btnReOpen, "btnReOpen");
            this.btnReOpen.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.backorder;
            this.btnReOpen.Name = "btnReOpen";
            this.btnReOpen.UseVisualStyleBackColor = true;
            this.btnReOpen.Click += new System.EventHandler(this.btnReOpen_Click);
            // 
            // btnViewDEX
            // 
            resources.ApplyResources(this.btnViewDEX, "btnViewDEX");
            this.btnViewDEX.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.dex16;
            this.btnViewDEX.Name = "btnViewDEX";
            this.btnViewDEX.UseVisualStyleBackColor = true;
            this.btnViewDEX.Click += new System.EventHandler(this.btnViewDEX_Click);
            // 
            // edtTimeServiced
            // 
            this.edtTimeServiced.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseInputMask;
            resources.ApplyResources(this.edtTimeServiced, "edtTimeServiced");
            this.edtTimeServiced.InputMask = "{time}";
            this.edtTimeServiced.Name = "edtTimeServiced";
            this.edtTimeServiced.NonAutoSizeHeight = 20;
            this.edtTimeServiced.ValueChanged += new System.EventHandler(this.edtTimeServiced_ValueChanged);
            // 
            // txtVisitNumber
            // 
            resources.ApplyResources(this.txtVisitNumber, "txtVisitNumber");
            this.txtVisitNumber.Name = "txtVisitNumber";
            this.txtVisitNumber.ReadOnly = true;
            this.txtVisitNumber.TabStop = false;
            // 
            // lblCoinHeader
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.lblCoinHeader.Appearance = appearance21;
            resources.ApplyResources(this.lblCoinHeader, "lblCoinHeader");
            this.lblCoinHeader.Name = "lblCoinHeader";
            // 
            // lblBillHeader
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.lblBillHeader.Appearance = appearance22;
            resources.ApplyResources(this.lblBillHeader, "lblBillHeader");
            this.lblBillHeader.Name = "lblBillHeader";
            // 
            // linkAccount
            // 
            resources.ApplyResources(this.linkAccount, "linkAccount");
            this.linkAccount.EventType = Cytatra.VendSys.Core.Events.EventType.Account;
            this.linkAccount.Id = 0;
            this.linkAccount.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkAccount.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkAccount.Name = "linkAccount";
            this.linkAccount.TabStop = true;
            // 
            // linkAsset
            // 
            resources.ApplyResources(this.linkAsset, "linkAsset");
            this.linkAsset.EventType = Cytatra.VendSys.Core.Events.EventType.Asset;
            this.linkAsset.Id = 0;
            this.linkAsset.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkAsset.LinkColor = System.Drawing.SystemColors.ControlText;
            this.linkAsset.Name = "linkAsset";
            this.linkAsset.TabStop = true;
            // 
            // txtLastCashlessMeter
            // 
            resources.ApplyResources(this.txtLastCashlessMeter, "txtLastCashlessMeter");
            this.txtLastCashlessMeter.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtLastCashlessMeter.MaskInput = "nnnnnnnnnnnn";
            this.txtLastCashlessMeter.MinValue = 0;
            this.txtLastCashlessMeter.Name = "txtLastCashlessMeter";
            this.txtLastCashlessMeter.Nullable = true;
            this.txtLastCashlessMeter.PromptChar = ' ';
            this.txtLastCashlessMeter.ReadOnly = true;
            this.txtLastCashlessMeter.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtLastCashlessMeter.TabStop = false;
            // 
            // txtCashlessMeter
            // 
            resources.ApplyResources(this.txtCashlessMeter, "txtCashlessMeter");
            this.txtCashlessMeter.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtCashlessMeter.MaskInput = "nnnnnnnnnnnn";
            this.txtCashlessMeter.MinValue = 0;
            this.txtCashlessMeter.Name = "txtCashlessMeter";
            this.txtCashlessMeter.PromptChar = ' ';
            this.txtCashlessMeter.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtCashlessMeter.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance23, "appearance23");
            this.ultraLabel2.Appearance = appearance23;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // lblLastCashless
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.lblLastCashless.Appearance = appearance24;
            resources.ApplyResources(this.lblLastCashless, "lblLastCashless");
            this.lblLastCashless.Name = "lblLastCashless";
            // 
            // lblMeterOnlyMachine
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.lblMeterOnlyMachine.Appearance = appearance25;
            resources.ApplyResources(this.lblMeterOnlyMachine, "lblMeterOnlyMachine");
            this.lblMeterOnlyMachine.Name = "lblMeterOnlyMachine";
            // 
            // dtpDateServiced
            // 
            resources.ApplyResources(this.dtpDateServiced, "dtpDateServiced");
            this.dtpDateServiced.Name = "dtpDateServiced";
            this.dtpDateServiced.ValueChanged += new System.EventHandler(this.dtpDateServiced_ValueChanged);
            this.dtpDateServiced.Enter += new System.EventHandler(this.dtpDateServiced_Enter);
            // 
            // dtpDateScheduled
            // 
            this.dtpDateScheduled.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            resources.ApplyResources(this.dtpDateScheduled, "dtpDateScheduled");
            this.dtpDateScheduled.Name = "dtpDateScheduled";
            this.dtpDateScheduled.ReadOnly = true;
            this.dtpDateScheduled.TabStop = false;
            // 
            // txtCashVariance
            // 
            resources.ApplyResources(this.txtCashVariance, "txtCashVariance");
            this.txtCashVariance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtCashVariance.MaskInput = "nnnnnnnn.nn";
            this.txtCashVariance.MaxValue = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.txtCashVariance.MinValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.txtCashVariance.Name = "txtCashVariance";
            this.txtCashVariance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtCashVariance.PromptChar = ' ';
            this.txtCashVariance.ReadOnly = true;
            this.txtCashVariance.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtCashVariance.TabStop = false;
            // 
            // txtMeterVariance
            // 
            resources.ApplyResources(this.txtMeterVariance, "txtMeterVariance");
            this.txtMeterVariance.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtMeterVariance.MaskInput = "nnnnnnnn.nn";
            this.txtMeterVariance.MaxValue = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.txtMeterVariance.MinValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.txtMeterVariance.Name = "txtMeterVariance";
            this.txtMeterVariance.Nullable = true;
            this.txtMeterVariance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtMeterVariance.PromptChar = ' ';
            this.txtMeterVariance.ReadOnly = true;
            this.txtMeterVariance.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtMeterVariance.TabStop = false;
            // 
            // txtTotalCash
            // 
            resources.ApplyResources(this.txtTotalCash, "txtTotalCash");
            this.txtTotalCash.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtTotalCash.MaskInput = "nnnnnn.nn";
            this.txtTotalCash.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            131072});
            this.txtTotalCash.MinValue = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147352576});
            this.txtTotalCash.Name = "txtTotalCash";
            this.txtTotalCash.Nullable = true;
            this.txtTotalCash.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtTotalCash.PromptChar = ' ';
            this.txtTotalCash.ReadOnly = true;
            this.txtTotalCash.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtTotalCash.TabStop = false;
            // 
            // curCoinsToChanger
            // 
            resources.ApplyResources(this.curCoinsToChanger, "curCoinsToChanger");
            this.curCoinsToChanger.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curCoinsToChanger.MaskInput = "nnn.nn";
            this.curCoinsToChanger.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.curCoinsToChanger.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curCoinsToChanger.Name = "curCoinsToChanger";
            this.curCoinsToChanger.Nullable = true;
            this.curCoinsToChanger.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curCoinsToChanger.PromptChar = ' ';
            this.curCoinsToChanger.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curCoinsToChanger.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curCoinsToChanger.Enter += new System.EventHandler(this.cashField_Enter);
            this.curCoinsToChanger.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curBillsIntoRecycler
            // 
            resources.ApplyResources(this.curBillsIntoRecycler, "curBillsIntoRecycler");
            this.curBillsIntoRecycler.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curBillsIntoRecycler.MaskInput = "nnn.nn";
            this.curBillsIntoRecycler.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.curBillsIntoRecycler.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curBillsIntoRecycler.Name = "curBillsIntoRecycler";
            this.curBillsIntoRecycler.Nullable = true;
            this.curBillsIntoRecycler.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curBillsIntoRecycler.PromptChar = ' ';
            this.curBillsIntoRecycler.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curBillsIntoRecycler.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curBillsIntoRecycler.Enter += new System.EventHandler(this.cashField_Enter);
            this.curBillsIntoRecycler.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curBillsToChangeFund
            // 
            resources.ApplyResources(this.curBillsToChangeFund, "curBillsToChangeFund");
            this.curBillsToChangeFund.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curBillsToChangeFund.MaskInput = "nnn.nn";
            this.curBillsToChangeFund.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.curBillsToChangeFund.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curBillsToChangeFund.Name = "curBillsToChangeFund";
            this.curBillsToChangeFund.Nullable = true;
            this.curBillsToChangeFund.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curBillsToChangeFund.PromptChar = ' ';
            this.curBillsToChangeFund.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curBillsToChangeFund.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curBillsToChangeFund.Enter += new System.EventHandler(this.cashField_Enter);
            this.curBillsToChangeFund.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curCoinTestVends
            // 
            resources.ApplyResources(this.curCoinTestVends, "curCoinTestVends");
            this.curCoinTestVends.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curCoinTestVends.MaskInput = "nnnn.nn";
            this.curCoinTestVends.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.curCoinTestVends.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curCoinTestVends.Name = "curCoinTestVends";
            this.curCoinTestVends.Nullable = true;
            this.curCoinTestVends.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curCoinTestVends.PromptChar = ' ';
            this.curCoinTestVends.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curCoinTestVends.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curCoinTestVends.Enter += new System.EventHandler(this.cashField_Enter);
            this.curCoinTestVends.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curCoinCommission
            // 
            resources.ApplyResources(this.curCoinCommission, "curCoinCommission");
            this.curCoinCommission.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curCoinCommission.MaskInput = "nnnn.nn";
            this.curCoinCommission.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.curCoinCommission.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curCoinCommission.Name = "curCoinCommission";
            this.curCoinCommission.Nullable = true;
            this.curCoinCommission.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curCoinCommission.PromptChar = ' ';
            this.curCoinCommission.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curCoinCommission.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curCoinCommission.Enter += new System.EventHandler(this.cashField_Enter);
            this.curCoinCommission.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curCoinRefunds
            // 
            resources.ApplyResources(this.curCoinRefunds, "curCoinRefunds");
            this.curCoinRefunds.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curCoinRefunds.MaskInput = "nnnn.nn";
            this.curCoinRefunds.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.curCoinRefunds.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curCoinRefunds.Name = "curCoinRefunds";
            this.curCoinRefunds.Nullable = true;
            this.curCoinRefunds.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curCoinRefunds.PromptChar = ' ';
            this.curCoinRefunds.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curCoinRefunds.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curCoinRefunds.Enter += new System.EventHandler(this.cashField_Enter);
            this.curCoinRefunds.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curBillTestVends
            // 
            resources.ApplyResources(this.curBillTestVends, "curBillTestVends");
            this.curBillTestVends.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curBillTestVends.MaskInput = "nnnn.nn";
            this.curBillTestVends.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.curBillTestVends.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curBillTestVends.Name = "curBillTestVends";
            this.curBillTestVends.Nullable = true;
            this.curBillTestVends.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curBillTestVends.PromptChar = ' ';
            this.curBillTestVends.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curBillTestVends.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curBillTestVends.Enter += new System.EventHandler(this.cashField_Enter);
            this.curBillTestVends.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curBillCommission
            // 
            resources.ApplyResources(this.curBillCommission, "curBillCommission");
            this.curBillCommission.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curBillCommission.MaskInput = "nnnn.nn";
            this.curBillCommission.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.curBillCommission.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curBillCommission.Name = "curBillCommission";
            this.curBillCommission.Nullable = true;
            this.curBillCommission.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curBillCommission.PromptChar = ' ';
            this.curBillCommission.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curBillCommission.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curBillCommission.Enter += new System.EventHandler(this.cashField_Enter);
            this.curBillCommission.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curBillRefunds
            // 
            resources.ApplyResources(this.curBillRefunds, "curBillRefunds");
            this.curBillRefunds.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curBillRefunds.MaskInput = "nnnn.nn";
            this.curBillRefunds.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.curBillRefunds.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curBillRefunds.Name = "curBillRefunds";
            this.curBillRefunds.Nullable = true;
            this.curBillRefunds.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curBillRefunds.PromptChar = ' ';
            this.curBillRefunds.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curBillRefunds.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curBillRefunds.Enter += new System.EventHandler(this.cashField_Enter);
            this.curBillRefunds.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curCardSales
            // 
            resources.ApplyResources(this.curCardSales, "curCardSales");
            this.curCardSales.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curCardSales.MaskInput = "nnnnnnnn.nn";
            this.curCardSales.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.curCardSales.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curCardSales.Name = "curCardSales";
            this.curCardSales.Nullable = true;
            this.curCardSales.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curCardSales.PromptChar = ' ';
            this.curCardSales.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curCardSales.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curCardSales.Enter += new System.EventHandler(this.cashField_Enter);
            this.curCardSales.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curTokens
            // 
            resources.ApplyResources(this.curTokens, "curTokens");
            this.curTokens.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curTokens.MaskInput = "nnnn";
            this.curTokens.MaxValue = 9999;
            this.curTokens.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curTokens.Name = "curTokens";
            this.curTokens.Nullable = true;
            this.curTokens.PromptChar = ' ';
            this.curTokens.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curTokens.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curTokens.Enter += new System.EventHandler(this.cashField_Enter);
            this.curTokens.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curCoupons
            // 
            resources.ApplyResources(this.curCoupons, "curCoupons");
            this.curCoupons.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curCoupons.MaskInput = "nnnn";
            this.curCoupons.MaxValue = 9999;
            this.curCoupons.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curCoupons.Name = "curCoupons";
            this.curCoupons.Nullable = true;
            this.curCoupons.PromptChar = ' ';
            this.curCoupons.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curCoupons.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curCoupons.Enter += new System.EventHandler(this.cashField_Enter);
            this.curCoupons.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curBills
            // 
            resources.ApplyResources(this.curBills, "curBills");
            this.curBills.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curBills.MaskInput = "nnnn.nn";
            this.curBills.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.curBills.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curBills.Name = "curBills";
            this.curBills.Nullable = true;
            this.curBills.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curBills.PromptChar = ' ';
            this.curBills.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curBills.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curBills.Enter += new System.EventHandler(this.cashField_Enter);
            this.curBills.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // curCoins
            // 
            resources.ApplyResources(this.curCoins, "curCoins");
            this.curCoins.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.curCoins.MaskInput = "nnnn.nn";
            this.curCoins.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.curCoins.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curCoins.Name = "curCoins";
            this.curCoins.Nullable = true;
            this.curCoins.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curCoins.PromptChar = ' ';
            this.curCoins.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.curCoins.Value = null;
            this.curCoins.ValueChanged += new System.EventHandler(this.cashField_TextChanged);
            this.curCoins.Enter += new System.EventHandler(this.cashField_Enter);
            this.curCoins.Leave += new System.EventHandler(this.cashField_Leave);
            // 
            // chkCashMeterReset
            // 
            resources.ApplyResources(this.chkCashMeterReset, "chkCashMeterReset");
            this.chkCashMeterReset.Name = "chkCashMeterReset";
            this.chkCashMeterReset.CheckedChanged += new System.EventHandler(this.chkCashMeterReset_CheckedChanged);
            this.chkCashMeterReset.Leave += new System.EventHandler(this.meterField_Leave);
            // 
            // txtLastMeter
            // 
            resources.ApplyResources(this.txtLastMeter, "txtLastMeter");
            this.txtLastMeter.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtLastMeter.MaskInput = "nnnnnnnnnnnn";
            this.txtLastMeter.MinValue = 0;
            this.txtLastMeter.Name = "txtLastMeter";
            this.txtLastMeter.Nullable = true;
            this.txtLastMeter.PromptChar = ' ';
            this.txtLastMeter.ReadOnly = true;
            this.txtLastMeter.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtLastMeter.TabStop = false;
            // 
            // txtCashMeter
            // 
            resources.ApplyResources(this.txtCashMeter, "txtCashMeter");
            this.txtCashMeter.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtCashMeter.MaskInput = "nnnnnnnnnnnn";
            this.txtCashMeter.MinValue = 0;
            this.txtCashMeter.Name = "txtCashMeter";
            this.txtCashMeter.PromptChar = ' ';
            this.txtCashMeter.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtCashMeter.ValueChanged += new System.EventHandler(this.txtCashMeter_ValueChanged);
            this.txtCashMeter.Enter += new System.EventHandler(this.cashField_Enter);
            // 
            // txtAccountNumber
            // 
            resources.ApplyResources(this.txtAccountNumber, "txtAccountNumber");
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.ReadOnly = true;
            this.txtAccountNumber.TabStop = false;
            // 
            // txtNotes
            // 
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.TabStop = false;
            this.txtNotes.ValueChanged += new System.EventHandler(this.txtNotes_ValueChanged);
            // 
            // txtAssetModel
            // 
            resources.ApplyResources(this.txtAssetModel, "txtAssetModel");
            this.txtAssetModel.Name = "txtAssetModel";
            this.txtAssetModel.ReadOnly = true;
            this.txtAssetModel.TabStop = false;
            // 
            // txtLocation
            // 
            resources.ApplyResources(this.txtLocation, "txtLocation");
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.ReadOnly = true;
            this.txtLocation.TabStop = false;
            // 
            // txtAddress
            // 
            resources.ApplyResources(this.txtAddress, "txtAddress");
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.TabStop = false;
            // 
            // txtAccountName
            // 
            resources.ApplyResources(this.txtAccountName, "txtAccountName");
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.ReadOnly = true;
            this.txtAccountName.TabStop = false;
            // 
            // txtServiceID
            // 
            resources.ApplyResources(this.txtServiceID, "txtServiceID");
            this.txtServiceID.Name = "txtServiceID";
            this.txtServiceID.Enter += new System.EventHandler(this.txtServiceID_Enter);
            this.txtServiceID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtServiceID_KeyDown);
            // 
            // txtDateEntered
            // 
            resources.ApplyResources(this.txtDateEntered, "txtDateEntered");
            this.txtDateEntered.Name = "txtDateEntered";
            this.txtDateEntered.ReadOnly = true;
            this.txtDateEntered.TabStop = false;
            // 
            // txtDatePrinted
            // 
            resources.ApplyResources(this.txtDatePrinted, "txtDatePrinted");
            this.txtDatePrinted.Name = "txtDatePrinted";
            this.txtDatePrinted.ReadOnly = true;
            this.txtDatePrinted.TabStop = false;
            // 
            // txtAssetNumber
            // 
            resources.ApplyResources(this.txtAssetNumber, "txtAssetNumber");
            this.txtAssetNumber.Name = "txtAssetNumber";
            this.txtAssetNumber.ReadOnly = true;
            this.txtAssetNumber.TabStop = false;
            // 
            // lblCashOverShort
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.lblCashOverShort.Appearance = appearance26;
            resources.ApplyResources(this.lblCashOverShort, "lblCashOverShort");
            this.lblCashOverShort.Name = "lblCashOverShort";
            // 
            // lblCoinsToChanger
            // 
            resources.ApplyResources(appearance27, "appearance27");
            this.lblCoinsToChanger.Appearance = appearance27;
            resources.ApplyResources(this.lblCoinsToChanger, "lblCoinsToChanger");
            this.lblCoinsToChanger.Name = "lblCoinsToChanger";
            // 
            // lblBillsIntoRecycler
            // 
            resources.ApplyResources(appearance28, "appearance28");
            this.lblBillsIntoRecycler.Appearance = appearance28;
            resources.ApplyResources(this.lblBillsIntoRecycler, "lblBillsIntoRecycler");
            this.lblBillsIntoRecycler.Name = "lblBillsIntoRecycler";
            // 
            // lblTotalCash
            // 
            resources.ApplyResources(appearance29, "appearance29");
            this.lblTotalCash.Appearance = appearance29;
            resources.ApplyResources(this.lblTotalCash, "lblTotalCash");
            this.lblTotalCash.Name = "lblTotalCash";
            // 
            // lblTestVends
            // 
            resources.ApplyResources(appearance30, "appearance30");
            this.lblTestVends.Appearance = appearance30;
            resources.ApplyResources(this.lblTestVends, "lblTestVends");
            this.lblTestVends.Name = "lblTestVends";
            // 
            // lblRefunds
            // 
            resources.ApplyResources(appearance31, "appearance31");
            this.lblRefunds.Appearance = appearance31;
            resources.ApplyResources(this.lblRefunds, "lblRefunds");
            this.lblRefunds.Name = "lblRefunds";
            // 
            // lblCommission
            // 
            resources.ApplyResources(appearance32, "appearance32");
            this.lblCommission.Appearance = appearance32;
            resources.ApplyResources(this.lblCommission, "lblCommission");
            this.lblCommission.Name = "lblCommission";
            // 
            // lblBillsToChangeFund
            // 
            resources.ApplyResources(appearance33, "appearance33");
            this.lblBillsToChangeFund.Appearance = appearance33;
            resources.ApplyResources(this.lblBillsToChangeFund, "lblBillsToChangeFund");
            this.lblBillsToChangeFund.Name = "lblBillsToChangeFund";
            // 
            // lblCardSales
            // 
            resources.ApplyResources(appearance34, "appearance34");
            this.lblCardSales.Appearance = appearance34;
            resources.ApplyResources(this.lblCardSales, "lblCardSales");
            this.lblCardSales.Name = "lblCardSales";
            // 
            // lblTokens
            // 
            resources.ApplyResources(appearance35, "appearance35");
            this.lblTokens.Appearance = appearance35;
            resources.ApplyResources(this.lblTokens, "lblTokens");
            this.lblTokens.Name = "lblTokens";
            // 
            // lblCoupons
            // 
            resources.ApplyResources(appearance36, "appearance36");
            this.lblCoupons.Appearance = appearance36;
            resources.ApplyResources(this.lblCoupons, "lblCoupons");
            this.lblCoupons.Name = "lblCoupons";
            // 
            // lblBills
            // 
            resources.ApplyResources(appearance37, "appearance37");
            this.lblBills.Appearance = appearance37;
            resources.ApplyResources(this.lblBills, "lblBills");
            this.lblBills.Name = "lblBills";
            // 
            // lblCoins
            // 
            resources.ApplyResources(appearance38, "appearance38");
            this.lblCoins.Appearance = appearance38;
            resources.ApplyResources(this.lblCoins, "lblCoins");
            this.lblCoins.Name = "lblCoins";
            // 
            // lblMeterOverShort
            // 
            resources.ApplyResources(appearance39, "appearance39");
            this.lblMeterOverShort.Appearance = appearance39;
            resources.ApplyResources(this.lblMeterOverShort, "lblMeterOverShort");
            this.lblMeterOverShort.Name = "lblMeterOverShort";
            // 
            // lblCashMeter
            // 
            resources.ApplyResources(appearance40, "appearance40");
            this.lblCashMeter.Appearance = appearance40;
            resources.ApplyResources(this.lblCashMeter, "lblCashMeter");
            this.lblCashMeter.Name = "lblCashMeter";
            // 
            // lblLastMeter
            // 
            resources.ApplyResources(appearance41, "appearance41");
            this.lblLastMeter.Appearance = appearance41;
            resources.ApplyResources(this.lblLastMeter, "lblLastMeter");
            this.lblLastMeter.Name = "lblLastMeter";
            // 
            // lblAddress
            // 
            resources.ApplyResources(appearance42, "appearance42");
            this.lblAddress.Appearance = appearance42;
            resources.ApplyResources(this.lblAddress, "lblAddress");
            this.lblAddress.Name = "lblAddress";
            // 
            // lblServiceID
            // 
            resources.ApplyResources(appearance43, "appearance43");
            this.lblServiceID.Appearance = appearance43;
            resources.ApplyResources(this.lblServiceID, "lblServiceID");
            this.lblServiceID.Name = "lblServiceID";
            // 
            // lblAccount
            // 
            resources.ApplyResources(appearance44, "appearance44");
            this.lblAccount.Appearance = appearance44;
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // lblLocation
            // 
            resources.ApplyResources(appearance45, "appearance45");
            this.lblLocation.Appearance = appearance45;
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            // 
            // lblModel
            // 
            resources.ApplyResources(appearance46, "appearance46");
            this.lblModel.Appearance = appearance46;
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.Name = "lblModel";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance47, "appearance47");
            this.ultraLabel1.Appearance = appearance47;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // lblServiceRoute
            // 
            resources.ApplyResources(appearance48, "appearance48");
            this.lblServiceRoute.Appearance = appearance48;
            resources.ApplyResources(this.lblServiceRoute, "lblServiceRoute");
            this.lblServiceRoute.Name = "lblServiceRoute";
            // 
            // lblCreated
            // 
            resources.ApplyResources(appearance49, "appearance49");
            this.lblCreated.Appearance = appearance49;
            resources.ApplyResources(this.lblCreated, "lblCreated");
            this.lblCreated.Name = "lblCreated";
            // 
            // lblServiceAction
            // 
            resources.ApplyResources(appearance50, "appearance50");
            this.lblServiceAction.Appearance = appearance50;
            resources.ApplyResources(this.lblServiceAction, "lblServiceAction");
            this.lblServiceAction.Name = "lblServiceAction";
            // 
            // lblDateScheduled
            // 
            resources.ApplyResources(appearance51, "appearance51");
            this.lblDateScheduled.Appearance = appearance51;
            resources.ApplyResources(this.lblDateScheduled, "lblDateScheduled");
            this.lblDateScheduled.Name = "lblDateScheduled";
            // 
            // lblTimeServiced
            // 
            resources.ApplyResources(appearance52, "appearance52");
            this.lblTimeServiced.Appearance = appearance52;
            resources.ApplyResources(this.lblTimeServiced, "lblTimeServiced");
            this.lblTimeServiced.Name = "lblTimeServiced";
            // 
            // lblDateServiced
            // 
            resources.ApplyResources(appearance53, "appearance53");
            this.lblDateServiced.Appearance = appearance53;
            resources.ApplyResources(this.lblDateServiced, "lblDateServiced");
            this.lblDateServiced.Name = "lblDateServiced";
            // 
            // cmbServiceRoute
            // 
            resources.ApplyResources(this.cmbServiceRoute, "cmbServiceRoute");
            appearance54.BackColor = System.Drawing.Color.White;
            this.cmbServiceRoute.Appearance = appearance54;
            this.cmbServiceRoute.BackColor = System.Drawing.Color.White;
            this.cmbServiceRoute.IntValue = 0;
            this.cmbServiceRoute.Item = null;
            this.cmbServiceRoute.LoadOnDemand = false;
            this.cmbServiceRoute.Name = "cmbServiceRoute";
            this.cmbServiceRoute.SelectSingleRoute = false;
            this.cmbServiceRoute.SelectionChanged += new System.EventHandler(this.cmbServiceRoute_SelectionChanged);
            this.cmbServiceRoute.ValueChanged += new System.EventHandler(this.cmbServiceRoute_ValueChanged);
            // 
            // cmbRestockType
            // 
            resources.ApplyResources(this.cmbRestockType, "cmbRestockType");
            this.cmbRestockType.DisplayMember = "Description";
            this.cmbRestockType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbRestockType.Name = "cmbRestockType";
            this.cmbRestockType.ValueMember = "Id";
            this.cmbRestockType.SelectionChanged += new System.EventHandler(this.cmbRestockType_SelectedIndexChanged);
            this.cmbRestockType.ValueChanged += new System.EventHandler(this.cmbRestockType_ValueChanged);
            // 
            // gridServiceDetail
            // 
            resources.ApplyResources(this.gridServiceDetail, "gridServiceDetail");
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance55.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance55.ForeColor = System.Drawing.Color.Black;
            appearance55.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridServiceDetail.DisplayLayout.Appearance = appearance55;
            this.gridServiceDetail.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridServiceDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridServiceDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance56.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance56.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance56.BorderColor = System.Drawing.SystemColors.Window;
            this.gridServiceDetail.DisplayLayout.GroupByBox.Appearance = appearance56;
            appearance57.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridServiceDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance57;
            this.gridServiceDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance58.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance58.BackColor2 = System.Drawing.SystemColors.Control;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance58.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridServiceDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance58;
            this.gridServiceDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.gridServiceDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridServiceDetail.DisplayLayout.Override.ActiveCellAppearance = appearance59;
            appearance60.BackColor = System.Drawing.SystemColors.Highlight;
            appearance60.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridServiceDetail.DisplayLayout.Override.ActiveRowAppearance = appearance60;
            this.gridServiceDetail.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridServiceDetail.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.gridServiceDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridServiceDetail.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridServiceDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridServiceDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            this.gridServiceDetail.DisplayLayout.Override.CardAreaAppearance = appearance61;
            appearance62.BorderColor = System.Drawing.Color.Silver;
            appearance62.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridServiceDetail.DisplayLayout.Override.CellAppearance = appearance62;
            this.gridServiceDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridServiceDetail.DisplayLayout.Override.CellPadding = 0;
            appearance63.BackColor = System.Drawing.SystemColors.Control;
            appearance63.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance63.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance63.BorderColor = System.Drawing.SystemColors.Window;
            this.gridServiceDetail.DisplayLayout.Override.GroupByRowAppearance = appearance63;
            resources.ApplyResources(appearance64, "appearance64");
            this.gridServiceDetail.DisplayLayout.Override.HeaderAppearance = appearance64;
            this.gridServiceDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridServiceDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.BorderColor = System.Drawing.Color.Silver;
            this.gridServiceDetail.DisplayLayout.Override.RowAppearance = appearance65;
            this.gridServiceDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridServiceDetail.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridServiceDetail.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridServiceDetail.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance66.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridServiceDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance66;
            this.gridServiceDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridServiceDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridServiceDetail.Name = "gridServiceDetail";
            this.gridServiceDetail.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridServiceDetail_AfterCellUpdate);
            this.gridServiceDetail.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridServiceDetail_InitializeLayout);
            this.gridServiceDetail.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridServiceDetail_InitializeRow);
            this.gridServiceDetail.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridServiceDetail_AfterRowUpdate);
            this.gridServiceDetail.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridServiceDetail_CellChange);
            this.gridServiceDetail.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridServiceDetail_BeforeEnterEditMode);
            this.gridServiceDetail.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.gridServiceDetail_BeforeCellUpdate);
            this.gridServiceDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridServiceDetail_KeyDown);
            // 
            // txtDriverNotes
            // 
            resources.ApplyResources(this.txtDriverNotes, "txtDriverNotes");
            resources.ApplyResources(appearance67, "appearance67");
            this.txtDriverNotes.Appearance = appearance67;
            this.txtDriverNotes.Name = "txtDriverNotes";
            // 
            // lblCashBag
            // 
            resources.ApplyResources(appearance68, "appearance68");
            this.lblCashBag.Appearance = appearance68;
            resources.ApplyResources(this.lblCashBag, "lblCashBag");
            this.lblCashBag.Name = "lblCashBag";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance69, "appearance69");
            this.ultraLabel3.Appearance = appearance69;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // lblRecalcMeter
            // 
            appearance70.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(appearance70, "appearance70");
            this.lblRecalcMeter.Appearance = appearance70;
            resources.ApplyResources(this.lblRecalcMeter, "lblRecalcMeter");
            this.lblRecalcMeter.Name = "lblRecalcMeter";
            // 
            // lblRecalcCash
            // 
            appearance71.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(appearance71, "appearance71");
            this.lblRecalcCash.Appearance = appearance71;
            resources.ApplyResources(this.lblRecalcCash, "lblRecalcCash");
            this.lblRecalcCash.Name = "lblRecalcCash";
            // 
            // lnkPreviousRestock
            // 
            resources.ApplyResources(this.lnkPreviousRestock, "lnkPreviousRestock");
            this.lnkPreviousRestock.Name = "lnkPreviousRestock";
            this.lnkPreviousRestock.TabStop = true;
            this.lnkPreviousRestock.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPreviousRestock_LinkClicked);
            // 
            // lnkNextRestock
            // 
            resources.ApplyResources(this.lnkNextRestock, "lnkNextRestock");
            this.lnkNextRestock.Name = "lnkNextRestock";
            this.lnkNextRestock.TabStop = true;
            this.lnkNextRestock.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNextRestock_LinkClicked);
            // 
            // btnSaveLeaveOpen
            // 
            resources.ApplyResources(this.btnSaveLeaveOpen, "btnSaveLeaveOpen");
            this.btnSaveLeaveOpen.Name = "btnSaveLeaveOpen";
            this.btnSaveLeaveOpen.Click += new System.EventHandler(this.btnSaveLeaveOpen_Click);
            // 
            // btnForecastDetail
            // 
            resources.ApplyResources(this.btnForecastDetail, "btnForecastDetail");
            this.btnForecastDetail.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.crystal_ball16;
            this.btnForecastDetail.Name = "btnForecastDetail";
            this.btnForecastDetail.UseVisualStyleBackColor = true;
            this.btnForecastDetail.Click += new System.EventHandler(this.btnForecastDetail_Click);
            // 
            // btnCashVariance
            // 
            resources.ApplyResources(this.btnCashVariance, "btnCashVariance");
            this.btnCashVariance.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.currency_dollar_green_16;
            this.btnCashVariance.Name = "btnCashVariance";
            this.btnCashVariance.UseVisualStyleBackColor = true;
            this.btnCashVariance.Click += new System.EventHandler(this.btnCashVarianceDetail_Click);
            // 
            // btnServiceHistory
            // 
            resources.ApplyResources(this.btnServiceHistory, "btnServiceHistory");
            this.btnServiceHistory.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.reports16;
            this.btnServiceHistory.Name = "btnServiceHistory";
            this.btnServiceHistory.UseVisualStyleBackColor = true;
            this.btnServiceHistory.Click += new System.EventHandler(this.btnServiceHistory_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // EnterServiceCardsForm
            // 
            this.AuditButtonEnabled = false;
            this.AuditButtonVisible = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnServiceHistory);
            this.Controls.Add(this.btnCashVariance);
            this.Controls.Add(this.btnForecastDetail);
            this.Controls.Add(this.btnSaveLeaveOpen);
            this.Controls.Add(this.lblRecalcCash);
            this.Controls.Add(this.lnkPreviousRestock);
            this.Controls.Add(this.lnkNextRestock);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panel1);
            this.DeleteButtonVisible = true;
            this.Name = "EnterServiceCardsForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.EnterServiceCardsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EnterServiceCardsForm_KeyDown);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelRight, 0);
            this.Controls.SetChildIndex(this.lnkNextRestock, 0);
            this.Controls.SetChildIndex(this.lnkPreviousRestock, 0);
            this.Controls.SetChildIndex(this.lblRecalcCash, 0);
            this.Controls.SetChildIndex(this.btnSaveLeaveOpen, 0);
            this.Controls.SetChildIndex(this.btnForecastDetail, 0);
            this.Controls.SetChildIndex(this.btnCashVariance, 0);
            this.Controls.SetChildIndex(this.btnServiceHistory, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScheduleDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBagNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCashlessVends)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curTwoTierCashlessAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateDeposited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastCashlessMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashlessMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateServiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateScheduled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashVariance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeterVariance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoinsToChanger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBillsIntoRecycler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBillsToChangeFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoinTestVends)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoinCommission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoinRefunds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBillTestVends)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBillCommission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBillRefunds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCardSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoupons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curCoins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCashMeterReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateEntered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatePrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiceRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRestockType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServiceDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
