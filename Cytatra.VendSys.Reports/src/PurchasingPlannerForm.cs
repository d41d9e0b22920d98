/*
 * Runs a grid report of suggested purchase quantities and lets the user print it or pass it on to
 * build a purchase order. On load it fills warehouses and product categories. Choosing a warehouse
 * reloads suppliers and routes, and choosing a supplier sets the delivery dates and marks the
 * criteria valid. GetReportData fetches the planner model from ClientProxy and keeps it with the
 * report type it used. The grid layout, the print form and the purchase-order event all read that
 * stored model, so they follow the last fetch rather than the current filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Infragistics.Win;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Grid report that suggests purchase quantities for a warehouse and supplier.
    /// </summary>
    public class PurchasingPlannerForm : BaseReportForm
    {
        /// <summary>
        /// Last fetched planner result, or null before the first fetch; the layout, ReportLoaded,
        /// PrintReport and the purchase-order event all read it.
        /// </summary>
        private PurchasingPlannerModel model;
        /// <summary>
        /// Toolbar item whose enabled state is set from the loaded model's supplier id, and in
        /// ReportLoaded also from the row count.
        /// </summary>
        private ToolStripItem createOrderItem;
        /// <summary>
        /// Warehouse passed in by the second constructor; zero keeps the combo's default selection.
        /// </summary>
        private int warehouseId;
        /// <summary>
        /// Supplier passed in by the second constructor; zero means none is reselected after
        /// supplier reloads and the report never runs on its own.
        /// </summary>
        private int supplierId;
        private System.ComponentModel.IContainer components;
        private Cytatra.VendSys.UserControls.SupplierComboBox cmbSupplier;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpDeliveryDate;
        private Infragistics.Win.Misc.UltraLabel lblDeliveryDate;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpNextDeliveryDate;
        private Infragistics.Win.Misc.UltraLabel lblNextDeliveryDate;
        private System.Windows.Forms.NumericUpDown numOcsWeeks;
        private Infragistics.Win.Misc.UltraLabel lblOcsWeeks;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optReportType;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.Label lblRoute;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblProduct;
        private Infragistics.Win.Misc.UltraLabel lblProductGroup;
        private Infragistics.Win.Misc.UltraLabel lblProductCategory;
        private System.Windows.Forms.CheckBox chkPackageUnitsView;
        private Cytatra.VendSys.UserControls.ProductComboBox productCombo;
        private Cytatra.VendSys.UserControls.ProductGroupComboEditor productGroupCombo;
        private Cytatra.VendSys.UserControls.ProductCategoryComboEditor productCategoryCombo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseRequisitions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseWarehousePar;
        /// <summary>
        /// Report type used by the last fetch; it starts at 1, matching the option set's checked
        /// first item, whose data value is 1.
        /// </summary>
        private int reportOption = 1;

        #region Constructors

        /// <summary>
        /// Builds the designer controls and then adjusts the grid and toolbar; the order matters
        /// because later settings here replace what InitializeComponent set.
        /// </summary>
        public PurchasingPlannerForm()
            : base()
        {
            // Must run first, because the lines below change reportGrid and ToolStrip, which exist
            // only after it.
            InitializeComponent();

            ReportType = ReportDisplayType.Grid;
            
            // Grid Layout
            UltraGridLayout grid = reportGrid.DisplayLayout;
            // A single flat band with no grouping or row filtering, so grid totals cover every
            // line item.
            grid.ViewStyle = ViewStyle.SingleBand;
            grid.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            grid.Override.AllowGroupBy = DefaultableBoolean.False;
            // Because these lines run after InitializeComponent, they replace the designer's
            // OutlookGroupBy band style and its enabled row filtering.
            grid.ViewStyleBand = ViewStyleBand.Vertical;
            grid.Override.AllowRowFiltering = DefaultableBoolean.False;

            // Tool Strip Buttons
            createOrderItem = ToolStrip.Items.Add("Create Purchase Order", Properties.Resources.purchaseorder);

            // Printing stays disabled until ReportLoaded, because PrintReport reads line items
            // from the last fetched model.
            PrintReportButton.Visible = true;
            PrintReportButton.Enabled = false;
            // Purchase-order creation stays disabled until a loaded report has rows and a specific
            // supplier.
            createOrderItem.Enabled = false;

            // The handler only raises an event, so the enabled checks in
            // ReportGridInitializeLayout and ReportLoaded are what keep it from firing without a
            // usable model.
            createOrderItem.Click += new EventHandler(createOrderItem_Click);
        }

        /// <summary>
        /// Call this constructor when the form is launched from the planner form.
        /// </summary>
        /// <param name="warehouseId">The warehouse Id passed from the planner form.</param>
        /// <param name="supplierId">The supplier Id passed from the planner form.</param>
        public PurchasingPlannerForm(int warehouseId, int supplierId)
            : this()
        {
            // The ids are only stored here; TryLoadWarehouses and the supplier loaders apply them
            // once the combos have data.
            this.warehouseId = warehouseId;
            this.supplierId = supplierId;
        } 

        #endregion

        #region Event Handlers

        /// <summary>
        /// Publishes the last fetched model so a subscriber can build the purchase order from it.
        /// </summary>
        private void createOrderItem_Click(object sender, EventArgs e)
        {
            // The form passes itself as sender together with the model, whose line items are the
            // collection GetReportData returned for the grid.
            Core.Events.EventBroker.FireEvent(Core.Events.EventType.PurchasePlannerCreateOrder, new EventParameter(this, model));
        }


        #region Form Load Functions

        /// <summary>
        /// Runs when the form loads, after both constructors have finished, so warehouseId and
        /// supplierId are already set when the warehouse load reads them.
        /// </summary>
        private void PurchasingPlannerForm_Load(object sender, EventArgs e)
        {
            // Warehouses load first; selecting one fires the warehouse change handler, which loads
            // suppliers and routes.
            ClientProxy.TryCatch(TryLoadWarehouses, this.Cursor, "Error loading warehouses");
            // Only categories load here; groups load once a category is chosen, and products once
            // a group is chosen.
            ClientProxy.TryCatch(TryLoadProductCategories, this.Cursor, "Error loading product groups");
            // The company default is raised to at least 1 to match the control's minimum of 1,
            // since a NumericUpDown rejects values below its Minimum.
            numOcsWeeks.Value = Math.Max(Security.Company.DefaultPurchasingPlannerWeeks, 1);
        }

        /// <summary>
        /// Runs inside ClientProxy.TryCatch from the Load handler, so a failed load is reported
        /// with the given message.
        /// </summary>
        private void TryLoadWarehouses()
        {
            cmbWarehouse.Load(false);
            // A default warehouse is selected first, then replaced by the warehouse passed in from
            // the planner form if there is one.
            cmbWarehouse.SelectSingleRecord();
            // A nonzero id replaces the default selection, which can raise
            // cmbWarehouse_ValueChanged a second time and reload suppliers and routes for the
            // passed warehouse.
            if (warehouseId != 0)
            {
                this.cmbWarehouse.Value = warehouseId;
            }
        }

        private void TryLoadSuppliers()
        {
            // Report type 1 uses this supplier list; the only difference from TryLoadAllSuppliers
            // is the last argument.
            cmbSupplier.Load(cmbWarehouse.WarehouseId, 0, false, false, false);
            // Re-enables the combo that cmbWarehouse_ValueChanged disabled before the reload.
            this.cmbSupplier.Enabled = true;

            // A supplier passed in from the planner form is reselected every time suppliers are
            // reloaded, including after a warehouse or report-type change.
            if (supplierId != 0)
            {
                this.cmbSupplier.Value = supplierId;
            }
        }

        /// <summary>
        /// If the load changes the selection, productCategoryCombo_ValueChanged runs and clears the
        /// group and product filters.
        /// </summary>
        private void TryLoadProductCategories()
        {
            productCategoryCombo.Load(false, true);
        }

        private void TryLoadProductGroups()
        {
            // Groups are limited to the selected category, with an "All" entry added and inactive
            // groups left out.
            LookupComboLoadParams loadParams = new LookupComboLoadParams()
            {
                IncludeInactive = false,
                IncludeAll = true,
                ProductCategoryId = productCategoryCombo.IntValue
            };

            this.productGroupCombo.LoadCombo(loadParams);
            // If this changes the selection, productGroupCombo_ValueChanged runs and loads the
            // products for the selected group.
            this.productGroupCombo.SelectSingleRecord();

            // Enabled only after a successful load, so a failure inside TryCatch leaves the group
            // combo disabled as the category handler left it.
            this.productGroupCombo.Enabled = true;
        }

        private void TryLoadProducts()
        {
            // Products are limited to the selected group, with an "All" entry added and inactive
            // products left out.
            LookupComboLoadParams loadParams = new LookupComboLoadParams()
            {
                ProductGroupId = productGroupCombo.IntValue,
                IncludeAll = true,
                IncludeInactive = false
            };

            this.productCombo.LoadCombo(loadParams);
            // Enabled only after the load, matching how the group handler disabled it before
            // calling this.
            this.productCombo.Enabled = true;
        } 

        #endregion

        #region Axapta Item Filters

        /// <summary>
        /// Resets the dependent filters first, then reloads groups only for a real category,
        /// keeping the category, group and product chain consistent.
        /// </summary>
        private void productCategoryCombo_ValueChanged(object sender, EventArgs e)
        {
            // Changing the category disables and clears the group and product filters so a group
            // or product from another category can't stay selected.
            this.productGroupCombo.Enabled = false;
            this.productCombo.Enabled = false;

            // Clear Selections
            productCombo.SelectedItem = null;
            productGroupCombo.SelectedItem = null;

            // Product Category was changed, so get all groups with the selected product category.
            if (this.productCategoryCombo.SelectedItem != null && this.productCategoryCombo.IntValue != 0)
            {
                // Runs only for a selected category with a nonzero id; otherwise the group and
                // product combos stay disabled and cleared.
                ClientProxy.TryCatch(TryLoadProductGroups, this.Cursor, "Error loading product groups");
            }
        }

        /// <summary>
        /// Same pattern one level down: clear the product, then reload products only for a real
        /// group.
        /// </summary>
        private void productGroupCombo_ValueChanged(object sender, EventArgs e)
        {
            // Changing the group clears the product filter so a product from another group can't
            // stay selected.
            this.productCombo.Enabled = false;

            // Clear Selections
            productCombo.SelectedItem = null;
            // Product Group was changed, so get all products in the selected product group.
            if (this.productGroupCombo.SelectedItem != null && this.productGroupCombo.IntValue != 0)
            {
                // A cleared group or one with id zero leaves the product combo disabled and empty.
                ClientProxy.TryCatch(TryLoadProducts, this.Cursor, "Error loading products");
            }
        }

        /// <summary>
        /// Loads the supplier list used by report types other than 1; the only difference from
        /// TryLoadSuppliers is the last argument.
        /// </summary>
        private void TryLoadAllSuppliers()
        {
            // Uses the current warehouse, so the warehouse must be selected before this runs.
            cmbSupplier.Load(cmbWarehouse.WarehouseId, 0, false, false, true);
            this.cmbSupplier.Enabled = true;

            // Reselects the passed-in supplier after each reload, the same way TryLoadSuppliers
            // does.
            if (supplierId != 0)
            {
                this.cmbSupplier.Value = supplierId;
            }
        } 

        #endregion

        /// <summary>
        /// A cleared warehouse changes nothing, so the supplier and route combos keep their
        /// previous lists.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                // The supplier combo stays disabled until the supplier list for the new warehouse
                // has loaded.
                this.cmbSupplier.Enabled = false;

                // The supplier list depends on the report type, so it is reloaded whenever the
                // warehouse changes.
                if ((int)optReportType.Value == 1)
                {
                    ClientProxy.TryCatch(TryLoadSuppliers, this.Cursor, "Error loading suppliers");
                }
                else
                {
                    ClientProxy.TryCatch(TryLoadAllSuppliers, this.Cursor, "Error loading suppliers");
                }

                // Routes reload on every warehouse change, whatever the report type.
                LoadRoutes(cmbWarehouse.WarehouseId);
            }
        }
        private void LoadRoutes(int warehouseId)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                // Routes are limited to the selected warehouse and its region.
                cmbRoute.LoadFromRegionWarehouse(cmbWarehouse.RegionId, cmbWarehouse.WarehouseId, false, true, false);
                // The route combo is enabled only after the load call inside the operation has
                // returned.
                cmbRoute.Enabled = true;
            }, this.Cursor, "Error loading routes");
        }
        /// <summary>
        /// Sets both delivery dates from the chosen supplier's schedule and toggles criteria
        /// validity, which the base report form presumably uses to allow a run.
        /// </summary>
        private void cmbSupplier_ValueChanged(object sender, EventArgs e)
        {
            if (cmbSupplier.SelectedItem != null)
            {
                // The first and next delivery dates come from the supplier's schedule, counted
                // from the security schedule start date.
                DeliverySchedule schedule = new DeliverySchedule(Security.ScheduleStartDate, cmbSupplier.DeliverySchedule);
                dtpDeliveryDate.Date = schedule.FirstDeliveryDate;
                dtpNextDeliveryDate.Date = schedule.NextDeliveryDate;
                // A next delivery falling today is pushed out a week, so the next-delivery date is
                // never today.
                if (dtpNextDeliveryDate.Date == DateTime.Today)
                {
                    // For example, if the schedule gives today as the next delivery, it moves to
                    // the same weekday one week later; the first delivery date stays as computed.
                    dtpNextDeliveryDate.Date = DateTime.Today.AddDays(7);
                }

                // Any selected supplier makes the criteria valid; clearing the supplier makes them
                // invalid again.
                this.SetCriteriaValid(true);

                // The report runs on its own only when the form was opened with both a warehouse
                // and a supplier; otherwise the user has to run it.
                if (warehouseId != 0 && supplierId != 0)
                {
                    // Supplier reloads reselect the passed-in supplier, so a warehouse or
                    // report-type change that changes the selection can run the report again.
                    LoadReport();
                }
            }
            else
            {
                // Clearing the supplier leaves the dates as they were and only marks the criteria
                // invalid.
                this.SetCriteriaValid(false);
            }

        }

        /// <summary>
        /// Stores the report type used for this fetch so the grid layout and printout follow the
        /// data actually returned, even if the option set changes before the next run.
        /// </summary>
        protected override object GetReportData()
        {
            reportOption = (int)optReportType.Value;
            // The model is kept for printing and for the purchase-order event, so both always use
            // the most recent fetch rather than the current filter values.
            model = ClientProxy.Instance.GetPurchasingPlanner(new GetPurchasingPlannerRequest()
                {
                    WarehouseId = cmbWarehouse.WarehouseId,
                    SupplierId = cmbSupplier.SupplierId,
                    DeliveryDate = dtpDeliveryDate.Date,
                    NextDeliveryDate = dtpNextDeliveryDate.Date,
                    OcsWeeks = (int)numOcsWeeks.Value,
                    ReportType = (int)optReportType.Value,
                    RouteId = cmbRoute.RouteId,
                    Eaches = chkPackageUnitsView.Checked,
                    ProductCategoryId = productCategoryCombo.ProductCategoryId,
                    ProductGroupId = productGroupCombo.ProductGroupId,
                    ProductId = productCombo.ProductId,
                    ReportOption = reportOption,
                    UseWarehousePar = chkUseWarehousePar.Checked,
                    UseRequisitions = chkUseRequisitions.Checked
                });
                
            // Only the line items are returned for binding; the whole model stays in the field for
            // the layout, the enabled checks, printing and the event.
            return model.LineItems;
        }

        /// <summary>
        /// Configures the single band after data binds: fixed identifying columns, captions,
        /// formats, column visibility for the stored report type, totals, sizing and the
        /// purchase-order button.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The view is single-band, so band 0 holds every column.
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];
            // Three header lines fit the longest renamed captions, which are split into up to
            // three lines with "\n".
            band.ColHeaderLines = 3;

            // ID columns are hidden before the loop, yet the loop below still gives every column,
            // hidden or not, a pin button.
            GridHelper.HideIDColumns(e.Layout);
            e.Layout.UseFixedHeaders = true;
            // Each header gets a pin button, so the user can fix further columns beyond the three
            // fixed here.
            foreach (UltraGridColumn column in band.Columns)
            {
                column.Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            }
            // These identifying columns stay fixed so they remain visible while the wide quantity
            // columns scroll.
            band.Columns["Number"].Header.Fixed = true;
            band.Columns["SupplierProductCode"].Header.Fixed = true;
            band.Columns["Product"].Header.Fixed = true;

            // General formatting runs before the renames and per-column formats below, so those
            // later calls take precedence for their columns.
            GridHelper.FormatGridColumns(this.reportGrid);

            GridHelper.RenameColumn(band, "SupplierProductCode", "Supplier\nProduct #");
            GridHelper.RenameColumn(band, "Package",             "Default\nPackage");
            GridHelper.RenameColumn(band, "PackagesOnHand",      "Packs\nOn Hand");
            GridHelper.RenameColumn(band, "UnitsOnHand",         "Units\nOn Hand");
            GridHelper.RenameColumn(band, "PackagesAtDelivery",  "Packs\nOn Hand\nat Delivery");
            GridHelper.RenameColumn(band, "UnitsAtDelivery",     "Units\nOn Hand\nat Delivery");
            GridHelper.RenameColumn(band, "ExpectedOCSSales",    "Expected\nOCS\nSales Units");
            GridHelper.RenameColumn(band, "ExpectedVendingSales", "Expected\nVending\nSales Units");
            GridHelper.RenameColumn(band, "ExpectedMarketSales", "Expected\nMarket\nSales Units");
            GridHelper.RenameColumn(band, "SafetyStock",         "Safety\nUnits");
            GridHelper.RenameColumn(band, "PackageOrderQty",     "Package\nOrder\nQty");

            // This pattern shows whole numbers with thousands separators; for example, 1234567 is
            // shown as 1,234,567.
            GridHelper.FormatColumn(band, "ExpectedOCSSales", "###,###,##0");
            GridHelper.FormatColumn(band, "ExpectedVendingSales", "D");
            GridHelper.FormatColumn(band, "ExpectedMarketSales", "###,###,##0");
            GridHelper.FormatColumn(band, "SafetyStock", "###,###,##0");

            // Report type 1 shows package-based planning columns; any other type shows supplier,
            // run-out date and plain quantity columns instead, and each branch hides the other
            // branch's columns.
            if (reportOption == 1)
            {
                // Shows or hides units on hand.
                if (chkPackageUnitsView.Checked == false)
                {
                    // With the units view off, only package quantities show; for example, on-hand
                    // stock appears in packs and the units columns are hidden.
                    GridHelper.HideColumnIfExists(band, "UnitsOnHand");
                    GridHelper.HideColumnIfExists(band, "UnitsAtDelivery");
                }
                else
                {
                    GridHelper.ShowColumnIfExists(band, "UnitsOnHand");
                    GridHelper.ShowColumnIfExists(band, "UnitsAtDelivery");
                }

                // These captions apply only in type 1, where the weekly average and days columns
                // are visible.
                GridHelper.RenameColumn(band, "OcsWeeklyAverageSales",        "OCS Avg\nWeekly\nSales");
                GridHelper.RenameColumn(band, "VendingWeeklyAverageSales",    "Vending Avg\nWeekly\nSales");
                GridHelper.RenameColumn(band, "MarketWeeklyAverageSales",     "Market Avg\nWeekly\nSales");
                GridHelper.RenameColumn(band, "TotalAvgWeeklySales",          "Total\nAvg Weekly\nSales");
                GridHelper.RenameColumn(band, "SafetyDays",                   "Safety\nDays");
                GridHelper.RenameColumn(band, "DaysOnHandAtDelivery",         "Days\nOn Hand\nAt Delivery");
                GridHelper.RenameColumn(band, "OCSFillRate",                  "OCS\nProduct\nFill Rate");
                GridHelper.RenameColumn(band, "PacksOnOpenSO",                "Packs\nOn Open\nSales Order");
                GridHelper.RenameColumn(band, "PacksOnOpenPO",                "Packs\nOn Open\nPurchase Order");
                GridHelper.RenameColumn(band, "OrderingMultiple",             "Ordering\nMultiple");
                GridHelper.RenameColumn(band, "DaysOnHand",                   "Days\nOn Hand");

                // Right alignment lines fill-rate values up with the numeric columns around them.
                GridHelper.HorizAlignColumn(band, "OCSFillRate", "Right");

                // Hides the type-2 columns, which matters when the grid keeps column settings from
                // an earlier type-2 run.
                GridHelper.HideColumnIfExists(band, "SupplierName");
                GridHelper.HideColumnIfExists(band, "RunOutDate");
                GridHelper.HideColumnIfExists(band, "NextDeliveryDate");
                GridHelper.HideColumnIfExists(band, "OrderQty");
                GridHelper.HideColumnIfExists(band, "QtyOnHand");

                GridHelper.ShowColumnIfExists(band, "SafetyDays");
                GridHelper.ShowColumnIfExists(band, "PackagesOnHand");
                GridHelper.ShowColumnIfExists(band, "PackagesAtDelivery");
                GridHelper.ShowColumnIfExists(band, "PackageOrderQty");
                GridHelper.ShowColumnIfExists(band, "OcsWeeklyAverageSales");
                GridHelper.ShowColumnIfExists(band, "VendingWeeklyAverageSales");
                GridHelper.ShowColumnIfExists(band, "MarketWeeklyAverageSales");
            }
            else
            {
                // The type-2 captions are set only in this branch, since type 1 hides these
                // columns.
                GridHelper.RenameColumn(band, "SupplierName", "Supplier\nName");
                GridHelper.RenameColumn(band, "RunOutDate", "Run Out\nDate");
                GridHelper.RenameColumn(band, "NextDeliveryDate", "Next\nDelivery\nDate");
                GridHelper.RenameColumn(band, "OrderQty", "Order\nQty");
                GridHelper.RenameColumn(band, "QtyOnHand", "Qty\nOn Hand");


                // Type 2 hides every package and weekly-average column along with both units
                // columns, because the units view is forced off for this type.
                GridHelper.HideColumnIfExists(band, "SafetyDays");
                GridHelper.HideColumnIfExists(band, "PackagesOnHand");
                GridHelper.HideColumnIfExists(band, "PackagesAtDelivery");
                GridHelper.HideColumnIfExists(band, "PackageOrderQty");
                GridHelper.HideColumnIfExists(band, "OcsWeeklyAverageSales");
                GridHelper.HideColumnIfExists(band, "VendingWeeklyAverageSales");
                GridHelper.HideColumnIfExists(band, "UnitsOnHand");
                GridHelper.HideColumnIfExists(band, "UnitsAtDelivery");
                GridHelper.HideColumnIfExists(band, "MarketWeeklyAverageSales");


                // Shown explicitly, because an earlier type-1 layout hid them.
                GridHelper.ShowColumnIfExists(band, "SupplierName");
                GridHelper.ShowColumnIfExists(band, "RunOutDate");
                GridHelper.ShowColumnIfExists(band, "NextDeliveryDate");
                GridHelper.ShowColumnIfExists(band, "OrderQty");
                GridHelper.ShowColumnIfExists(band, "QtyOnHand");
            }

            // Widths are set after visibility, so only the final column set is sized.
            GridHelper.SetColumnFixedWidths(band);

            // Runs after the fixed widths, lifting any maximum width on the product column so long
            // product names can widen it.
            band.Columns["Product"].ResetMaxWidth();
            band.Columns["Number"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["SupplierProductCode"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // Clearing the summaries first keeps totals from being added again each time the
            // layout is initialized.
            band.Summaries.Clear();
            // Totals are added for the current columns, which is why the SafetyDays summary can
            // only be removed after this call.
            GridHelper.ShowGridTotals(this.reportGrid);
            // Safety days are a per-product setting, so their column total is removed after the
            // totals are added.
            if (band.Summaries.Exists("SafetyDays"))
            {
                band.Summaries.Remove(band.Summaries["SafetyDays"]);
            }
            // Sizing runs last, after captions, visibility and totals, so it measures the visible
            // rows with their final headers.
            GridHelper.AutoSizeGrid(reportGrid, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
            
            // Creating a purchase order needs a specific supplier in the returned model; a
            // supplier id of zero keeps the button disabled.
            if (model.SupplierId == 0)
            {
                // ReportLoaded sets this button again from the same supplier test plus a row
                // check.
                createOrderItem.Enabled = false;
            }
            else
            {
                createOrderItem.Enabled = true;
            }
        }

        /// <summary>
        /// Only the two order-quantity columns can be activated, so they are the only editable
        /// cells and every other cell stays read-only.
        /// </summary>
        protected override void ReportGridBeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // For example, a click on a Product cell is canceled, so the cell never becomes active
            // and the designer's EditAndSelectText click action cannot edit it.
            if (e.Cell.Column.Key != "OrderQty" && e.Cell.Column.Key != "PackageOrderQty")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The purchase-order button is enabled only when the grid has rows, while printing is
        /// enabled for any loaded report, empty or not.
        /// </summary>
        protected override void ReportLoaded()
        {
            // For example, supplier 12 with no rows leaves the button disabled, supplier 12 with
            // rows enables it, and supplier id 0 disables it whatever the row count.
            createOrderItem.Enabled = reportGrid.Rows.Count > 0 && model.SupplierId != 0;
            // Set after the fetch, so PrintReport always has a model to read.
            PrintReportButton.Enabled = true;
        }

        /// <summary>
        /// Reads model.LineItems, so it depends on ReportLoaded having enabled the print button
        /// only after a fetch.
        /// </summary>
        protected override void PrintReport()
        {
            // The printout takes the report type captured at fetch time and the filter selections,
            // so its layout matches the grid.
            PurchasingPlannerPrintForm printForm = new PurchasingPlannerPrintForm
                (
                    cmbWarehouse.Text, 
                    cmbSupplier.SupplierName, 
                    dtpDeliveryDate.Date, 
                    dtpNextDeliveryDate.Date, 
                    model.LineItems, 
                    reportOption,
                    cmbRoute.Text,
                    chkPackageUnitsView.Checked,
                    productCategoryCombo.IntValue,
                    productGroupCombo.IntValue,
                    productCombo.IntValue
                );
            // Show opens the print form without blocking, as another child of this form's MDI
            // parent.
            printForm.MdiParent = this.MdiParent;
            printForm.Show();
        } 

        private void reportGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // All grid key handling goes to the shared helper, using the same grid the report
            // binds.
            GridHelper.KeyDown(this.reportGrid, sender, e);
        }
        #endregion

        /// <summary>
        /// Updates the date captions, the units view and the supplier list for the chosen type; the
        /// grid layout changes only on the next fetch, because it reads reportOption.
        /// </summary>
        private void optReportType_ValueChanged(object sender, EventArgs e)
        {
            // Report type 1 plans between two deliveries, so it shows the next-delivery date and
            // allows the units view.
            if ((int)optReportType.Value == 1)
            {
                lblDeliveryDate.Text = "Delivery Date:";
                lblNextDeliveryDate.Visible = true;
                dtpNextDeliveryDate.Visible = true;
                chkPackageUnitsView.Enabled = true;
                // Suppliers reload because the list depends on the report type; the warehouse and
                // routes stay as selected.
                TryLoadSuppliers();
                return;
            }
            // Other report types use a single end date, so the next-delivery date is hidden and
            // the units view is forced off, because only type 1 shows unit columns.
            lblDeliveryDate.Text = "Report To:";
            lblNextDeliveryDate.Visible = false;
            dtpNextDeliveryDate.Visible = false;
            // Unchecking here means the next request sends Eaches as false for any type other than
            // 1.
            chkPackageUnitsView.Checked = false;
            chkPackageUnitsView.Enabled = false;
            TryLoadAllSuppliers();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when disposing is true; the base
            // call runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer-generated setup: it turns on row filtering and sets an OutlookGroupBy band
        /// style, which the constructor then replaces. It also wires the ValueChanged, KeyDown and
        /// Load handlers, makes report type value 1 the checked option and sets the weeks minimum
        /// and starting value to 1.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchasingPlannerForm));
            this.cmbSupplier = new Cytatra.VendSys.UserControls.SupplierComboBox();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.lblDeliveryDate = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDeliveryDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.dtpNextDeliveryDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblNextDeliveryDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblOcsWeeks = new Infragistics.Win.Misc.UltraLabel();
            this.numOcsWeeks = new System.Windows.Forms.NumericUpDown();
            this.optReportType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.lblRoute = new System.Windows.Forms.Label();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblProductCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblProduct = new Infragistics.Win.Misc.UltraLabel();
            this.chkPackageUnitsView = new System.Windows.Forms.CheckBox();
            this.productCombo = new Cytatra.VendSys.UserControls.ProductComboBox();
            this.productGroupCombo = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
            this.productCategoryCombo = new Cytatra.VendSys.UserControls.ProductCategoryComboEditor();
            this.chkUseWarehousePar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseRequisitions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNextDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOcsWeeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optReportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGroupCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCategoryCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseWarehousePar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRequisitions)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkUseRequisitions);
            this.topPanel.Controls.Add(this.chkUseWarehousePar);
            this.topPanel.Controls.Add(this.productCategoryCombo);
            this.topPanel.Controls.Add(this.productGroupCombo);
            this.topPanel.Controls.Add(this.productCombo);
            this.topPanel.Controls.Add(this.chkPackageUnitsView);
            this.topPanel.Controls.Add(this.lblProduct);
            this.topPanel.Controls.Add(this.lblProductGroup);
            this.topPanel.Controls.Add(this.lblProductCategory);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.optReportType);
            this.topPanel.Controls.Add(this.numOcsWeeks);
            this.topPanel.Controls.Add(this.lblOcsWeeks);
            this.topPanel.Controls.Add(this.dtpNextDeliveryDate);
            this.topPanel.Controls.Add(this.lblNextDeliveryDate);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.dtpDeliveryDate);
            this.topPanel.Controls.Add(this.cmbSupplier);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.lblSupplier);
            this.topPanel.Controls.Add(this.lblDeliveryDate);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblDeliveryDate, 0);
            this.topPanel.Controls.SetChildIndex(this.lblSupplier, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbSupplier, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpDeliveryDate, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblNextDeliveryDate, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpNextDeliveryDate, 0);
            this.topPanel.Controls.SetChildIndex(this.lblOcsWeeks, 0);
            this.topPanel.Controls.SetChildIndex(this.numOcsWeeks, 0);
            this.topPanel.Controls.SetChildIndex(this.optReportType, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProductGroup, 0);
            this.topPanel.Controls.SetChildIndex(this.lblProduct, 0);
            this.topPanel.Controls.SetChildIndex(this.chkPackageUnitsView, 0);
            this.topPanel.Controls.SetChildIndex(this.productCombo, 0);
            this.topPanel.Controls.SetChildIndex(this.productGroupCombo, 0);
            this.topPanel.Controls.SetChildIndex(this.productCategoryCombo, 0);
            this.topPanel.Controls.SetChildIndex(this.chkUseWarehousePar, 0);
            this.topPanel.Controls.SetChildIndex(this.chkUseRequisitions, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance16;
            this.reportGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            resources.ApplyResources(appearance22, "appearance22");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.reportGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.reportGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            this.reportGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportGrid_KeyDown);
            // 
            // reportViewer
            // 
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // cmbSupplier
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.Appearance = appearance12;
            this.cmbSupplier.BackColor = System.Drawing.Color.White;
            this.cmbSupplier.IntValue = 0;
            this.cmbSupplier.Item = null;
            this.cmbSupplier.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSupplier, "cmbSupplier");
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.ValueChanged += new System.EventHandler(this.cmbSupplier_ValueChanged);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblWarehouse.Appearance = appearance13;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblSupplier
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblSupplier.Appearance = appearance14;
            resources.ApplyResources(this.lblSupplier, "lblSupplier");
            this.lblSupplier.Name = "lblSupplier";
            // 
            // lblDeliveryDate
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblDeliveryDate.Appearance = appearance15;
            resources.ApplyResources(this.lblDeliveryDate, "lblDeliveryDate");
            this.lblDeliveryDate.Name = "lblDeliveryDate";
            // 
            // dtpDeliveryDate
            // 
            resources.ApplyResources(this.dtpDeliveryDate, "dtpDeliveryDate");
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            // 
            // dtpNextDeliveryDate
            // 
            resources.ApplyResources(this.dtpNextDeliveryDate, "dtpNextDeliveryDate");
            this.dtpNextDeliveryDate.Name = "dtpNextDeliveryDate";
            // 
            // lblNextDeliveryDate
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblNextDeliveryDate.Appearance = appearance10;
            resources.ApplyResources(this.lblNextDeliveryDate, "lblNextDeliveryDate");
            this.lblNextDeliveryDate.Name = "lblNextDeliveryDate";
            // 
            // lblOcsWeeks
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblOcsWeeks.Appearance = appearance9;
            resources.ApplyResources(this.lblOcsWeeks, "lblOcsWeeks");
            this.lblOcsWeeks.Name = "lblOcsWeeks";
            // 
            // numOcsWeeks
            // 
            resources.ApplyResources(this.numOcsWeeks, "numOcsWeeks");
            this.numOcsWeeks.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numOcsWeeks.Name = "numOcsWeeks";
            this.numOcsWeeks.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // optReportType
            // 
            this.optReportType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optReportType.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 2;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.optReportType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optReportType.ItemSpacingVertical = 6;
            resources.ApplyResources(this.optReportType, "optReportType");
            this.optReportType.Name = "optReportType";
            this.optReportType.ValueChanged += new System.EventHandler(this.optReportType_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance11;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            // 
            // lblRoute
            // 
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // cmbWarehouse
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance8;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblProductCategory
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblProductCategory.Appearance = appearance7;
            resources.ApplyResources(this.lblProductCategory, "lblProductCategory");
            this.lblProductCategory.Name = "lblProductCategory";
            // 
            // lblProductGroup
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblProductGroup.Appearance = appearance6;
            resources.ApplyResources(this.lblProductGroup, "lblProductGroup");
            this.lblProductGroup.Name = "lblProductGroup";
            // 
            // lblProduct
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblProduct.Appearance = appearance5;
            resources.ApplyResources(this.lblProduct, "lblProduct");
            this.lblProduct.Name = "lblProduct";
            // 
            // chkPackageUnitsView
            // 
            resources.ApplyResources(this.chkPackageUnitsView, "chkPackageUnitsView");
            this.chkPackageUnitsView.Name = "chkPackageUnitsView";
            this.chkPackageUnitsView.UseVisualStyleBackColor = true;
            // 
            // productCombo
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.productCombo.Appearance = appearance4;
            this.productCombo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.productCombo, "productCombo");
            this.productCombo.IntValue = 0;
            this.productCombo.Item = null;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.productCombo.ItemAppearance = appearance3;
            this.productCombo.LoadOnDemand = false;
            this.productCombo.Name = "productCombo";
            // 
            // productGroupCombo
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.productGroupCombo.Appearance = appearance2;
            this.productGroupCombo.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.productGroupCombo, "productGroupCombo");
            this.productGroupCombo.IntValue = 0;
            this.productGroupCombo.Item = null;
            this.productGroupCombo.LoadOnDemand = false;
            this.productGroupCombo.Name = "productGroupCombo";
            this.productGroupCombo.ValueChanged += new System.EventHandler(this.productGroupCombo_ValueChanged);
            // 
            // productCategoryCombo
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.productCategoryCombo.Appearance = appearance1;
            this.productCategoryCombo.BackColor = System.Drawing.Color.White;
            this.productCategoryCombo.IntValue = 0;
            this.productCategoryCombo.Item = null;
            this.productCategoryCombo.LoadOnDemand = false;
            resources.ApplyResources(this.productCategoryCombo, "productCategoryCombo");
            this.productCategoryCombo.Name = "productCategoryCombo";
            this.productCategoryCombo.ValueChanged += new System.EventHandler(this.productCategoryCombo_ValueChanged);
            // 
            // chkUseWarehousePar
            // 
            resources.ApplyResources(this.chkUseWarehousePar, "chkUseWarehousePar");
            this.chkUseWarehousePar.Name = "chkUseWarehousePar";
            // 
            // chkUseRequisitions
            // 
            resources.ApplyResources(this.chkUseRequisitions, "chkUseRequisitions");
            this.chkUseRequisitions.Name = "chkUseRequisitions";
            // 
            // PurchasingPlannerForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "PurchasingPlannerForm";
            this.Load += new System.EventHandler(this.PurchasingPlannerForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNextDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOcsWeeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optReportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productGroupCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCategoryCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseWarehousePar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRequisitions)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
