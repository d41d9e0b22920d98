using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.Reports {
    partial class CashlessActivityReconciliationReportForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashlessActivityReconciliationReportForm));
            this.cmbAsset = new Cytatra.VendSys.UserControls.AssetComboBox();
            this.lblMachine = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.cmbAsset);
            this.topPanel.Controls.Add(this.lblMachine);
            this.topPanel.Controls.Add(this.dtpDateRange);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.lblAccount);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Size = new System.Drawing.Size(884, 114);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpDateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.lblMachine, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAsset, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 114);
            this.fillPanel.Size = new System.Drawing.Size(884, 448);
            // 
            // reportGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance1;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance4;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance2.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance2;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.reportGrid.Size = new System.Drawing.Size(884, 448);
            // 
            // reportViewer
            // 
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.Size = new System.Drawing.Size(884, 448);
            // 
            // cmbAsset
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbAsset.Appearance = appearance14;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbAsset.DisplayLayout.Appearance = appearance16;
            this.cmbAsset.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbAsset.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.cmbAsset.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.cmbAsset.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbAsset.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAsset.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance23.BackColor = System.Drawing.SystemColors.Highlight;
            appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbAsset.DisplayLayout.Override.ActiveRowAppearance = appearance23;
            this.cmbAsset.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbAsset.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbAsset.DisplayLayout.Override.CellAppearance = appearance9;
            this.cmbAsset.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbAsset.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.cmbAsset.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.cmbAsset.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbAsset.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            this.cmbAsset.DisplayLayout.Override.RowAppearance = appearance30;
            this.cmbAsset.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbAsset.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.cmbAsset.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbAsset.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbAsset.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.cmbAsset.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbAsset.LoadOnDemand = false;
            this.cmbAsset.Location = new System.Drawing.Point(344, 55);
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.Size = new System.Drawing.Size(180, 22);
            this.cmbAsset.TabIndex = 33;
            this.cmbAsset.ValueChanged += new System.EventHandler(this.cmbAsset_ValueChanged);
            // 
            // lblMachine
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.lblMachine.Appearance = appearance10;
            this.lblMachine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMachine.Location = new System.Drawing.Point(269, 55);
            this.lblMachine.Name = "lblMachine";
            this.lblMachine.Size = new System.Drawing.Size(69, 21);
            this.lblMachine.TabIndex = 32;
            this.lblMachine.Text = "Machine:";
            // 
            // dtpDateRange
            // 
            this.dtpDateRange.FromDateVisibility = true;
            this.dtpDateRange.Location = new System.Drawing.Point(538, 28);
            this.dtpDateRange.Name = "dtpDateRange";
            this.dtpDateRange.PeriodId = null;
            this.dtpDateRange.Size = new System.Drawing.Size(330, 48);
            this.dtpDateRange.SuppressEvents = false;
            this.dtpDateRange.TabIndex = 31;
            // 
            // lblWarehouse
            // 
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.lblWarehouse.Appearance = appearance22;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(8, 55);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(69, 21);
            this.lblWarehouse.TabIndex = 28;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // cmbWarehouse
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance26;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.Enabled = false;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(83, 55);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(180, 21);
            this.cmbWarehouse.TabIndex = 24;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblRoute
            // 
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.lblRoute.Appearance = appearance24;
            this.lblRoute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRoute.Location = new System.Drawing.Point(26, 82);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Size = new System.Drawing.Size(51, 21);
            this.lblRoute.TabIndex = 29;
            this.lblRoute.Text = "Route:";
            // 
            // cmbRoute
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance19;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Enabled = false;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Location = new System.Drawing.Point(83, 82);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.Size = new System.Drawing.Size(180, 21);
            this.cmbRoute.TabIndex = 25;
            this.cmbRoute.Text = "0";
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // lblAccount
            // 
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.lblAccount.Appearance = appearance29;
            this.lblAccount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAccount.Location = new System.Drawing.Point(284, 28);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(54, 21);
            this.lblAccount.TabIndex = 30;
            this.lblAccount.Text = "Account:";
            // 
            // lblRegion
            // 
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.lblRegion.Appearance = appearance17;
            this.lblRegion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRegion.Location = new System.Drawing.Point(23, 28);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(54, 21);
            this.lblRegion.TabIndex = 27;
            this.lblRegion.Text = "Region:";
            // 
            // cmbAccount
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance15;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Enabled = false;
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            this.cmbAccount.Location = new System.Drawing.Point(344, 28);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(180, 21);
            this.cmbAccount.TabIndex = 26;
            this.cmbAccount.Text = "0";
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance31;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            this.cmbRegion.Location = new System.Drawing.Point(83, 28);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(180, 21);
            this.cmbRegion.TabIndex = 23;
            this.cmbRegion.Text = "0";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // CashlessActivityReconciliationReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashlessActivityReconciliationReportForm";
            this.Text = "Cashless Activity Reconciliation Report";
            this.Load += new System.EventHandler(this.CashlessActivityReconciliationReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Class Variables

        private Cytatra.VendSys.UserControls.AssetComboBox cmbAsset;
        
        private UltraLabel lblMachine;

        private Cytatra.VendSys.UserControls.DateRangeEditor dtpDateRange;
        
        private UltraLabel lblWarehouse;
        
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;

        private UltraLabel lblRoute;

        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        
        private UltraLabel lblAccount;
        
        private UltraLabel lblRegion;
        
        private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
        
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        #endregion
    }
}
