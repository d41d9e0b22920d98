namespace Cytatra.VendSys.UserInterface
{
    partial class FoodOrdersIngredientsPrintForm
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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytatra.VendSys.UserInterface.FoodOrdersIngredientsPrintForm));
            this.FoodOrderIngredientModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtpFromDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpToDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbFoodMenu = new Cytatra.VendSys.UserControls.FoodMenuComboBox();
            this.cmbSupplier = new Cytatra.VendSys.UserControls.SupplierComboBox();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDeliveryDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblDeliveryDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpNextDeliveryDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblNextDeliveryDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblLeadTime = new Infragistics.Win.Misc.UltraLabel();
            this.numLeadTime = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodOrderIngredientModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNextDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeadTime)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.numLeadTime);
            this.topPanel.Controls.Add(this.lblLeadTime);
            this.topPanel.Controls.Add(this.dtpNextDeliveryDate);
            this.topPanel.Controls.Add(this.lblNextDeliveryDate);
            this.topPanel.Controls.Add(this.dtpDeliveryDate);
            this.topPanel.Controls.Add(this.lblDeliveryDate);
            this.topPanel.Controls.Add(this.cmbSupplier);
            this.topPanel.Controls.Add(this.lblSupplier);
            this.topPanel.Controls.Add(this.cmbFoodMenu);
            this.topPanel.Controls.Add(this.label3);
            this.topPanel.Controls.Add(this.dtpToDate);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.dtpFromDate);
            this.topPanel.Controls.Add(this.label2);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.topPanel_Paint);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.label2, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpFromDate, 0);
            this.topPanel.Controls.SetChildIndex(this.label1, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpToDate, 0);
            this.topPanel.Controls.SetChildIndex(this.label3, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbFoodMenu, 0);
            this.topPanel.Controls.SetChildIndex(this.lblSupplier, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbSupplier, 0);
            this.topPanel.Controls.SetChildIndex(this.lblDeliveryDate, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpDeliveryDate, 0);
            this.topPanel.Controls.SetChildIndex(this.lblNextDeliveryDate, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpNextDeliveryDate, 0);
            this.topPanel.Controls.SetChildIndex(this.lblLeadTime, 0);
            this.topPanel.Controls.SetChildIndex(this.numLeadTime, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance18;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance11;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            resources.ApplyResources(appearance13, "appearance15");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance15;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Model_Food_FoodOrderIngredientModel";
            reportDataSource1.Value = this.FoodOrderIngredientModelBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.UserInterface.rdlc.Ingredients.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // FoodOrderIngredientModelBindingSource
            // 
            this.FoodOrderIngredientModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Food.FoodOrderIngredientModel);
            // 
            // dtpFromDate
            // 
            resources.ApplyResources(this.dtpFromDate, "dtpFromDate");
            this.dtpFromDate.Name = "dtpFromDate";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbWarehouse
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance17;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dtpToDate
            // 
            resources.ApplyResources(this.dtpToDate, "dtpToDate");
            this.dtpToDate.Name = "dtpToDate";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbFoodMenu
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.cmbFoodMenu.Appearance = appearance19;
            this.cmbFoodMenu.BackColor = System.Drawing.Color.White;
            this.cmbFoodMenu.IntValue = 0;
            this.cmbFoodMenu.Item = null;
            this.cmbFoodMenu.LoadOnDemand = false;
            resources.ApplyResources(this.cmbFoodMenu, "cmbFoodMenu");
            this.cmbFoodMenu.Name = "cmbFoodMenu";
            this.cmbFoodMenu.ValueChanged += new System.EventHandler(this.cmbFoodMenu_ValueChanged);
            // 
            // cmbSupplier
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.Appearance = appearance20;
            this.cmbSupplier.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.IntValue = 0;
            this.cmbSupplier.Item = null;
            this.cmbSupplier.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSupplier, "cmbSupplier");
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.ValueChanged += new System.EventHandler(this.cmbSupplier_ValueChanged);
            // 
            // lblSupplier
            // 
            resources.ApplyResources(appearance21, "appearance6");
            this.lblSupplier.Appearance = appearance21;
            resources.ApplyResources(this.lblSupplier, "lblSupplier");
            this.lblSupplier.Name = "lblSupplier";
            // 
            // dtpDeliveryDate
            // 
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.dtpDeliveryDate.Appearance = appearance22;
            this.dtpDeliveryDate.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.dtpDeliveryDate, "dtpDeliveryDate");
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            this.dtpDeliveryDate.ReadOnly = true;
            // 
            // lblDeliveryDate
            // 
            resources.ApplyResources(appearance28, "appearance4");
            this.lblDeliveryDate.Appearance = appearance28;
            resources.ApplyResources(this.lblDeliveryDate, "lblDeliveryDate");
            this.lblDeliveryDate.Name = "lblDeliveryDate";
            // 
            // dtpNextDeliveryDate
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.dtpNextDeliveryDate.Appearance = appearance3;
            this.dtpNextDeliveryDate.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.dtpNextDeliveryDate, "dtpNextDeliveryDate");
            this.dtpNextDeliveryDate.Name = "dtpNextDeliveryDate";
            this.dtpNextDeliveryDate.ReadOnly = true;
            // 
            // lblNextDeliveryDate
            // 
            resources.ApplyResources(appearance1, "appearance2");
            this.lblNextDeliveryDate.Appearance = appearance1;
            resources.ApplyResources(this.lblNextDeliveryDate, "lblNextDeliveryDate");
            this.lblNextDeliveryDate.Name = "lblNextDeliveryDate";
            // 
            // lblLeadTime
            // 
            resources.ApplyResources(this.lblLeadTime, "lblLeadTime");
            this.lblLeadTime.Name = "lblLeadTime";
            // 
            // numLeadTime
            // 
            resources.ApplyResources(this.numLeadTime, "numLeadTime");
            this.numLeadTime.Name = "numLeadTime";
            this.numLeadTime.Nullable = true;
            // 
            // FoodOrdersIngredientsPrintForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "FoodOrdersIngredientsPrintForm";
            this.Load += new System.EventHandler(this.FoodOrdersIngredientsPrintForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodOrderIngredientModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNextDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLeadTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource FoodOrderIngredientModelBindingSource;
        private UserControls.CustomDateTimeEditor dtpFromDate;
        private System.Windows.Forms.Label label2;
        private UserControls.WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.Label lblWarehouse;
        private UserControls.FoodMenuComboBox cmbFoodMenu;
        private System.Windows.Forms.Label label3;
        private UserControls.CustomDateTimeEditor dtpToDate;
        private System.Windows.Forms.Label label1;
        private UserControls.SupplierComboBox cmbSupplier;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private UserControls.CustomDateTimeEditor dtpDeliveryDate;
        private Infragistics.Win.Misc.UltraLabel lblDeliveryDate;
        private UserControls.CustomDateTimeEditor dtpNextDeliveryDate;
        private Infragistics.Win.Misc.UltraLabel lblNextDeliveryDate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numLeadTime;
        private Infragistics.Win.Misc.UltraLabel lblLeadTime;
    }
}
