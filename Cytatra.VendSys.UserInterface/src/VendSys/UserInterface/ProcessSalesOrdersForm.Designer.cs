namespace Cytatra.VendSys.UserInterface
{
    partial class ProcessSalesOrdersForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessSalesOrdersForm));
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
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel = new Infragistics.Win.Misc.UltraPanel();
            this.lnkPrintPartiallyFillable = new System.Windows.Forms.LinkLabel();
            this.lnkPrintUnfillable = new System.Windows.Forms.LinkLabel();
            this.lnkPrintFillable = new System.Windows.Forms.LinkLabel();
            this.lnkPrintNone = new System.Windows.Forms.LinkLabel();
            this.lblPrint = new Infragistics.Win.Misc.UltraLabel();
            this.lnkPrintAll = new System.Windows.Forms.LinkLabel();
            this.chkIncludeOrdersPriorToDeliveryDate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbWarehouseSection = new Cytatra.VendSys.UserControls.WarehouseSectionComboBox();
            this.lblPickingSection = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncludeBackOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeScheduledStops = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeOpenOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkGroupTogether = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnLoad = new Infragistics.Win.Misc.UltraButton();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.dtpDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.btnPrintPickSheets = new Infragistics.Win.Misc.UltraButton();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.fillPanel = new Infragistics.Win.Misc.UltraPanel();
            this.gridPicks = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.gridIcons = new System.Windows.Forms.ImageList(this.components);
            this.chkIncludeInvoices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            this.topPanel.ClientArea.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOrdersPriorToDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeBackOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeScheduledStops)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOpenOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupTogether)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            this.fillPanel.ClientArea.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInvoices)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbRoute
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance1;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbWarehouse
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance2;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = true;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblWarehouse.Appearance = appearance3;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblRoute.Appearance = appearance4;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // topPanel
            // 
            this.topPanel.ClientArea.Controls.Add(this.lnkPrintPartiallyFillable);
            this.topPanel.ClientArea.Controls.Add(this.lnkPrintUnfillable);
            this.topPanel.ClientArea.Controls.Add(this.lnkPrintFillable);
            this.topPanel.ClientArea.Controls.Add(this.lnkPrintNone);
            this.topPanel.ClientArea.Controls.Add(this.lblPrint);
            this.topPanel.ClientArea.Controls.Add(this.lnkPrintAll);
            this.topPanel.ClientArea.Controls.Add(this.chkIncludeOrdersPriorToDeliveryDate);
            this.topPanel.ClientArea.Controls.Add(this.cmbWarehouseSection);
            this.topPanel.ClientArea.Controls.Add(this.lblPickingSection);
            this.topPanel.ClientArea.Controls.Add(this.chkIncludeInvoices);
            this.topPanel.ClientArea.Controls.Add(this.chkIncludeBackOrders);
            this.topPanel.ClientArea.Controls.Add(this.chkIncludeScheduledStops);
            this.topPanel.ClientArea.Controls.Add(this.chkIncludeOpenOrders);
            this.topPanel.ClientArea.Controls.Add(this.chkGroupTogether);
            this.topPanel.ClientArea.Controls.Add(this.btnLoad);
            this.topPanel.ClientArea.Controls.Add(this.dtpDate);
            this.topPanel.ClientArea.Controls.Add(this.btnPrintPickSheets);
            this.topPanel.ClientArea.Controls.Add(this.lblDate);
            this.topPanel.ClientArea.Controls.Add(this.lblWarehouse);
            this.topPanel.ClientArea.Controls.Add(this.lblRoute);
            this.topPanel.ClientArea.Controls.Add(this.cmbRoute);
            this.topPanel.ClientArea.Controls.Add(this.cmbWarehouse);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // lnkPrintPartiallyFillable
            // 
            resources.ApplyResources(this.lnkPrintPartiallyFillable, "lnkPrintPartiallyFillable");
            this.lnkPrintPartiallyFillable.Name = "lnkPrintPartiallyFillable";
            this.lnkPrintPartiallyFillable.TabStop = true;
            this.lnkPrintPartiallyFillable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrintPartiallyFillable_LinkClicked);
            // 
            // lnkPrintUnfillable
            // 
            resources.ApplyResources(this.lnkPrintUnfillable, "lnkPrintUnfillable");
            this.lnkPrintUnfillable.Name = "lnkPrintUnfillable";
            this.lnkPrintUnfillable.TabStop = true;
            this.lnkPrintUnfillable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrintUnfillable_LinkClicked);
            // 
            // lnkPrintFillable
            // 
            resources.ApplyResources(this.lnkPrintFillable, "lnkPrintFillable");
            this.lnkPrintFillable.Name = "lnkPrintFillable";
            this.lnkPrintFillable.TabStop = true;
            this.lnkPrintFillable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrintFillable_LinkClicked);
            // 
            // lnkPrintNone
            // 
            resources.ApplyResources(this.lnkPrintNone, "lnkPrintNone");
            this.lnkPrintNone.Name = "lnkPrintNone";
            this.lnkPrintNone.TabStop = true;
            this.lnkPrintNone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrintNone_LinkClicked);
            // 
            // lblPrint
            // 
            resources.ApplyResources(this.lblPrint, "lblPrint");
            this.lblPrint.Name = "lblPrint";
            // 
            // lnkPrintAll
            // 
            resources.ApplyResources(this.lnkPrintAll, "lnkPrintAll");
            this.lnkPrintAll.Name = "lnkPrintAll";
            this.lnkPrintAll.TabStop = true;
            this.lnkPrintAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrintAll_LinkClicked);
            // 
            // chkIncludeOrdersPriorToDeliveryDate
            // 
            this.chkIncludeOrdersPriorToDeliveryDate.Checked = true;
            this.chkIncludeOrdersPriorToDeliveryDate.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeOrdersPriorToDeliveryDate, "chkIncludeOrdersPriorToDeliveryDate");
            this.chkIncludeOrdersPriorToDeliveryDate.Name = "chkIncludeOrdersPriorToDeliveryDate";
            // 
            // cmbWarehouseSection
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.cmbWarehouseSection.Appearance = appearance5;
            this.cmbWarehouseSection.BackColor = System.Drawing.Color.White;
            this.cmbWarehouseSection.IntValue = 0;
            this.cmbWarehouseSection.Item = null;
            this.cmbWarehouseSection.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouseSection, "cmbWarehouseSection");
            this.cmbWarehouseSection.Name = "cmbWarehouseSection";
            // 
            // lblPickingSection
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblPickingSection.Appearance = appearance6;
            resources.ApplyResources(this.lblPickingSection, "lblPickingSection");
            this.lblPickingSection.Name = "lblPickingSection";
            // 
            // chkIncludeBackOrders
            // 
            this.chkIncludeBackOrders.Checked = true;
            this.chkIncludeBackOrders.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeBackOrders, "chkIncludeBackOrders");
            this.chkIncludeBackOrders.Name = "chkIncludeBackOrders";
            // 
            // chkIncludeScheduledStops
            // 
            this.chkIncludeScheduledStops.Checked = true;
            this.chkIncludeScheduledStops.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeScheduledStops, "chkIncludeScheduledStops");
            this.chkIncludeScheduledStops.Name = "chkIncludeScheduledStops";
            // 
            // chkIncludeOpenOrders
            // 
            this.chkIncludeOpenOrders.Checked = true;
            this.chkIncludeOpenOrders.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeOpenOrders, "chkIncludeOpenOrders");
            this.chkIncludeOpenOrders.Name = "chkIncludeOpenOrders";
            // 
            // chkGroupTogether
            // 
            resources.ApplyResources(this.chkGroupTogether, "chkGroupTogether");
            this.chkGroupTogether.Name = "chkGroupTogether";
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            appearance7.Image = "120.png";
            this.btnLoad.Appearance = appearance7;
            this.btnLoad.ImageList = this.images;
            this.btnLoad.ImageSize = new System.Drawing.Size(20, 20);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            this.images.Images.SetKeyName(0, "printer.png");
            this.images.Images.SetKeyName(1, "120.png");
            // 
            // dtpDate
            // 
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.Name = "dtpDate";
            // 
            // btnPrintPickSheets
            // 
            resources.ApplyResources(this.btnPrintPickSheets, "btnPrintPickSheets");
            appearance8.Image = "printer.png";
            this.btnPrintPickSheets.Appearance = appearance8;
            this.btnPrintPickSheets.ImageList = this.images;
            this.btnPrintPickSheets.ImageSize = new System.Drawing.Size(20, 20);
            this.btnPrintPickSheets.Name = "btnPrintPickSheets";
            this.btnPrintPickSheets.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblDate
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblDate.Appearance = appearance9;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // fillPanel
            // 
            this.fillPanel.ClientArea.Controls.Add(this.gridPicks);
            resources.ApplyResources(this.fillPanel, "fillPanel");
            this.fillPanel.Name = "fillPanel";
            // 
            // gridPicks
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPicks.DisplayLayout.Appearance = appearance10;
            this.gridPicks.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridPicks.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridPicks.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPicks.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPicks.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.gridPicks.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPicks.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.gridPicks.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPicks.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPicks.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridPicks.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.gridPicks.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridPicks.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.gridPicks.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridPicks.DisplayLayout.Override.CellAppearance = appearance17;
            this.gridPicks.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridPicks.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPicks.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            resources.ApplyResources(appearance19, "appearance19");
            this.gridPicks.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.gridPicks.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPicks.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.gridPicks.DisplayLayout.Override.RowAppearance = appearance20;
            this.gridPicks.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridPicks.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.gridPicks.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridPicks.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridPicks, "gridPicks");
            this.gridPicks.Name = "gridPicks";
            this.gridPicks.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPicks_InitializeLayout);
            this.gridPicks.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPicks_InitializeRow);
            this.gridPicks.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridPicks_BeforeCellActivate);
            // 
            // gridIcons
            // 
            this.gridIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("gridIcons.ImageStream")));
            this.gridIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.gridIcons.Images.SetKeyName(0, "Redbutton.png");
            this.gridIcons.Images.SetKeyName(1, "Yellowbutton.png");
            this.gridIcons.Images.SetKeyName(2, "Greenbutton.png");
            this.gridIcons.Images.SetKeyName(3, "backorder.png");
            // 
            // chkIncludeInvoices
            // 
            this.chkIncludeInvoices.Checked = true;
            this.chkIncludeInvoices.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkIncludeInvoices, "chkIncludeInvoices");
            this.chkIncludeInvoices.Name = "chkIncludeInvoices";
            // 
            // ProcessSalesOrdersForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "ProcessSalesOrdersForm";
            this.Load += new System.EventHandler(this.ProcessSalesOrdersForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.topPanel.ClientArea.ResumeLayout(false);
            this.topPanel.ClientArea.PerformLayout();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOrdersPriorToDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeBackOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeScheduledStops)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOpenOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupTogether)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            this.fillPanel.ClientArea.ResumeLayout(false);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInvoices)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Infragistics.Win.Misc.UltraPanel topPanel;
        private Infragistics.Win.Misc.UltraButton btnPrintPickSheets;
        private Infragistics.Win.Misc.UltraPanel fillPanel;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpDate;
        private System.Windows.Forms.ImageList images;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Cytatra.VendSys.UserControls.CustomListGrid gridPicks;
        private Infragistics.Win.Misc.UltraButton btnLoad;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGroupTogether;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeOpenOrders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeBackOrders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeScheduledStops;
        private Cytatra.VendSys.UserControls.WarehouseSectionComboBox cmbWarehouseSection;
        private Infragistics.Win.Misc.UltraLabel lblPickingSection;
        private System.Windows.Forms.ImageList gridIcons;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeOrdersPriorToDeliveryDate;
        private System.Windows.Forms.LinkLabel lnkPrintNone;
        private Infragistics.Win.Misc.UltraLabel lblPrint;
        private System.Windows.Forms.LinkLabel lnkPrintAll;
        private System.Windows.Forms.LinkLabel lnkPrintPartiallyFillable;
        private System.Windows.Forms.LinkLabel lnkPrintUnfillable;
        private System.Windows.Forms.LinkLabel lnkPrintFillable;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInvoices;
    }
}
