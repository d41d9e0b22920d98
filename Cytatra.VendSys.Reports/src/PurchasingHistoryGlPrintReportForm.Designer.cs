namespace Cytatra.VendSys.Reports
{
    partial class PurchasingHistoryGlPrintReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource ProductLineItemBindingSource;
        private System.Windows.Forms.BindingSource GlCodeItemBindingSource;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private Cytatra.VendSys.UserControls.SupplierComboBox cmbSupplier;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private Cytatra.VendSys.UserControls.DateRangeEditor dtpDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowProductDetail;
        private Infragistics.Win.Misc.UltraLabel lblUnpaidAsAtDate;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpUnpaidCutoffDate;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optPaidOption;
        private Infragistics.Win.Misc.UltraLabel lblPaidOption;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchasingHistoryGlPrintReportForm));
            this.ProductLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.GlCodeItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSupplier = new Cytatra.VendSys.UserControls.SupplierComboBox();
            this.dtpDate = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.chkShowProductDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUnpaidAsAtDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpUnpaidCutoffDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.optPaidOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblPaidOption = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductLineItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GlCodeItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowProductDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUnpaidCutoffDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPaidOption)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblUnpaidAsAtDate);
            this.topPanel.Controls.Add(this.dtpUnpaidCutoffDate);
            this.topPanel.Controls.Add(this.optPaidOption);
            this.topPanel.Controls.Add(this.lblPaidOption);
            this.topPanel.Controls.Add(this.chkShowProductDetail);
            this.topPanel.Controls.Add(this.dtpDate);
            this.topPanel.Controls.Add(this.cmbSupplier);
            this.topPanel.Controls.Add(this.lblSupplier);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Size = new System.Drawing.Size(950, 108);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblSupplier, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbSupplier, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpDate, 0);
            this.topPanel.Controls.SetChildIndex(this.chkShowProductDetail, 0);
            this.topPanel.Controls.SetChildIndex(this.lblPaidOption, 0);
            this.topPanel.Controls.SetChildIndex(this.optPaidOption, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpUnpaidCutoffDate, 0);
            this.topPanel.Controls.SetChildIndex(this.lblUnpaidAsAtDate, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 108);
            this.fillPanel.Size = new System.Drawing.Size(950, 454);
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
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.reportGrid.Size = new System.Drawing.Size(950, 454);
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_Reports_PurchasingHistoryGlReportProductLineItem";
            reportDataSource1.Value = this.ProductLineItemBindingSource;
            reportDataSource2.Name = "Cytatra_VendSys_Model_Reports_PurchasingHistoryGlReportGlCodeLineItem";
            reportDataSource2.Value = this.GlCodeItemBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.PurchasingHistoryGlReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.Size = new System.Drawing.Size(950, 454);
            // 
            // ProductLineItemBindingSource
            // 
            this.ProductLineItemBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.PurchasingHistoryGlReportProductLineItem);
            // 
            // GlCodeItemBindingSource
            // 
            this.GlCodeItemBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.PurchasingHistoryGlReportGlCodeLineItem);
            // 
            // cmbRegion
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance10;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            this.cmbRegion.Location = new System.Drawing.Point(83, 33);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(144, 21);
            this.cmbRegion.TabIndex = 1;
            this.cmbRegion.Text = "0";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 36);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(43, 14);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Region:";
            // 
            // cmbWarehouse
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance11;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(83, 56);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(144, 21);
            this.cmbWarehouse.TabIndex = 3;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Location = new System.Drawing.Point(12, 59);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(65, 14);
            this.lblWarehouse.TabIndex = 4;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(12, 82);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(49, 14);
            this.lblSupplier.TabIndex = 5;
            this.lblSupplier.Text = "Supplier:";
            // 
            // cmbSupplier
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.Appearance = appearance12;
            this.cmbSupplier.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.IntValue = 0;
            this.cmbSupplier.Item = null;
            this.cmbSupplier.LoadOnDemand = false;
            this.cmbSupplier.Location = new System.Drawing.Point(83, 79);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(144, 21);
            this.cmbSupplier.TabIndex = 6;
            this.cmbSupplier.Text = "0";
            this.cmbSupplier.ValueChanged += new System.EventHandler(this.cmbSupplier_ValueChanged);
            // 
            // dtpDate
            // 
            this.dtpDate.FromDateVisibility = true;
            this.dtpDate.Location = new System.Drawing.Point(233, 33);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.PeriodId = null;
            this.dtpDate.Size = new System.Drawing.Size(330, 48);
            this.dtpDate.SuppressEvents = false;
            this.dtpDate.TabIndex = 7;
            this.dtpDate.DateRangeChanged += new System.Action<System.DateTime, System.DateTime>(this.DtpDate_DateRangeChanged);
            // 
            // chkShowProductDetail
            // 
            this.chkShowProductDetail.Location = new System.Drawing.Point(285, 85);
            this.chkShowProductDetail.Name = "chkShowProductDetail";
            this.chkShowProductDetail.Size = new System.Drawing.Size(135, 20);
            this.chkShowProductDetail.TabIndex = 8;
            this.chkShowProductDetail.Text = "Show Product Detail";
            this.chkShowProductDetail.CheckedChanged += new System.EventHandler(this.chkShowProductDetail_CheckedChanged);
            // 
            // lblUnpaidAsAtDate
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.lblUnpaidAsAtDate.Appearance = appearance13;
            this.lblUnpaidAsAtDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnpaidAsAtDate.Location = new System.Drawing.Point(720, 72);
            this.lblUnpaidAsAtDate.Name = "lblUnpaidAsAtDate";
            this.lblUnpaidAsAtDate.Size = new System.Drawing.Size(43, 21);
            this.lblUnpaidAsAtDate.TabIndex = 24;
            this.lblUnpaidAsAtDate.Text = "as at:";
            // 
            // dtpUnpaidCutoffDate
            // 
            this.dtpUnpaidCutoffDate.Enabled = false;
            this.dtpUnpaidCutoffDate.Location = new System.Drawing.Point(769, 71);
            this.dtpUnpaidCutoffDate.Name = "dtpUnpaidCutoffDate";
            this.dtpUnpaidCutoffDate.Size = new System.Drawing.Size(88, 21);
            this.dtpUnpaidCutoffDate.TabIndex = 23;
            this.dtpUnpaidCutoffDate.ValueChanged += new System.EventHandler(this.DtpUnpaidCutoffDate_ValueChanged);
            // 
            // optPaidOption
            // 
            this.optPaidOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optPaidOption.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Both";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Paid";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Unpaid";
            this.optPaidOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optPaidOption.ItemSpacingVertical = 5;
            this.optPaidOption.Location = new System.Drawing.Point(659, 36);
            this.optPaidOption.Name = "optPaidOption";
            this.optPaidOption.Size = new System.Drawing.Size(55, 57);
            this.optPaidOption.TabIndex = 22;
            this.optPaidOption.Text = "Both";
            this.optPaidOption.ValueChanged += new System.EventHandler(this.OptPaidOption_ValueChanged);
            // 
            // lblPaidOption
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.lblPaidOption.Appearance = appearance14;
            this.lblPaidOption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPaidOption.Location = new System.Drawing.Point(569, 36);
            this.lblPaidOption.Name = "lblPaidOption";
            this.lblPaidOption.Size = new System.Drawing.Size(84, 21);
            this.lblPaidOption.TabIndex = 21;
            this.lblPaidOption.Text = "Paid option:";
            // 
            // PurchasingHistoryGlPrintReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(950, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PurchasingHistoryGlPrintReportForm";
            this.Text = "Purchasing GL Report";
            this.Load += new System.EventHandler(this.PurchasingHistoryGlPrintReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductLineItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GlCodeItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowProductDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUnpaidCutoffDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPaidOption)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
