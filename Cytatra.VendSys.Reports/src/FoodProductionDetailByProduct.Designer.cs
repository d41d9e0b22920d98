namespace Cytatra.VendSys.Reports
{
    partial class FoodProductionDetailByProduct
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodProductionDetailByProduct));
            this.FoodProductionDetailByProductReportModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblProductionLine = new System.Windows.Forms.Label();
            this.cmbFoodProductionLine = new Cytatra.VendSys.UserControls.FoodProductionLineComboBox();
            this.dtpProductionFromDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblProductionFromDate = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.dtpProductionToDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblProductionToDate = new Infragistics.Win.Misc.UltraLabel();
            this.cmbProduct = new Cytatra.VendSys.UserControls.ProductComboBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodProductionDetailByProductReportModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblProduct);
            this.topPanel.Controls.Add(this.cmbProduct);
            this.topPanel.Controls.Add(this.dtpProductionToDate);
            this.topPanel.Controls.Add(this.lblProductionToDate);
            this.topPanel.Controls.Add(this.lblProductionLine);
            this.topPanel.Controls.Add(this.cmbFoodProductionLine);
            this.topPanel.Controls.Add(this.dtpProductionFromDate);
            this.topPanel.Controls.Add(this.lblProductionFromDate);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductionFromDate, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpProductionFromDate, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbFoodProductionLine, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductionLine, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductionToDate, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpProductionToDate, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProduct, 0);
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
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "FoodProductionDetailByProductReportModel";
            reportDataSource1.Value = this.FoodProductionDetailByProductReportModelBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.FoodProductionDetailByProductReport.rdlc";
            // 
            // FoodProductionDetailByProductReportModelBindingSource
            // 
            this.FoodProductionDetailByProductReportModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.FoodProductionDetailByProductReportModel);
            // 
            // lblProductionLine
            // 
            this.lblProductionLine.AutoSize = true;
            this.lblProductionLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionLine.Location = new System.Drawing.Point(14, 55);
            this.lblProductionLine.Name = "lblProductionLine";
            this.lblProductionLine.Size = new System.Drawing.Size(84, 13);
            this.lblProductionLine.TabIndex = 78;
            this.lblProductionLine.Text = "Production Line:";
            // 
            // cmbFoodProductionLine
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.Appearance = appearance10;
            this.cmbFoodProductionLine.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.IntValue = 0;
            this.cmbFoodProductionLine.Item = null;
            this.cmbFoodProductionLine.LoadOnDemand = false;
            this.cmbFoodProductionLine.Location = new System.Drawing.Point(104, 51);
            this.cmbFoodProductionLine.Name = "cmbFoodProductionLine";
            this.cmbFoodProductionLine.Size = new System.Drawing.Size(207, 21);
            this.cmbFoodProductionLine.TabIndex = 77;
            this.cmbFoodProductionLine.Text = "0";
            this.cmbFoodProductionLine.ValueChanged += new System.EventHandler(this.cmbFoodProductionLine_ValueChanged);
            // 
            // dtpProductionFromDate
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionFromDate.Appearance = appearance11;
            this.dtpProductionFromDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionFromDate.Location = new System.Drawing.Point(466, 28);
            this.dtpProductionFromDate.Name = "dtpProductionFromDate";
            this.dtpProductionFromDate.Size = new System.Drawing.Size(88, 21);
            this.dtpProductionFromDate.TabIndex = 76;
            // 
            // lblProductionFromDate
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.lblProductionFromDate.Appearance = appearance12;
            this.lblProductionFromDate.AutoSize = true;
            this.lblProductionFromDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionFromDate.Location = new System.Drawing.Point(342, 32);
            this.lblProductionFromDate.Name = "lblProductionFromDate";
            this.lblProductionFromDate.Size = new System.Drawing.Size(118, 14);
            this.lblProductionFromDate.TabIndex = 75;
            this.lblProductionFromDate.Text = "Production From Date:";
            // 
            // cmbWarehouse
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance13;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(104, 28);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(207, 21);
            this.cmbWarehouse.TabIndex = 73;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            //
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(33, 32);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(65, 13);
            this.lblWarehouse.TabIndex = 74;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // dtpProductionToDate
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionToDate.Appearance = appearance14;
            this.dtpProductionToDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionToDate.Location = new System.Drawing.Point(466, 51);
            this.dtpProductionToDate.Name = "dtpProductionToDate";
            this.dtpProductionToDate.Size = new System.Drawing.Size(88, 21);
            this.dtpProductionToDate.TabIndex = 80;
            // 
            // lblProductionToDate
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.lblProductionToDate.Appearance = appearance15;
            this.lblProductionToDate.AutoSize = true;
            this.lblProductionToDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionToDate.Location = new System.Drawing.Point(355, 55);
            this.lblProductionToDate.Name = "lblProductionToDate";
            this.lblProductionToDate.Size = new System.Drawing.Size(105, 14);
            this.lblProductionToDate.TabIndex = 79;
            this.lblProductionToDate.Text = "Production To Date:";
            // 
            // cmbProduct
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbProduct.Appearance = appearance16;
            this.cmbProduct.BackColor = System.Drawing.Color.White;
            this.cmbProduct.IntValue = 0;
            this.cmbProduct.Item = null;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.cmbProduct.ItemAppearance = appearance17;
            this.cmbProduct.LoadOnDemand = false;
            this.cmbProduct.Location = new System.Drawing.Point(104, 74);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(207, 21);
            this.cmbProduct.TabIndex = 81;
            this.cmbProduct.Text = "0";
            this.cmbProduct.ValueChanged += new System.EventHandler(this.cmbProduct_ValueChanged);
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProduct.Location = new System.Drawing.Point(51, 78);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(47, 13);
            this.lblProduct.TabIndex = 82;
            this.lblProduct.Text = "Product:";
            // 
            // FoodProductionDetailByProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FoodProductionDetailByProduct";
            this.Text = "Production Detail By Product";
            this.Load += new System.EventHandler(this.FoodProductionDetailByProduct_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodProductionDetailByProductReportModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProduct)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblProductionLine;
        private Cytatra.VendSys.UserControls.FoodProductionLineComboBox cmbFoodProductionLine;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpProductionFromDate;
        private Infragistics.Win.Misc.UltraLabel lblProductionFromDate;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.Label lblProduct;
        private Cytatra.VendSys.UserControls.ProductComboBox cmbProduct;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpProductionToDate;
        private Infragistics.Win.Misc.UltraLabel lblProductionToDate;
        private System.Windows.Forms.BindingSource FoodProductionDetailByProductReportModelBindingSource;
    }
}
