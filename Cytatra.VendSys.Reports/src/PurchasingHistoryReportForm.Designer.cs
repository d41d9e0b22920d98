using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.Reports
{
    partial class PurchasingHistoryReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchasingHistoryReportForm));
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSupplier = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkShowProductDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowInvoiceDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dtpDateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.cmbBrand = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.lblBrand = new Infragistics.Win.Misc.UltraLabel();
            this.lblProduct = new Infragistics.Win.Misc.UltraLabel();
            this.cmbProduct = new Cytatra.VendSys.UserControls.ProductComboBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbParentBrand = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbProductCategory = new Cytatra.VendSys.UserControls.ProductCategoryComboEditor();
            this.cmbProductGroup = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
            this.chkShowGlAccountDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.optPaidOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblPaidOption = new Infragistics.Win.Misc.UltraLabel();
            this.dtpUnpaidCutoffDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblUnpaidAsAtDate = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowProductDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInvoiceDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParentBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowGlAccountDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPaidOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUnpaidCutoffDate)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblUnpaidAsAtDate);
            this.topPanel.Controls.Add(this.dtpUnpaidCutoffDate);
            this.topPanel.Controls.Add(this.optPaidOption);
            this.topPanel.Controls.Add(this.cmbProductGroup);
            this.topPanel.Controls.Add(this.cmbProductCategory);
            this.topPanel.Controls.Add(this.ultraLabel3);
            this.topPanel.Controls.Add(this.ultraLabel2);
            this.topPanel.Controls.Add(this.cmbProduct);
            this.topPanel.Controls.Add(this.lblProduct);
            this.topPanel.Controls.Add(this.cmbParentBrand);
            this.topPanel.Controls.Add(this.cmbBrand);
            this.topPanel.Controls.Add(this.dtpDateRange);
            this.topPanel.Controls.Add(this.chkShowGlAccountDetail);
            this.topPanel.Controls.Add(this.chkShowInvoiceDetail);
            this.topPanel.Controls.Add(this.chkShowProductDetail);
            this.topPanel.Controls.Add(this.lblPaidOption);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.cmbSupplier);
            this.topPanel.Controls.Add(this.lblBrand);
            this.topPanel.Controls.Add(this.lblSupplier);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.lblRegion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.topPanel_Paint);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblSupplier, 0);
            this.topPanel.Controls.SetChildIndex(this.lblBrand, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbSupplier, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.lblPaidOption, 0);
            this.topPanel.Controls.SetChildIndex(this.chkShowProductDetail, 0);
            this.topPanel.Controls.SetChildIndex(this.chkShowInvoiceDetail, 0);
            this.topPanel.Controls.SetChildIndex(this.chkShowGlAccountDetail, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpDateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbBrand, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbParentBrand, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductGroup, 0);
            this.topPanel.Controls.SetChildIndex(this.optPaidOption, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpUnpaidCutoffDate, 0);
            this.topPanel.Controls.SetChildIndex(this.lblUnpaidAsAtDate, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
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
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance7, "appearance25");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // cmbRegion
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance10;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // cmbWarehouse
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance11;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance12, "appearance18");
            this.lblRegion.Appearance = appearance12;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance13, "appearance17");
            this.lblWarehouse.Appearance = appearance13;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblSupplier
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblSupplier.Appearance = appearance14;
            resources.ApplyResources(this.lblSupplier, "lblSupplier");
            this.lblSupplier.Name = "lblSupplier";
            // 
            // cmbSupplier
            // 
            resources.ApplyResources(this.cmbSupplier, "cmbSupplier");
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.ValueChanged += new System.EventHandler(this.cmbSupplier_ValueChanged);
            // 
            // chkShowProductDetail
            // 
            this.chkShowProductDetail.Checked = true;
            this.chkShowProductDetail.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkShowProductDetail, "chkShowProductDetail");
            this.chkShowProductDetail.Name = "chkShowProductDetail";
            // 
            // chkShowInvoiceDetail
            // 
            this.chkShowInvoiceDetail.Checked = true;
            this.chkShowInvoiceDetail.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkShowInvoiceDetail, "chkShowInvoiceDetail");
            this.chkShowInvoiceDetail.Name = "chkShowInvoiceDetail";
            // 
            // dtpDateRange
            // 
            this.dtpDateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dtpDateRange, "dtpDateRange");
            this.dtpDateRange.Name = "dtpDateRange";
            this.dtpDateRange.PeriodId = new int?();
            this.dtpDateRange.SuppressEvents = false;
            // 
            // cmbBrand
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbBrand.Appearance = appearance15;
            this.cmbBrand.BackColor = System.Drawing.Color.White;
            this.cmbBrand.DisplayMember = "Description";
            this.cmbBrand.IntValue = 0;
            this.cmbBrand.Item = null;
            this.cmbBrand.LoadOnDemand = false;
            resources.ApplyResources(this.cmbBrand, "cmbBrand");
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.ValueMember = "Id";
            // 
            // lblBrand
            // 
            resources.ApplyResources(appearance16, "appearance13");
            this.lblBrand.Appearance = appearance16;
            resources.ApplyResources(this.lblBrand, "lblBrand");
            this.lblBrand.Name = "lblBrand";
            // 
            // lblProduct
            // 
            resources.ApplyResources(appearance17, "appearance8");
            this.lblProduct.Appearance = appearance17;
            resources.ApplyResources(this.lblProduct, "lblProduct");
            this.lblProduct.Name = "lblProduct";
            // 
            // cmbProduct
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.cmbProduct.Appearance = appearance18;
            this.cmbProduct.BackColor = System.Drawing.Color.White;
            this.cmbProduct.IntValue = 0;
            this.cmbProduct.Item = null;
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cmbProduct.ItemAppearance = appearance19;
            this.cmbProduct.LoadOnDemand = false;
            resources.ApplyResources(this.cmbProduct, "cmbProduct");
            this.cmbProduct.Name = "cmbProduct";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance20, "appearance12");
            this.ultraLabel1.Appearance = appearance20;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // cmbParentBrand
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.cmbParentBrand.Appearance = appearance21;
            this.cmbParentBrand.BackColor = System.Drawing.Color.White;
            this.cmbParentBrand.DisplayMember = "Description";
            this.cmbParentBrand.IntValue = 0;
            this.cmbParentBrand.Item = null;
            this.cmbParentBrand.LoadOnDemand = false;
            resources.ApplyResources(this.cmbParentBrand, "cmbParentBrand");
            this.cmbParentBrand.Name = "cmbParentBrand";
            this.cmbParentBrand.ValueMember = "Id";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance22, "appearance5");
            this.ultraLabel2.Appearance = appearance22;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance23, "appearance4");
            this.ultraLabel3.Appearance = appearance23;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // cmbProductCategory
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            this.cmbProductCategory.Appearance = appearance24;
            this.cmbProductCategory.BackColor = System.Drawing.Color.White;
            this.cmbProductCategory.IntValue = 0;
            this.cmbProductCategory.Item = null;
            this.cmbProductCategory.LoadOnDemand = false;
            resources.ApplyResources(this.cmbProductCategory, "cmbProductCategory");
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.ValueChanged += new System.EventHandler(this.cmbProductCategory_ValueChanged);
            // 
            // cmbProductGroup
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.Appearance = appearance25;
            this.cmbProductGroup.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.IntValue = 0;
            this.cmbProductGroup.Item = null;
            this.cmbProductGroup.LoadOnDemand = false;
            resources.ApplyResources(this.cmbProductGroup, "cmbProductGroup");
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.ValueChanged += new System.EventHandler(this.cmbProductGroup_ValueChanged);
            // 
            // chkShowGlAccountDetail
            // 
            this.chkShowGlAccountDetail.Checked = true;
            this.chkShowGlAccountDetail.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkShowGlAccountDetail, "chkShowGlAccountDetail");
            this.chkShowGlAccountDetail.Name = "chkShowGlAccountDetail";
            // 
            // optPaidOption
            // 
            this.optPaidOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optPaidOption.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 0;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 1;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            valueListItem3.DataValue = 2;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            this.optPaidOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optPaidOption.ItemSpacingVertical = 5;
            resources.ApplyResources(this.optPaidOption, "optPaidOption");
            this.optPaidOption.Name = "optPaidOption";
            this.optPaidOption.ValueChanged += new System.EventHandler(this.optPaidOption_ValueChanged);
            // 
            // lblPaidOption
            // 
            resources.ApplyResources(appearance26, "appearance11");
            this.lblPaidOption.Appearance = appearance26;
            resources.ApplyResources(this.lblPaidOption, "lblPaidOption");
            this.lblPaidOption.Name = "lblPaidOption";
            // 
            // dtpUnpaidCutoffDate
            // 
            resources.ApplyResources(this.dtpUnpaidCutoffDate, "dtpUnpaidCutoffDate");
            this.dtpUnpaidCutoffDate.Name = "dtpUnpaidCutoffDate";
            // 
            // lblUnpaidAsAtDate
            // 
            resources.ApplyResources(appearance27, "appearance1");
            this.lblUnpaidAsAtDate.Appearance = appearance27;
            resources.ApplyResources(this.lblUnpaidAsAtDate, "lblUnpaidAsAtDate");
            this.lblUnpaidAsAtDate.Name = "lblUnpaidAsAtDate";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "PurchasingHistoryReportForm";
            this.Load += new System.EventHandler(this.PurchasingHistoryReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowProductDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInvoiceDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParentBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowGlAccountDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPaidOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUnpaidCutoffDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RegionComboBox cmbRegion;
        private WarehouseCombo cmbWarehouse;
        private UltraLabel lblRegion;
        private UltraLabel lblSupplier;
        private UltraLabel lblWarehouse;
        private UltraComboEditor cmbSupplier;
        private UltraCheckEditor chkShowInvoiceDetail;
        private UltraCheckEditor chkShowProductDetail;
        private ToolStripItem printButton;
        private DateRangeEditor dtpDateRange;
        private BaseAutoSuggestComboBox cmbBrand;
        private UltraLabel lblBrand;
        private ProductComboBox cmbProduct;
        private UltraLabel lblProduct;
        private BaseAutoSuggestComboBox cmbParentBrand;
        private UltraLabel ultraLabel1;
        private ProductGroupComboEditor cmbProductGroup;
        private ProductCategoryComboEditor cmbProductCategory;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraOptionSet optPaidOption;
        private UltraCheckEditor chkShowGlAccountDetail;
        private UltraLabel lblPaidOption;
        private UltraLabel lblUnpaidAsAtDate;
        private CustomDateTimeEditor dtpUnpaidCutoffDate;

        private ToolStripItem printGLReportButton;
        private bool showInvoice;
        private bool showPurchase;
        private bool showGLAccounts;
    }
}
