/*
 * Supplies a base report form with the data fetch, data source name, report file path and
 * parameters for an asset listing report filtered by region, warehouse and route. On load only the
 * region combo is filled. Picking a region fills the warehouses, picking a warehouse fills the
 * routes, and clearing either one clears and disables the combo below it. Every value change
 * rechecks that all three combos hold a value and passes the result to SetCriteriaValid. Fetched
 * line items go into a BindingSource that InitializeComponent registered with the report viewer
 * under the name GetReportDataSourceName returns.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Asset listing report screen. The selection flows area, then depot, then route, and each
    /// choice reloads the next combo.
    /// </summary>
    public class AssetListingReportForm : BaseReportForm
    {
        /// <summary>
        /// InitializeComponent hooks up the Load handler and the three ValueChanged handlers, so no
        /// data is fetched until the form loads.
        /// </summary>
        public AssetListingReportForm()
        {
            InitializeComponent();
        }

        protected override object GetReportData()
        {
            // When no route is selected, 0 is passed as the route id. The server call takes
            // region, route, warehouse in that order, which differs from the order the user picks
            // them.
            reportData = ClientProxy.Instance.GetAssetListingReport(cmbRegion.RegionId, cmbRoute.SelectedItem != null ? cmbRoute.RouteId : 0, cmbWarehouse.WarehouseId);
            // reportData is not declared in this class; it keeps the raw server result, while only
            // the wrapped LineItems collection is returned.
            return new AssetListingReport(reportData).LineItems;
        }

        protected override string GetReportDataSourceName()
        {
            // Must match the ReportDataSource name set in InitializeComponent and the dataset name
            // inside the report definition, or the report gets no rows.
            return "Garnenia_Reports_AssetListingReportLineItem";
        }

        protected override string GetReportPath()
        {
            // The designer also points the viewer at an embedded resource built from the same file
            // name under the rdlc folder, so renaming the report file means updating both places.
            return "rdlc\\AssetListingReport.rdlc";
        }

        protected override IEnumerable<Microsoft.Reporting.WinForms.ReportParameter> GetReportParameters()
        {
            // Each value is the combo's display Text, not its id, so the printed header shows
            // names. The three names must match parameters declared in the report definition, or
            // the local report rejects them.
            return new List<Microsoft.Reporting.WinForms.ReportParameter>()
            {
                new Microsoft.Reporting.WinForms.ReportParameter("Region", cmbRegion.Text),
                new Microsoft.Reporting.WinForms.ReportParameter("Route", cmbRoute.Text),
                new Microsoft.Reporting.WinForms.ReportParameter("Warehouse", cmbWarehouse.Text),
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // This BindingSource is the same one given to the report viewer's data source in
            // InitializeComponent, so setting it here feeds both the grid binding and the printed
            // report.
            BindingSource.DataSource = dataSource;
        }

        /// <summary>
        /// Warehouses and routes are not loaded here; they fill later through the ValueChanged
        /// chain once a region is chosen.
        /// </summary>
        private void AssetListingReportForm_Load(object sender, EventArgs e)
        {
            LoadRegions();
        }

        private void LoadRegions()
        {
            try
            {
                // The wait cursor is reset in finally, so a failed load still restores the normal
                // cursor; the error is shown rather than rethrown.
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                cmbRegion.Load(false);
            }
            catch (System.Exception ex)
            {
                ErrorHandler.Display(new System.ApplicationException("Error loading regions", ex));
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void LoadWarehouses()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The region id is read at call time, so this must run only after a region is
                // selected, which cmbRegion_ValueChanged ensures.
                cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
                // The depot combo is enabled only after a successful load. On an exception it
                // keeps its previous state.
                cmbWarehouse.Enabled = true;
            }
            catch (System.Exception ex)
            {
                ErrorHandler.Display(new System.ApplicationException("Error loading warehouses", ex));
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void RefreshRoutes()
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Routes are filtered by both the current area and depot, so this runs only after
                // a depot is selected.
                cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false, true);
                // As with the warehouse combo, the route combo is enabled only after a successful
                // load; on an exception it stays in its previous state.
                cmbRoute.Enabled = true;
            }
            catch (System.Exception ex)
            {
                ErrorHandler.Display(new System.ApplicationException("Error loading routes", ex));
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // Whether to load is decided by SelectedItem, while the validity check below reads
            // Value.
            if (cmbRegion.SelectedItem != null)
            {
                LoadWarehouses();
            }
            else
            {
                // With no area there is no depot list to pick from, so the depot is cleared and
                // locked until an area is chosen again.
                cmbWarehouse.Value = null;
                cmbWarehouse.Enabled = false;
            }

            // The report can run only when area, depot and route all have a value. Each of the
            // three handlers repeats this check, so whichever combo changes last decides.
            SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null);
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Choosing a warehouse reloads the routes, and the route list uses the current region
            // and warehouse ids.
            if (cmbWarehouse.SelectedItem != null)
            {
                RefreshRoutes();
            }
            else
            {
                // Routes depend on the depot, so clearing the depot also clears and locks the
                // route.
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;
            }

            SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null);
        }

        /// <summary>
        /// Nothing depends on the route, so this handler only recomputes whether the criteria are
        /// complete.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null);
        }

        #region Designer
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetListingReportForm));
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.cmbRegion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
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
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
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
            resources.ApplyResources(appearance7, "appearance10");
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
            reportDataSource1.Name = "Garnenia_Reports_AssetListingReportLineItem";
            reportDataSource1.Value = this.BindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.AssetListingReport.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(AssetListingReportLineItem);
            // 
            // cmbRoute
            // 
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbRegion
            // 
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance10, "appearance3");
            this.lblRegion.Appearance = appearance10;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance11, "appearance2");
            this.lblRoute.Appearance = appearance11;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance13, "appearance1");
            this.lblWarehouse.Appearance = appearance13;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // AssetListingReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "AssetListingReportForm";
            this.Load += new System.EventHandler(this.AssetListingReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Component Designer Declarations

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UserControls.RouteComboBox cmbRoute;
        private UserControls.RegionComboBox cmbRegion;
        private UltraLabel lblRegion;
        private UltraLabel lblRoute;
        private UltraLabel lblWarehouse;
        private UserControls.WarehouseCombo cmbWarehouse;
        /// <summary>
        /// The field shares its name with the BindingSource type; it is the object GetReportData's
        /// result ends up in via SetReportDataSource and the viewer's data source.
        /// </summary>
        private System.Windows.Forms.BindingSource BindingSource;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the container-owned parts, including BindingSource, which was
            // created with this container. They are disposed only on an explicit Dispose call, not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
