/*
 * Lets a user pick a region, warehouse and route, a delivery date and three include flags, then
 * fetches route pick-sheet line items and hands them to the base report form for an RDLC report
 * and its grid. The combos cascade. Regions load when the form loads, a region change loads
 * warehouses, and a warehouse change loads routes. Each change re-checks whether the criteria are
 * complete. The BaseReportForm overrides supply the data, the data source name, the report path,
 * the parameters and the binding target.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public class RoutePickSheetsForm : BaseReportForm
    {
        /// <summary>
        /// Holds the last response from GetRoutePickSheets; each GetReportData call replaces it.
        /// </summary>
        private RoutePickSheetsModel model;
        private IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeVendingRestocks;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeOpenOrders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInvoices;
        private UserControls.CustomDateTimeEditor dtpDeliveryDate;
        private UserControls.WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.Label lblRegion;
        private UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.Label label1;
        private UserControls.RegionComboBox cmbRegion;
        private System.Windows.Forms.BindingSource RoutePickSheetsLineItemBindingSource;

        public RoutePickSheetsForm()
        {
            this.InitializeComponent();
            // Defaults to tomorrow; the editor is non-nullable, so Date always has a value for the
            // request.
            this.dtpDeliveryDate.Date = DateTime.Today.AddDays(1);
        }

        /// <summary>
        /// Runs LoadRegions through ClientProxy.TryCatch with the form cursor and the region error
        /// text; the warehouse and route combos start disabled in the designer until the cascade
        /// enables them.
        /// </summary>
        private void RoutePickSheetsForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(this.LoadRegions, this.Cursor, Strings.ErrorLoadingRegions);
        }

        private void CheckCriteriaValid()
        {
            // All three combos must have a selection before the base form treats the criteria as
            // valid; the checkboxes and date never block it.
            this.SetCriteriaValid(this.cmbRegion.SelectedItem != null && this.cmbWarehouse.SelectedItem != null && this.cmbRoute.SelectedItem != null);
        }

        private void LoadRegions()
        {
            this.cmbRegion.Load(false, true);
        }

        private void LoadWarehouses()
        {
            this.cmbWarehouse.Load(this.cmbRegion.RegionId, false, false, true);
            this.cmbWarehouse.Enabled = true;
            // Selecting here raises cmbWarehouse_ValueChanged, which loads routes, so one pick of
            // a region can cascade down to the route.
            this.cmbWarehouse.SelectSingleRecordOrAll();
        }

        private void LoadRoutes()
        {
            // Routes are filtered by both the current region and warehouse, so this must run after
            // the warehouse selection settles.
            this.cmbRoute.LoadFromRegionWarehouse(this.cmbRegion.RegionId, this.cmbWarehouse.WarehouseId, false, true, false);
            this.cmbRoute.Enabled = true;
            this.cmbRoute.SelectSingleRecordOrAll();
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // Warehouses are only reloaded for a non-null region; clearing the region disables
            // the warehouse combo, leaves the route combo as it was and re-checks the criteria.
            if (this.cmbRegion.SelectedItem != null)
            {
                ClientProxy.TryCatch(this.LoadWarehouses, this.Cursor, Strings.ErrorLoadingWarehouses);
                this.CheckCriteriaValid();
            }
            else
            {
                this.cmbWarehouse.Enabled = false;
                this.CheckCriteriaValid();
            }
        }

        /// <summary>
        /// Mirrors the region handler one level down: a selected warehouse reloads routes for the
        /// current region and warehouse, while a null warehouse disables the route combo and leaves
        /// its old selection in place, which cannot pass validity because the warehouse check
        /// already fails.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbWarehouse.SelectedItem != null)
            {
                ClientProxy.TryCatch(this.LoadRoutes, this.Cursor, Strings.ErrorLoadingRoutes);
                this.CheckCriteriaValid();
            }
            else
            {
                this.cmbRoute.Enabled = false;
                this.CheckCriteriaValid();
            }
        }

        /// <summary>
        /// Route is the last level of the cascade, so a change here loads nothing and only
        /// re-checks the criteria.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            this.CheckCriteriaValid();
        }

        /// <summary>
        /// Every request value is read from the controls at call time, using the combos' id
        /// properties rather than SelectedItem. The three flags pass through unchanged, so
        /// unchecking all three still sends a request.
        /// </summary>
        protected override object GetReportData()
        {
            // The whole model is kept in a field, but only its LineItems are handed back as report
            // data.
            this.model = ClientProxy.Instance.GetRoutePickSheets(
                new GetRoutePickSheetsRequest()
                {
                    RegionId = this.cmbRegion.RegionId,
                    WarehouseId = this.cmbWarehouse.WarehouseId,
                    RouteId = this.cmbRoute.RouteId,
                    DeliveryDate = this.dtpDeliveryDate.Date,
                    IncludeInvoices = this.chkIncludeInvoices.Checked,
                    IncludeOpenOrders = this.chkIncludeOpenOrders.Checked,
                    IncludeVendingRestocks =  this.chkIncludeVendingRestocks.Checked
                });
            // The base class is expected to read enumerableData for the grid view; the same line
            // items also reach the report through SetReportDataSource.
            enumerableData = model.LineItems;
            return enumerableData;
        }

        protected override string GetReportDataSourceName()
        {
            // This name differs from the designer's "RoutePickSheetDataSet" data source; the base
            // form decides which one the report binds to.
            return "RoutePickSheetsModel";
        }

        /// <summary>
        /// The designer also sets ReportEmbeddedResource to an embedded RoutePickSheets.rdlc; this
        /// relative file path is the value returned to the base form.
        /// </summary>
        protected override string GetReportPath()
        {
            return "rdlc\\RoutePickSheets.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // The report receives the date as a short date string, not a DateTime.
            return new List<ReportParameter>() { new ReportParameter("Date", dtpDeliveryDate.ShortDateString) };
        }

        /// <summary>
        /// The designer's RoutePickSheetDataSet report data source has this same BindingSource as
        /// its Value, so replacing DataSource here changes what that report data source sees.
        /// </summary>
        protected override void SetReportDataSource(object dataSource)
        {
            this.RoutePickSheetsLineItemBindingSource.DataSource = dataSource;
        }

        /// <summary>
        /// The binding source was created with this.components, so disposing the container also
        /// disposes it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The warehouse and route combos start disabled, all three include
        /// checkboxes start checked, the three ValueChanged handlers and the Load handler are wired
        /// here, and the binding source starts typed to RoutePickSheetsLineItem until real data is
        /// set.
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
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoutePickSheetsForm));
            this.dtpDeliveryDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.chkIncludeInvoices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeOpenOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeVendingRestocks = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.RoutePickSheetsLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOpenOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVendingRestocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoutePickSheetsLineItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkIncludeVendingRestocks);
            this.topPanel.Controls.Add(this.chkIncludeOpenOrders);
            this.topPanel.Controls.Add(this.chkIncludeInvoices);
            this.topPanel.Controls.Add(this.dtpDeliveryDate);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblDate);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Size = new System.Drawing.Size(884, 118);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.label1, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblDate, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpDeliveryDate, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeInvoices, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeOpenOrders, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeVendingRestocks, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 118);
            this.fillPanel.Size = new System.Drawing.Size(884, 444);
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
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
            this.reportGrid.Size = new System.Drawing.Size(884, 444);
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "RoutePickSheetDataSet";
            reportDataSource1.Value = this.RoutePickSheetsLineItemBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.RoutePickSheets.rdlc";
            this.reportViewer.Size = new System.Drawing.Size(884, 444);
            // 
            // dtpDeliveryDate
            // 
            this.dtpDeliveryDate.Location = new System.Drawing.Point(314, 33);
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            this.dtpDeliveryDate.Nullable = false;
            this.dtpDeliveryDate.Size = new System.Drawing.Size(88, 21);
            this.dtpDeliveryDate.TabIndex = 16;
            // 
            // cmbWarehouse
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance16;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.Enabled = false;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.Location = new System.Drawing.Point(80, 61);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(180, 21);
            this.cmbWarehouse.TabIndex = 10;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDate.Location = new System.Drawing.Point(275, 37);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(33, 13);
            this.lblDate.TabIndex = 15;
            this.lblDate.Text = "Date:";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(9, 64);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(65, 13);
            this.lblWarehouse.TabIndex = 13;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRegion.Location = new System.Drawing.Point(30, 37);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(44, 13);
            this.lblRegion.TabIndex = 12;
            this.lblRegion.Text = "Region:";
            // 
            // cmbRoute
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance15;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Enabled = false;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.Location = new System.Drawing.Point(80, 88);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.Size = new System.Drawing.Size(180, 21);
            this.cmbRoute.TabIndex = 11;
            this.cmbRoute.Text = "0";
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(35, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Route:";
            // 
            // cmbRegion
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance17;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.Location = new System.Drawing.Point(80, 34);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(180, 21);
            this.cmbRegion.TabIndex = 9;
            this.cmbRegion.Text = "0";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // chkIncludeInvoices
            // 
            this.chkIncludeInvoices.Checked = true;
            this.chkIncludeInvoices.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeInvoices.Location = new System.Drawing.Point(438, 34);
            this.chkIncludeInvoices.Name = "chkIncludeInvoices";
            this.chkIncludeInvoices.Size = new System.Drawing.Size(221, 20);
            this.chkIncludeInvoices.TabIndex = 17;
            this.chkIncludeInvoices.Text = "Include invoices";
            // 
            // chkIncludeOpenOrders
            // 
            this.chkIncludeOpenOrders.Checked = true;
            this.chkIncludeOpenOrders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeOpenOrders.Location = new System.Drawing.Point(438, 61);
            this.chkIncludeOpenOrders.Name = "chkIncludeOpenOrders";
            this.chkIncludeOpenOrders.Size = new System.Drawing.Size(221, 20);
            this.chkIncludeOpenOrders.TabIndex = 17;
            this.chkIncludeOpenOrders.Text = "Include open orders";
            // 
            // chkIncludeVendingRestocks
            // 
            this.chkIncludeVendingRestocks.Checked = true;
            this.chkIncludeVendingRestocks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeVendingRestocks.Location = new System.Drawing.Point(438, 88);
            this.chkIncludeVendingRestocks.Name = "chkIncludeVendingRestocks";
            this.chkIncludeVendingRestocks.Size = new System.Drawing.Size(221, 20);
            this.chkIncludeVendingRestocks.TabIndex = 17;
            this.chkIncludeVendingRestocks.Text = "Include vending restocks";
            // 
            // RoutePickSheetsLineItemBindingSource
            // 
            this.RoutePickSheetsLineItemBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.RoutePickSheetsLineItem);
            // 
            // RoutePickSheetsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RoutePickSheetsForm";
            this.Text = "Route Pick Sheets";
            this.Load += new System.EventHandler(this.RoutePickSheetsForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOpenOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeVendingRestocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoutePickSheetsLineItemBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
