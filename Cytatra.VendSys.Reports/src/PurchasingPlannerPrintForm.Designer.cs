using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;

namespace Cytatra.VendSys.Reports
{
    partial class PurchasingPlannerPrintForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PurchasingPlannerPrintForm));
            Appearance appearance = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            ReportDataSource reportDataSource = new ReportDataSource();
            PurchasingPlannerLineItemModelBindingSource = new BindingSource(components);
            fillPanel.SuspendLayout();
            ((ISupportInitialize)(this.reportGrid)).BeginInit();
            ((ISupportInitialize)(PurchasingPlannerLineItemModelBindingSource)).BeginInit();
            SuspendLayout();
            resources.ApplyResources(topPanel, "topPanel");
            resources.ApplyResources(fillPanel, "fillPanel");
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance;
            this.reportGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance4.BackColor = SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            appearance6.BorderColor = SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance7, "appearance7");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance9.BackColor = SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.reportGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            reportDataSource.Name = "Cytatra_VendSys_Model_PurchasingPlannerLineItemModel";
            reportDataSource.Value = PurchasingPlannerLineItemModelBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.PurchasingPlannerReport.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            PurchasingPlannerLineItemModelBindingSource.DataSource = typeof(Model.PurchasingPlannerLineItemModel);
            resources.ApplyResources(this, "$this");
            Name = "PurchasingPlannerPrintForm";
            Load += new System.EventHandler(this.PurchasingPlannerPrintForm_Load);
            fillPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.reportGrid)).EndInit();
            ((ISupportInitialize)(PurchasingPlannerLineItemModelBindingSource)).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private BindingSource PurchasingPlannerLineItemModelBindingSource;
    }
}
