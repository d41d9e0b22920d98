/*
 * Fetches the machines at one warehouse through the shared web service proxy when the form loads
 * and shows them in a filterable, sortable grid. The warehouse id must come through the
 * constructor before the form is shown, since the fetch reads it. Double-clicking a machine row
 * opens that asset's record in the same MDI parent window. Column widths are adjusted when the
 * grid lays out its first band.
 */
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Data;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Read-only grid report of the machines held at one warehouse; the list loads as soon as the
    /// window opens.
    /// </summary>
    public class WarehouseMachinesForm : BaseReportForm
    {
        private int warehouseId;

        private System.ComponentModel.IContainer components = null;

        public WarehouseMachinesForm()
        {
            //Init Control
            this.InitializeComponent();


            this.ReportType = BaseReportForm.ReportDisplayType.Grid;

            // Hidden because the Load handler fetches the data, so there is nothing for the user
            // to trigger.
            this.LoadReportButton.Visible = false;
        }

        /// <summary>
        /// Callers should use this overload; the parameterless one leaves warehouseId at 0.
        /// </summary>
        public WarehouseMachinesForm(int warehouseId) : this()
        {
            this.warehouseId = warehouseId;
        }


        protected override object GetReportData()
        {
            return ClientProxy.Instance.GetWarehouseMachines(warehouseId, false);
        }

        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.SetColumnFixedWidths();
            this.reportGrid.HideIDColumn();
            // Category and Model keep no width cap so long text can use the room left by the
            // fixed-width columns.
            band.Columns["Category"].ResetMaxWidth();
            band.Columns["Model"].ResetMaxWidth();
            // The base handler runs last, after this form's column changes.
            base.ReportGridInitializeLayout(sender, e);
        }

        protected override void ReportGridDoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Group-by rows are possible because the band uses the group-by view style. Checking
            // for a data row means only a real machine row opens an asset.
            if (e.Cell.Row.IsDataRow)
            {
                DataRowView drv = (DataRowView)e.Cell.Row.ListObject;
                // The hidden Id column is the asset id; the cast assumes it is a non-null int.
                int assetId = (int)drv["Id"];
                AssetForm assetForm = new AssetForm(assetId);
                // Sharing the MDI parent opens the asset record inside the main window, not as a
                // free window.
                assetForm.MdiParent = this.MdiParent;
                assetForm.Show();
            }
        }

        private void WarehouseMachinesForm_Load(object sender, EventArgs e)
        {
            this.LoadReport();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These grid settings block adding, updating and deleting rows while still allowing row
        /// filtering, multi-column header sorting and a column chooser. Text and layout come from
        /// the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseMachinesForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            resources.ApplyResources(this.topPanel, "topPanel");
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
            this.reportGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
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
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance7, "appearance7");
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
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // WarehouseMachinesForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "WarehouseMachinesForm";
            this.Load += new System.EventHandler(this.WarehouseMachinesForm_Load);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
