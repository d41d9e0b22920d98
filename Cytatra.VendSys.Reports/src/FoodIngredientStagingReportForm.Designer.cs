namespace Cytatra.VendSys.Reports
{
    partial class FoodIngredientStagingReportForm
    {
        private System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.FoodIngredientStagingReportModel> model;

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
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodIngredientStagingReportForm));
            this.FoodIngredientStagingReportModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblProductionLine = new System.Windows.Forms.Label();
            this.cmbFoodProductionLine = new Cytatra.VendSys.UserControls.FoodProductionLineComboBox();
            this.dtpProductionDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblProductionDate = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.chkShowDetails = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodIngredientStagingReportModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkShowDetails);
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
            this.topPanel.Controls.SetChildIndex(this.chkShowDetails, 0);
            // 
            // fillPanel
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance14;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance19;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            appearance1.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance1;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance3;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance4;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Model_Report_FoodIngredientStagingReport";
            reportDataSource1.Value = this.FoodIngredientStagingReportModelBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.FoodIngredientStagingReport.rdlc";
            // 
            // FoodIngredientStagingReportModelBindingSource
            // 
            this.FoodIngredientStagingReportModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.FoodIngredientStagingReportModel);
            // 
            // lblProductionLine
            // 
            this.lblProductionLine.AutoSize = true;
            this.lblProductionLine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionLine.Location = new System.Drawing.Point(14, 55);
            this.lblProductionLine.Name = "lblProductionLine";
            this.lblProductionLine.Size = new System.Drawing.Size(84, 13);
            this.lblProductionLine.TabIndex = 72;
            this.lblProductionLine.Text = "Production Line:";
            // 
            // cmbFoodProductionLine
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.Appearance = appearance21;
            this.cmbFoodProductionLine.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.IntValue = 0;
            this.cmbFoodProductionLine.Item = null;
            this.cmbFoodProductionLine.LoadOnDemand = false;
            this.cmbFoodProductionLine.Location = new System.Drawing.Point(104, 51);
            this.cmbFoodProductionLine.Name = "cmbFoodProductionLine";
            this.cmbFoodProductionLine.Size = new System.Drawing.Size(207, 21);
            this.cmbFoodProductionLine.TabIndex = 71;
            this.cmbFoodProductionLine.Text = "0";
            // 
            // dtpProductionDate
            // 
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionDate.Appearance = appearance20;
            this.dtpProductionDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionDate.Location = new System.Drawing.Point(104, 74);
            this.dtpProductionDate.Name = "dtpProductionDate";
            this.dtpProductionDate.Size = new System.Drawing.Size(88, 21);
            this.dtpProductionDate.TabIndex = 70;
            // 
            // lblProductionDate
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.lblProductionDate.Appearance = appearance15;
            this.lblProductionDate.AutoSize = true;
            this.lblProductionDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProductionDate.Location = new System.Drawing.Point(10, 78);
            this.lblProductionDate.Name = "lblProductionDate";
            this.lblProductionDate.Size = new System.Drawing.Size(88, 14);
            this.lblProductionDate.TabIndex = 69;
            this.lblProductionDate.Text = "Production Date:";
            // 
            // cmbWarehouse
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance22;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(104, 28);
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
            this.lblWarehouse.Location = new System.Drawing.Point(33, 32);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(65, 13);
            this.lblWarehouse.TabIndex = 68;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // chkShowDetails
            // 
            this.chkShowDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowDetails.Checked = true;
            this.chkShowDetails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowDetails.Location = new System.Drawing.Point(792, 74);
            this.chkShowDetails.Name = "chkShowDetails";
            this.chkShowDetails.Size = new System.Drawing.Size(89, 20);
            this.chkShowDetails.TabIndex = 173;
            this.chkShowDetails.Text = "Show details";
            // 
            // FoodIngredientStagingReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FoodIngredientStagingReportForm";
            this.Text = "Daily Ingredient Staging Report";
            this.Load += new System.EventHandler(this.FoodIngredientStagingReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodIngredientStagingReportModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDetails)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblProductionLine;
        private Cytatra.VendSys.UserControls.FoodProductionLineComboBox cmbFoodProductionLine;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpProductionDate;
        private Infragistics.Win.Misc.UltraLabel lblProductionDate;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.BindingSource FoodIngredientStagingReportModelBindingSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowDetails;
    }
}
