namespace Cytatra.VendSys.Reports
{
    partial class IngredientStagingReportForm
    {

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblProductionLine;
        private UserControls.FoodProductionLineComboBox cmbFoodProductionLine;
        private System.Windows.Forms.BindingSource IngredientStagingReportBindingSource;
        private UserControls.CustomDateTimeEditor dtpProductionDate;
        private Infragistics.Win.Misc.UltraLabel lblProductionDate;
        private UserControls.WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.Label lblWarehouse;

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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IngredientStagingReportForm));
            this.IngredientStagingReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblProductionLine = new System.Windows.Forms.Label();
            this.cmbFoodProductionLine = new Cytatra.VendSys.UserControls.FoodProductionLineComboBox();
            this.dtpProductionDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblProductionDate = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IngredientStagingReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblProductionLine);
            this.topPanel.Controls.Add(this.cmbFoodProductionLine);
            this.topPanel.Controls.Add(this.dtpProductionDate);
            this.topPanel.Controls.Add(this.lblProductionDate);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductionDate, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpProductionDate, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbFoodProductionLine, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductionLine, 0);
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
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
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Model_Reports_IngredientStagingReportModel";
            reportDataSource1.Value = this.IngredientStagingReportBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.IngredientStagingReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            // 
            // IngredientStagingReportBindingSource
            // 
            this.IngredientStagingReportBindingSource.DataMember = "IngredientStagingReportModel";
            // 
            // lblProductionLine
            // 
            this.lblProductionLine.AutoSize = true;
            this.lblProductionLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionLine.Location = new System.Drawing.Point(8, 55);
            this.lblProductionLine.Name = "lblProductionLine";
            this.lblProductionLine.Size = new System.Drawing.Size(84, 13);
            this.lblProductionLine.TabIndex = 72;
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
            this.cmbFoodProductionLine.Location = new System.Drawing.Point(98, 51);
            this.cmbFoodProductionLine.Name = "cmbFoodProductionLine";
            this.cmbFoodProductionLine.Size = new System.Drawing.Size(207, 21);
            this.cmbFoodProductionLine.TabIndex = 71;
            this.cmbFoodProductionLine.Text = "0";
            // 
            // dtpProductionDate
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionDate.Appearance = appearance11;
            this.dtpProductionDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionDate.Location = new System.Drawing.Point(98, 74);
            this.dtpProductionDate.Name = "dtpProductionDate";
            this.dtpProductionDate.Size = new System.Drawing.Size(88, 21);
            this.dtpProductionDate.TabIndex = 70;
            // 
            // lblProductionDate
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.lblProductionDate.Appearance = appearance12;
            this.lblProductionDate.AutoSize = true;
            this.lblProductionDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionDate.Location = new System.Drawing.Point(4, 78);
            this.lblProductionDate.Name = "lblProductionDate";
            this.lblProductionDate.Size = new System.Drawing.Size(88, 14);
            this.lblProductionDate.TabIndex = 69;
            this.lblProductionDate.Text = "Production Date:";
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
            this.cmbWarehouse.Location = new System.Drawing.Point(98, 28);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(207, 21);
            this.cmbWarehouse.TabIndex = 67;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(27, 32);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(65, 13);
            this.lblWarehouse.TabIndex = 68;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // IngredientStagingReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "IngredientStagingReportForm";
            this.Text = "Ingredient Staging";
            this.Load += new System.EventHandler(this.IngredientStagingReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IngredientStagingReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
