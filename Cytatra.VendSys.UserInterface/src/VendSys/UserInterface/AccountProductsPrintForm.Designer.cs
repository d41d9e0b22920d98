namespace Cytatra.VendSys.UserInterface
{
    partial class AccountProductsPrintForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource AccountProductsPrintoutBindingSource;
        private System.Windows.Forms.BindingSource AccountProductsPrintoutDetailBindingSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHideSensitiveData;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cytatra.VendSys.UserControls.LocationComboBox cmbLocation;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountProductsPrintForm));
            this.AccountProductsPrintoutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AccountProductsPrintoutDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkHideSensitiveData = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbLocation = new Cytatra.VendSys.UserControls.LocationComboBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountProductsPrintoutBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountProductsPrintoutDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideSensitiveData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.cmbLocation);
            this.topPanel.Controls.Add(this.chkHideSensitiveData);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.chkHideSensitiveData, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbLocation, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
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
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance8, "appearance8");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance9;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_UserInterface_Classes_AccountProductsPrintout";
            reportDataSource1.Value = this.AccountProductsPrintoutBindingSource;
            reportDataSource2.Name = "Cytatra_VendSys_UserInterface_Classes_AccountProductsPrintoutDetail";
            reportDataSource2.Value = this.AccountProductsPrintoutDetailBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.UserInterface.rdlc.AccountProductsPrintout.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // AccountProductsPrintoutBindingSource
            // 
            this.AccountProductsPrintoutBindingSource.DataSource = typeof(Cytatra.VendSys.UserInterface.Classes.AccountProductsPrintout);
            // 
            // AccountProductsPrintoutDetailBindingSource
            // 
            this.AccountProductsPrintoutDetailBindingSource.DataSource = typeof(Cytatra.VendSys.UserInterface.Classes.AccountProductsPrintoutDetail);
            // 
            // chkHideSensitiveData
            // 
            resources.ApplyResources(this.chkHideSensitiveData, "chkHideSensitiveData");
            this.chkHideSensitiveData.Name = "chkHideSensitiveData";
            this.chkHideSensitiveData.CheckedChanged += new System.EventHandler(this.chkHideSensitiveData_CheckedChanged);
            // 
            // cmbLocation
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbLocation.Appearance = appearance11;
            this.cmbLocation.BackColor = System.Drawing.Color.White;
            this.cmbLocation.DisplayMember = "Description";
            this.cmbLocation.IntValue = 0;
            this.cmbLocation.Item = null;
            resources.ApplyResources(this.cmbLocation, "cmbLocation");
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.ValueMember = "Id";
            this.cmbLocation.ValueChanged += new System.EventHandler(this.cmbLocation_ValueChanged);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // AccountProductsPrintForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "AccountProductsPrintForm";
            this.Load += new System.EventHandler(this.AccountProductsPrintForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountProductsPrintoutBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountProductsPrintoutDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideSensitiveData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
