namespace Cytatra.VendSys.Reports
{
    partial class FoodLotReconciliationReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodLotReconciliationReportForm));
            this.FoodLotReconciliationReportModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblProduct = new System.Windows.Forms.Label();
            this.dtpProductionToDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblProductionToDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblLotCode = new System.Windows.Forms.Label();
            this.dtpProductionFromDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblProductionFromDate = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.cmbProduct = new Cytatra.VendSys.UserControls.ProductComboBox();
            this.txtLotCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodLotReconciliationReportModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotCode)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.txtLotCode);
            this.topPanel.Controls.Add(this.lblProduct);
            this.topPanel.Controls.Add(this.cmbProduct);
            this.topPanel.Controls.Add(this.dtpProductionToDate);
            this.topPanel.Controls.Add(this.lblProductionToDate);
            this.topPanel.Controls.Add(this.lblLotCode);
            this.topPanel.Controls.Add(this.dtpProductionFromDate);
            this.topPanel.Controls.Add(this.lblProductionFromDate);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductionFromDate, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpProductionFromDate, 0);
            this.topPanel.Controls.SetChildIndex(this.lblLotCode, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductionToDate, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpProductionToDate, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.txtLotCode, 0);
            // 
            // reportGrid
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance2;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance1.BackColor = System.Drawing.SystemColors.Highlight;
            appearance1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance1;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance15;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance16.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance17;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "FoodLotReconciliationReportModel";
            reportDataSource1.Value = this.FoodLotReconciliationReportModelBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.FoodLotReconciliationReport.rdlc";
            // 
            // FoodLotReconciliationReportModelBindingSource
            // 
            this.FoodLotReconciliationReportModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.FoodLotReconciliationReportModel);
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProduct.Location = new System.Drawing.Point(50, 55);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(47, 13);
            this.lblProduct.TabIndex = 92;
            this.lblProduct.Text = "Product:";
            // 
            // dtpProductionToDate
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionToDate.Appearance = appearance8;
            this.dtpProductionToDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionToDate.Location = new System.Drawing.Point(465, 51);
            this.dtpProductionToDate.Name = "dtpProductionToDate";
            this.dtpProductionToDate.Size = new System.Drawing.Size(88, 21);
            this.dtpProductionToDate.TabIndex = 90;
            // 
            // lblProductionToDate
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.lblProductionToDate.Appearance = appearance13;
            this.lblProductionToDate.AutoSize = true;
            this.lblProductionToDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionToDate.Location = new System.Drawing.Point(354, 55);
            this.lblProductionToDate.Name = "lblProductionToDate";
            this.lblProductionToDate.Size = new System.Drawing.Size(105, 14);
            this.lblProductionToDate.TabIndex = 89;
            this.lblProductionToDate.Text = "Production To Date:";
            // 
            // lblLotCode
            // 
            this.lblLotCode.AutoSize = true;
            this.lblLotCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLotCode.Location = new System.Drawing.Point(44, 78);
            this.lblLotCode.Name = "lblLotCode";
            this.lblLotCode.Size = new System.Drawing.Size(53, 13);
            this.lblLotCode.TabIndex = 88;
            this.lblLotCode.Text = "Lot Code:";
            // 
            // dtpProductionFromDate
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionFromDate.Appearance = appearance27;
            this.dtpProductionFromDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionFromDate.Location = new System.Drawing.Point(465, 28);
            this.dtpProductionFromDate.Name = "dtpProductionFromDate";
            this.dtpProductionFromDate.Size = new System.Drawing.Size(88, 21);
            this.dtpProductionFromDate.TabIndex = 86;
            // 
            // lblProductionFromDate
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.lblProductionFromDate.Appearance = appearance12;
            this.lblProductionFromDate.AutoSize = true;
            this.lblProductionFromDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionFromDate.Location = new System.Drawing.Point(341, 32);
            this.lblProductionFromDate.Name = "lblProductionFromDate";
            this.lblProductionFromDate.Size = new System.Drawing.Size(118, 14);
            this.lblProductionFromDate.TabIndex = 85;
            this.lblProductionFromDate.Text = "Production From Date:";
            // 
            // cmbWarehouse
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance14;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(103, 28);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(207, 21);
            this.cmbWarehouse.TabIndex = 83;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(32, 32);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(65, 13);
            this.lblWarehouse.TabIndex = 84;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // cmbProduct
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            this.cmbProduct.Appearance = appearance28;
            this.cmbProduct.BackColor = System.Drawing.Color.White;
            this.cmbProduct.IntValue = 0;
            this.cmbProduct.Item = null;
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cmbProduct.ItemAppearance = appearance30;
            this.cmbProduct.LoadOnDemand = false;
            this.cmbProduct.Location = new System.Drawing.Point(103, 51);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(207, 21);
            this.cmbProduct.TabIndex = 91;
            this.cmbProduct.Text = "0";
            this.cmbProduct.ValueChanged += new System.EventHandler(this.cmbProduct_ValueChanged);
            // 
            // txtLotCode
            // 
            this.txtLotCode.Location = new System.Drawing.Point(103, 74);
            this.txtLotCode.MaxLength = 20;
            this.txtLotCode.Name = "txtLotCode";
            this.txtLotCode.Size = new System.Drawing.Size(207, 21);
            this.txtLotCode.TabIndex = 93;
            // 
            // FoodLotReconciliationReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FoodLotReconciliationReportForm";
            this.Text = "Lot Reconciliation";
            this.Load += new System.EventHandler(this.FoodLotReconciliationReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodLotReconciliationReportModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLotCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblProduct;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpProductionToDate;
        private Infragistics.Win.Misc.UltraLabel lblProductionToDate;
        private System.Windows.Forms.Label lblLotCode;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpProductionFromDate;
        private Infragistics.Win.Misc.UltraLabel lblProductionFromDate;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.Label lblWarehouse;
        private Cytatra.VendSys.UserControls.ProductComboBox cmbProduct;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLotCode;
        private System.Windows.Forms.BindingSource FoodLotReconciliationReportModelBindingSource;
    }
}
