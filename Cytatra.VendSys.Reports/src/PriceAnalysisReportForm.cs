/*
 * Produces a price analysis grid report. The region, warehouse and route combos cascade and gate
 * the report criteria, and category, group, vending, markets and week count are further filters.
 * GetReportData fetches a DataSet and turns each distinct price into an integer column on both the
 * Product and Machine tables. LoadReport links those tables by ProductId into a two-band grid. The
 * layout and row-expand handlers then format the bands so that each machine's price ticks sit
 * under the matching product price counts, and double-clicking a machine row raises an asset
 * selection event.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;

namespace Cytatra.VendSys.Reports
{
    public partial class PriceAnalysisReportForm : BaseReportForm
    {
        #region Construction
        public PriceAnalysisReportForm()
            : base()
        {
            // The grid settings below come after InitializeComponent, so they override whatever
            // the designer code assigned to the same properties.
            InitializeComponent();

            ReportType = ReportDisplayType.Grid;

            // Unable to find a way to restrict grouping to a column within the grouping band...
            reportGrid.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
            reportGrid.DisplayLayout.GroupByBox.Hidden = true;
        }
        #endregion

        #region Private
        /// <summary>
        /// Each lookup runs in its own PerformOperation call with its own error text. Warehouses
        /// and routes are not loaded here; they load later, driven by the region and warehouse
        /// selections.
        /// </summary>
        private void PriceAnalysisReportForm_Load(object sender, EventArgs e)
        {
            // Load lookups
            ClientProxy.Instance.PerformOperation(delegate()
            {
                cmbRegion.Load(false, false);
            }, this.Cursor, "Error loading regions");

            ClientProxy.Instance.PerformOperation(delegate()
                {
                    cmbProductCategory.Load(false, true);
                    // Selecting the 0 entry can raise cmbProductCategory_ValueChanged, which then
                    // loads the product groups for that category.
                    cmbProductCategory.Value = 0;
                }, this.Cursor, "Error loading product categories");
        }

        /// <summary>
        /// The combo is enabled only inside the operation, after Load has been called, so the user
        /// cannot pick from a half-loaded list.
        /// </summary>
        private void LoadWarehouses(int regionId)
        {
            ClientProxy.Instance.PerformOperation(delegate()
                {
                    cmbWarehouse.Load(regionId, false, false, true);
                    cmbWarehouse.Enabled = true;
                }, this.Cursor, "Error loading warehouses");
        }

        private void LoadRoutes(int regionId, int warehouseId)
        {
            // Routes are filtered by both region and warehouse, so this needs a warehouse already
            // chosen.
            ClientProxy.Instance.PerformOperation(delegate()
                {
                    cmbRoute.LoadFromRegionWarehouse(regionId, warehouseId, false, true, false);
                    cmbRoute.Enabled = true;
                }, this.Cursor, "Error loading routes");
        }
        #endregion

        #region Overrides..
        /// <summary>
        /// The route combo is disabled straight away because its list belongs to the previous
        /// region and warehouse. The report becomes runnable only once region, warehouse and route
        /// all hold values.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            cmbRoute.Enabled = false;

            if (cmbRegion.Value != null)
            {
                LoadWarehouses(cmbRegion.RegionId);
                SetCriteriaValid((cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null));
               }
            else
            {
                cmbWarehouse.Enabled = false;
                SetCriteriaValid(false); 
            }
        }

        /// <summary>
        /// This mirrors the region handler one level down: a chosen warehouse reloads routes, while
        /// clearing it disables routes and invalidates the criteria.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.Value != null)
            {
                LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
                SetCriteriaValid((cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null));         
            }
            else
            {
                cmbRoute.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// The report data is rebuilt on every run, so the price columns added below always belong
        /// to the newly fetched DataSet.
        /// </summary>
        protected override object GetReportData()
        {
            reportData = null;
            // The grid is unbound before the DataSet changes shape, so it never shows the old set
            // while new columns are being added.
            reportGrid.DataSource = null;

            // When no product group is selected, 0 is passed in its place.
            reportData = ClientProxy.Instance.GetPriceAnalysisReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbRoute.RouteId,
                cmbProductCategory.ProductCategoryId, cmbProductGroup.SelectedItem != null ? cmbProductGroup.ProductGroupId : 0, 
                chkIncludeVending.Checked, chkIncludeMarkets.Checked, (int)numWeeks.Value);

            DataTable productRelation = reportData.Tables["Product"];
            DataTable machineRelation = reportData.Tables["Machine"];
            // Prices are taken in ascending order, so the price columns appear left to right from
            // cheapest to dearest. For a price of 1.5, a column "1.50" is added to both tables.
            // Products with a ProductPrices row at 1.5 receive that row's MachineCount, and
            // machines with a MachinePrices row at 1.5 receive 1. All other cells stay null.
            foreach (DataRow price in reportData.Tables["Prices"].Select("", "Price"))
            {
                // N2 with the invariant culture always gives a key containing '.', which is how
                // the layout and resize code tell price columns apart from the fixed ones.
                string priceColumn = ((decimal)price["Price"]).ToString("N2", CultureInfo.InvariantCulture);    
                productRelation.Columns.Add(priceColumn, typeof(int));
                machineRelation.Columns.Add(priceColumn, typeof(int));

                // The price is formatted invariantly so the filter expression uses '.' as its
                // decimal separator whatever the user's culture.
                foreach (DataRow productPrice in reportData.Tables["ProductPrices"].Select(String.Format(CultureInfo.InvariantCulture, "Price = {0}", price["Price"])))
                {
                    foreach (DataRow product in productRelation.Select(String.Format("ProductId = {0}", productPrice["ProductId"])))
                    {
                        product[priceColumn] = productPrice["MachineCount"];
                    }
                }

                foreach (DataRow machinePrice in reportData.Tables["MachinePrices"].Select(String.Format(CultureInfo.InvariantCulture, "Price = {0}", price["Price"])))
                {
                    // A machine row is matched by both ProductId and AssetId, because the same
                    // asset can appear under several products.
                    foreach (DataRow machine in machineRelation.Select(String.Format("ProductId = {0} and AssetId = {1}", machinePrice["ProductId"], machinePrice["AssetId"])))
                    {
                        machine[priceColumn] = 1;
                    }
                }
            }

            return reportData;
        }

        /// <summary>
        /// The relation name "ProductRelation" becomes the key of the child band, which
        /// ReportGridDoubleClickCell tests for.
        /// </summary>
        protected override void LoadReport()
        {
            base.LoadReport();
            DataColumn parentColumn = reportData.Tables["Product"].Columns["ProductId"];
            DataColumn childColumn = reportData.Tables["Machine"].Columns["ProductId"];

            GridHelper.CreateRelation(reportData, parentColumn, childColumn, "ProductRelation");
        }

        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Format the grid
            GridHelper.FormatGridColumns(reportGrid, false);
            GridHelper.FormatGridAlignment(reportGrid);
            UltraGridBand productBand = e.Layout.Bands[0];
            // Two header lines leave room for the renamed headers below, which contain line
            // breaks.
            productBand.ColHeaderLines = 2;
            GridHelper.HideColumnIfExists(productBand, "ProductId");
            GridHelper.RenameColumn(productBand, "PossibleMachines", "Possible\nMachines");
            GridHelper.RenameColumn(productBand, "PercentOfTotal", "%\nOf Total");
            GridHelper.SetColumnFixedWidth(productBand, "Machines");
            GridHelper.SetColumnFixedWidth(productBand, "PossibleMachines");
            GridHelper.SetColumnFixedWidth(productBand, "PercentOfTotal");
            GridHelper.FormatColumn(productBand, "PercentOfTotal", "0.0");

            UltraGridBand machineBand = null;
            // A second band exists only when the relation produced one, so all machine-band work
            // is guarded.
            if (e.Layout.Bands.Count > 1)
            {
                machineBand = e.Layout.Bands[1];
                GridHelper.HideColumnIfExists(machineBand, "ProductId");
                GridHelper.HideColumnIfExists(machineBand, "AssetId");

                // Set the price columns to be checked or unchecked
                e.Layout.ValueLists.Clear();
                foreach (UltraGridColumn column in machineBand.Columns)
                {
                    // Only price columns have '.' in their key. Each gets its own value list that
                    // maps 1 to the tick image from images, so a null cell shows nothing.
                    if (column.Key.Contains("."))
                    {
                        ValueList checkedList = e.Layout.ValueLists.Add(column.Key);

                        // Setup a check/unchecked column
                        checkedList.DisplayStyle = ValueListDisplayStyle.Picture;

                        ValueListItem checkedItem = checkedList.ValueListItems.Add(1, "Checked");
                        checkedItem.Appearance.Image = images.Images[0];
                        checkedItem.Appearance.ImageHAlign = HAlign.Center;
                        checkedItem.Appearance.ImageVAlign = VAlign.Middle;

                        column.ValueList = checkedList;
                    }
                }
            }

            GridHelper.ShowBandTotals(productBand);

            // The band totals would also sum the percentage column, so that one summary is removed
            // again.
            GridHelper.RemoveBandSummary(productBand, "PercentOfTotal");

            productBand.Columns["Category"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            productBand.Columns["Product"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            if (machineBand != null)
            {
                machineBand.Columns["Account"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                GridHelper.SetColumnFixedWidth(machineBand, "Asset#", PerformAutoSizeType.VisibleRows, true);
                machineBand.Columns["Location"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                machineBand.Override.AllowColSizing = AllowColSizing.None;
                machineBand.Override.AllowColMoving = AllowColMoving.NotAllowed;
                machineBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            }
            productBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            productBand.Override.AllowColSizing = AllowColSizing.None;

            // This switches off the row filtering that the designer layout enables.
            e.Layout.Override.AllowRowFiltering = DefaultableBoolean.False;

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }
        #endregion

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            // Changing the route only re-checks the three required selections.
            SetCriteriaValid((cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null));            
        }

        // Load the product groups for the selected category
        private void cmbProductCategory_ValueChanged(object sender, EventArgs e)
        {
             // The error text names the chosen category. The group combo is reset to its 0 entry
             // before being enabled.
             ClientProxy.Instance.PerformOperation(delegate
            {
                cmbProductGroup.Load(false, true, cmbProductCategory.ProductCategoryId);
                cmbProductGroup.Value = 0;
                cmbProductGroup.Enabled = true;
            }, this.Cursor, String.Format("Error loading product groups for category {0}.", cmbProductCategory.Text));    
        }

        /// <summary>
        /// The widths are re-matched on every expansion, because auto-sizing can change them as
        /// more rows become visible.
        /// </summary>
        private void reportGrid_AfterRowExpanded(object sender, RowEventArgs e)
        {
            ResizeChildRow(e.Row);
        }

        // Resize the child band so it matches the product price columns and that the first 2 columns are also aligned
        private void ResizeChildRow(UltraGridRow row)
        {
            if (reportGrid.DisplayLayout.Bands.Count == 2)
            {
                UltraGridBand productBand = reportGrid.DisplayLayout.Bands[0];
                UltraGridBand machineBand = reportGrid.DisplayLayout.Bands[1];

                int productBandWidth = productBand.Columns["Category"].Width + productBand.Columns["Product"].Width + productBand.Columns["Machines"].Width + productBand.Columns["PossibleMachines"].Width + productBand.Columns["PercentOfTotal"].Width;
                int offset = machineBand.GetOrigin();
                // The first two machine columns are widened together to span the product block
                // only when their sum differs, which avoids needless auto-resizing.
                if (machineBand.Columns[0].Width + machineBand.Columns[1].Width != productBandWidth)
                {
                    machineBand.Columns[0].MinWidth = 0;
                    machineBand.Columns[0].Width = Math.Max(30, productBandWidth - machineBand.Columns[1].Width);
                    machineBand.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
                }
                int columnWidth = (Math.Max(30, productBandWidth - machineBand.Columns["Account"].Width) - offset) / 2;
                machineBand.Columns["Asset#"].Width = columnWidth;
                machineBand.Columns["Location"].Width = columnWidth + 1;

                foreach (UltraGridColumn gridColumn in machineBand.Columns)
                {
                    // Each machine price column copies the width of the product column with the
                    // same key, relying on GetReportData adding identical keys to both tables.
                    if (gridColumn.Key.Contains(".") && gridColumn.Width != productBand.Columns[gridColumn.Key].Width)
                    {
                        gridColumn.Width = productBand.Columns[gridColumn.Key].Width;
                    }
                }
            }
        }

        /// <summary>
        /// Only data rows in the machine band are handled; AssetId is read from the bound
        /// DataRowView rather than from a visible cell.
        /// </summary>
        protected override void ReportGridDoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow && e.Cell.Row.Band.Key == "ProductRelation")
            {
                int assetId = (int)((DataRowView)e.Cell.Row.ListObject)["AssetId"];

                // Raise an event to select the asset form.
                EventParameter parameter = new EventParameter(this, assetId);
                EventBroker.FireEvent(EventType.SelectAssetForm, parameter);
            }
        }
    }
}
