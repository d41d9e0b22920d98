using System.Diagnostics.CodeAnalysis;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    partial class InTransitReportForm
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
        [ExcludeFromCodeCoverage]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InTransitReportForm));
            this.InTransitReportModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbSourceWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblFromWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDestinationWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblToWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InTransitReportModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestinationWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.dtpDate);
            this.topPanel.Controls.Add(this.lblDate);
            this.topPanel.Controls.Add(this.cmbDestinationWarehouse);
            this.topPanel.Controls.Add(this.lblToWarehouse);
            this.topPanel.Controls.Add(this.cmbSourceWarehouse);
            this.topPanel.Controls.Add(this.lblFromWarehouse);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblFromWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbSourceWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblToWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbDestinationWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblDate, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpDate, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance3;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance16;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            resources.ApplyResources(appearance19, "appearance11");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance21;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Model_InTransitReportModel";
            reportDataSource1.Value = this.InTransitReportModelBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.InTransitReport.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // InTransitReportModelBindingSource
            // 
            this.InTransitReportModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.InTransitReportModel);
            // 
            // cmbSourceWarehouse
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            this.cmbSourceWarehouse.Appearance = appearance25;
            this.cmbSourceWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbSourceWarehouse.DisplayMember = "Description";
            resources.ApplyResources(this.cmbSourceWarehouse, "cmbSourceWarehouse");
            this.cmbSourceWarehouse.IntValue = 0;
            this.cmbSourceWarehouse.Item = null;
            this.cmbSourceWarehouse.Name = "cmbSourceWarehouse";
            this.cmbSourceWarehouse.SelectSingleWarehouse = false;
            this.cmbSourceWarehouse.ValueMember = "Id";
            // 
            // lblFromWarehouse
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblFromWarehouse.Appearance = appearance4;
            resources.ApplyResources(this.lblFromWarehouse, "lblFromWarehouse");
            this.lblFromWarehouse.Name = "lblFromWarehouse";
            // 
            // cmbDestinationWarehouse
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            this.cmbDestinationWarehouse.Appearance = appearance26;
            this.cmbDestinationWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbDestinationWarehouse.DisplayMember = "Description";
            resources.ApplyResources(this.cmbDestinationWarehouse, "cmbDestinationWarehouse");
            this.cmbDestinationWarehouse.IntValue = 0;
            this.cmbDestinationWarehouse.Item = null;
            this.cmbDestinationWarehouse.Name = "cmbDestinationWarehouse";
            this.cmbDestinationWarehouse.SelectSingleWarehouse = false;
            this.cmbDestinationWarehouse.ValueMember = "Id";
            // 
            // lblToWarehouse
            // 
            resources.ApplyResources(appearance14, "appearance2");
            this.lblToWarehouse.Appearance = appearance14;
            resources.ApplyResources(this.lblToWarehouse, "lblToWarehouse");
            this.lblToWarehouse.Name = "lblToWarehouse";
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // dtpDate
            // 
            resources.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.Name = "dtpDate";
            // 
            // InTransitReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InTransitReportForm";
            this.Load += new System.EventHandler(this.InTransitReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InTransitReportModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestinationWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WarehouseCombo cmbDestinationWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblToWarehouse;
        private WarehouseCombo cmbSourceWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblFromWarehouse;
        private System.Windows.Forms.BindingSource InTransitReportModelBindingSource;
        private System.Windows.Forms.Label lblDate;
        private CustomDateTimeEditor dtpDate;
    }
}
