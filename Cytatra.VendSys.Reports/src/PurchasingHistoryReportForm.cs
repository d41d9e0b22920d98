/*
 * Collects purchasing history filters, fetches the report through ClientProxy and shows it in the
 * base form's grid. The combos cascade: a region change loads warehouses, a warehouse change loads
 * suppliers, a category change reloads groups and a group change reloads products. Report
 * generation is allowed only while region, warehouse and supplier all have a selection.
 * GetReportData stores the returned data and the detail flags it used in fields, and both print
 * buttons pass those stored values to their print forms. The Load handler must run before
 * GetReportData, because it creates the print buttons that GetReportData enables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.UserControls;
using Cytatra.QuameZo.Core;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Purchasing History report form class
    /// </summary>
    public partial class PurchasingHistoryReportForm : BaseReportForm
    {
        /// <summary>
        /// Creates the form and displays the report as a grid
        /// </summary>
        public PurchasingHistoryReportForm()
        {
            InitializeComponent();
            // Selects the grid display type from BaseReportForm; ReportGridInitializeLayout below
            // hides, renames and sizes that grid's columns.
            ReportType = BaseReportForm.ReportDisplayType.Grid;
        }

        /// <summary>
        /// Adds the print button to the tool strip menu
        /// </summary>
        private void PurchasingHistoryReportForm_Load(object sender, EventArgs e)
        {
            // The print buttons are added to the tool strip here rather than in the designer and
            // start disabled; GetReportData enables them only once data has been returned, so they
            // can't print before the first run.
            printButton = ToolStrip.Items.Add("Print");
            printButton.Alignment = ToolStripItemAlignment.Right;
            printButton.Enabled = false;
            printButton.Click += new EventHandler(this.printButton_Click);

            printGLReportButton = ToolStrip.Items.Add("Print GL Report");
            printGLReportButton.Alignment = ToolStripItemAlignment.Right;
            printGLReportButton.Enabled = false;
            printGLReportButton.Click += new EventHandler(this.printGLReportButton_Click);

            // Each loader runs through ClientProxy.TryCatch with the form's Cursor and its own
            // error string, so a failure is reported with a message naming the list that failed.
            ClientProxy.TryCatch(TryLoadRegions, Cursor, Strings.ErrorLoadingRegions);

            ClientProxy.TryCatch(TryLoadBrands, Cursor, Strings.ErrorLoadingBrands);
            ClientProxy.TryCatch(TryLoadParentBrands, Cursor, Strings.ErrorLoadingBrands);
            // Order matters: groups are loaded using the category combo's current
            // ProductCategoryId, and products using the group combo's ProductGroupId, so
            // categories must be loaded before groups and groups before products.
            ClientProxy.TryCatch(TryLoadCategories, Cursor, Strings.ErrorLoadingProductCategories);
            ClientProxy.TryCatch(TryLoadingGroups, Cursor, Strings.ErrorLoadingProductGroups);
            ClientProxy.TryCatch(TryLoadProducts, Cursor, Strings.ErrorLoadingProducts);

            // Restores the date range last written by GetReportData; each bound is restored only
            // if the cache holds it, otherwise the editor keeps its own default.
            if (DataCache.Contains(DataCache.CacheValue.ReportFromDate))
            {
                dtpDateRange.FromDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportFromDate);
            }

            if (DataCache.Contains(DataCache.CacheValue.ReportToDate))
            {
                dtpDateRange.ToDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportToDate);
            }
        }

        private void printGLReportButton_Click(object sender, EventArgs e)
        {
            // Reads the current filter values for the GL print form; the cutoff is passed as null
            // whenever the unpaid cutoff editor holds no valid date.
            var from = this.dtpDateRange.FromDate;
            var to = this.dtpDateRange.ToDate;
            var regionId = this.cmbRegion.RegionId;
            var warehouse = this.cmbWarehouse.WarehouseId;
            var supplierId = (int) this.cmbSupplier.Value;
            // This is the product detail flag stored by the last GetReportData call, not the
            // checkbox's current state.
            var showPurchase = this.showPurchase;
            var paidOptions = (int) this.optPaidOption.Value;
            var cutoff = this.dtpUnpaidCutoffDate.IsDateValid ? this.dtpUnpaidCutoffDate.Date : (DateTime?)null;

            // Sharing this form's MdiParent opens the GL print form inside the same MDI container.
            var form = new PurchasingHistoryGlPrintReportForm(from, to, regionId, warehouse, supplierId, showPurchase, paidOptions, cutoff)
                           {
                               MdiParent = this.MdiParent,
                           };

            form.Show();
        }

        /// <summary>
        /// Loads and assigns region combo data
        /// </summary>
        private void TryLoadRegions()
        {
            cmbRegion.Load(false, true);
        }

        /// <summary>
        /// Loads and assigns brand combo data
        /// </summary>
        private void TryLoadBrands()
        {
            // Brand and parent brand are both filled from the same GetBrands call; each then picks
            // its single record or the 'all' entry.
            cmbBrand.DataSource = ClientProxy.Instance.GetBrands(false, true);
            cmbBrand.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// Loads and assigns brand combo data
        /// </summary>
        private void TryLoadParentBrands()
        {
            cmbParentBrand.DataSource = ClientProxy.Instance.GetBrands(false, true);
            cmbParentBrand.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// Loads and assigns category combo
        /// </summary>
        private void TryLoadCategories()
        {
            cmbProductCategory.Load(false, true);
            cmbProductCategory.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// Loads and assigns group combo base on product category
        /// </summary>
        private void TryLoadingGroups()
        {
            // Groups are filtered by the selected category; cmbProductCategory_ValueChanged calls
            // this again whenever the category changes.
            cmbProductGroup.Load(false, true, cmbProductCategory.ProductCategoryId);
            cmbProductGroup.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// Loads and assigns supplier product combo base on product category and product group
        /// </summary>
        private void TryLoadProducts()
        {
            // Products are filtered by the selected group; cmbProductGroup_ValueChanged calls this
            // again whenever the group changes.
            cmbProduct.LoadProductsByProductGroup(cmbProductGroup.ProductGroupId, true);
            cmbProduct.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// Gets the report data for PurchasingHistory report
        /// </summary>
        /// <returns>Returns the report data</returns>
        protected override object GetReportData()
        {
            // Sends every filter to the service; brand and parent brand are sent as 0 when nothing
            // is selected, and the unpaid cutoff as null when its editor has no valid date.
            this.reportData = ClientProxy.Instance.GetPurchasingHistoryReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, (int)cmbSupplier.Value, dtpDateRange.FromDate, dtpDateRange.ToDate,
                                                                              chkShowProductDetail.Checked, chkShowInvoiceDetail.Checked,
                                                                              (cmbBrand.SelectedItem != null ? (int)cmbBrand.Value : 0),//brandId
                                                                              cmbProduct.ProductId,
                                                                              cmbProductCategory.ProductCategoryId,
                                                                              cmbProductGroup.ProductGroupId,
                                                                              (cmbParentBrand.SelectedItem != null ? (int)cmbParentBrand.Value : 0), // parent brand id
                                                                              (int)optPaidOption.Value,
                                                                              dtpUnpaidCutoffDate.IsDateValid?(DateTime?)dtpUnpaidCutoffDate.Date:null,
                                                                              chkShowGlAccountDetail.Checked);

            // Stores the detail flags used for this run so the print buttons and print forms match
            // the data actually fetched, even if the checkboxes change later.
            this.showInvoice = chkShowInvoiceDetail.Checked;
            this.showPurchase = chkShowProductDetail.Checked;
            this.showGLAccounts = chkShowGlAccountDetail.Checked;
            // Print needs data and at least one of invoice or product detail; GL print needs data
            // with both invoice and GL detail. Example: invoice checked, product and GL unchecked
            // gives Print enabled and GL print disabled.
            this.printButton.Enabled = (this.reportData != null) && ( (chkShowInvoiceDetail.Checked || chkShowProductDetail.Checked) );
            this.printGLReportButton.Enabled = (this.reportData != null) && (this.showInvoice && this.showGLAccounts);


            //Store the from and to dates into the cache - the DateRakngeEditor uses the values. 
            DataCache.Set(DataCache.CacheValue.ReportFromDate, dtpDateRange.FromDate);
            DataCache.Set(DataCache.CacheValue.ReportToDate, dtpDateRange.ToDate);

            // The same object is kept in reportData for printButton_Click.
            return this.reportData;
        }

        /// <summary>
        /// Functionality to initial-ize the report layout
        /// </summary>
        /// <param name="e">Initial-ize layout event arguments</param>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            // The shared helpers format and align every column first; the per-column settings
            // below then override them.
            GridHelper.FormatGridColumns(this.reportGrid, false);
            GridHelper.FormatGridAlignment(this.reportGrid);
            // Only the first band is configured, so all the column keys below are expected in that
            // band.
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeaderLines = 2;

            // Visibility follows the checkboxes as they are at the moment the layout is built.
            band.Columns["Trans#"].Hidden             = !chkShowInvoiceDetail.Checked;
            band.Columns["Type"].Hidden               = !chkShowInvoiceDetail.Checked;
            band.Columns["TransferDate"].Hidden       = !chkShowInvoiceDetail.Checked;
            band.Columns["Category"].Hidden           = !chkShowProductDetail.Checked;
            band.Columns["ProductGroup"].Hidden       = !chkShowProductDetail.Checked;
            band.Columns["Product#"].Hidden           = !chkShowProductDetail.Checked;
            band.Columns["ProductDescription"].Hidden = !chkShowProductDetail.Checked;
            // Price stays visible if either detail option is on; it's hidden only when both are
            // unchecked.
            band.Columns["Price"].Hidden              = !chkShowProductDetail.Checked && !chkShowInvoiceDetail.Checked;
            
            // Differences from the last invoice need both invoice and product detail, so clearing
            // either checkbox hides these two columns.
            band.Columns["DiffFromLastInvoice"].Hidden      = !chkShowInvoiceDetail.Checked || !chkShowProductDetail.Checked;
            band.Columns["DiffPercentFromLastInvoice"].Hidden = !chkShowInvoiceDetail.Checked || !chkShowProductDetail.Checked;

            band.Columns["Package"].Hidden            = !chkShowProductDetail.Checked;
            band.Columns["SupplierPrice"].Hidden      = !chkShowProductDetail.Checked;
            band.Columns["SupplierPackage"].Hidden    = !chkShowProductDetail.Checked;
            band.Columns["Diff"].Hidden               = !chkShowProductDetail.Checked;

            band.Columns["PaidStatus"].Hidden         = !chkShowInvoiceDetail.Checked;
            band.Columns["PaymentDate"].Hidden        = !chkShowInvoiceDetail.Checked;

            band.Columns["GLAccountNumber"].Hidden = !chkShowGlAccountDetail.Checked;

            // Rename columns headers
            GridHelper.RenameColumnIfExists(band, "TransferDate", "Date");
            GridHelper.RenameColumnIfExists(band, "ProductGroup", "Group");
            GridHelper.RenameColumnIfExists(band, "ProductDescription", "Product");
            // The newline splits the header over two lines, which fits the ColHeaderLines = 2 set
            // above.
            GridHelper.RenameColumnIfExists(band, "TotalPrice", "Total\nPrice");
            GridHelper.RenameColumnIfExists(band, "DiffFromLastInvoice", "Diff\nFrom Last");
            GridHelper.RenameColumnIfExists(band, "DiffPercentFromLastInvoice", "Diff %");

            GridHelper.RenameColumnIfExists(band, "UnitsQty", "Units\nQty");
            GridHelper.RenameColumnIfExists(band, "StandardCost", "Std\nCost");
            GridHelper.RenameColumnIfExists(band, "SupplierPrice", "Supplier\nPrice");
            GridHelper.RenameColumnIfExists(band, "SupplierPackage", "Supplier\nPackage");
            GridHelper.RenameColumnIfExists(band, "PaidStatus", "Paid\nStatus");
            GridHelper.RenameColumnIfExists(band, "PaymentDate", "Payment\nDate");
            GridHelper.RenameColumnIfExists(band, "GLAccountNumber", "GL Account\nNumber");

            // These columns are still found by their original keys after the renames above, so
            // renaming changes only the header caption.
            band.Columns["Supplier"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["TransferDate"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["Trans#"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["Type"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["Invoice#"].AllowRowFiltering = DefaultableBoolean.True;

            band.Columns["Account#"].AllowRowFiltering = DefaultableBoolean.True;

            band.Columns["Category"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["ProductGroup"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["Product#"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["ProductDescription"].AllowRowFiltering = DefaultableBoolean.True;

            band.Columns["DiffFromLastInvoice"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["DiffPercentFromLastInvoice"].AllowRowFiltering = DefaultableBoolean.True;

            band.Columns["Brand"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["Diff"].AllowRowFiltering = DefaultableBoolean.True;

            band.Columns["PaidStatus"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["PaymentDate"].AllowRowFiltering = DefaultableBoolean.True;

            // N4 shows four decimal places for price and difference, N1 one decimal place for the
            // percentage.
            GridHelper.FormatColumn(band, "Price", "N4");
            GridHelper.FormatColumn(band, "DiffFromLastInvoice", "N4");
            GridHelper.FormatColumn(band, "DiffPercentFromLastInvoice", "N1");
            GridHelper.HideDateTimeDropdown(band, "PaymentDate");
            GridHelper.ShowBandTotals(band);
            
            // ShowBandTotals adds band totals; these three are then removed, so the price and
            // difference columns show no total. The Exists checks keep this from failing when a
            // summary wasn't added.
            if (band.Summaries.Exists("Price")) band.Summaries.Remove(band.Summaries["Price"]);
            if (band.Summaries.Exists("DiffFromLastInvoice")) band.Summaries.Remove(band.Summaries["DiffFromLastInvoice"]);
            if (band.Summaries.Exists("DiffPercentFromLastInvoice")) band.Summaries.Remove(band.Summaries["DiffPercentFromLastInvoice"]);

            // Only visible columns get a fixed width from their visible rows; the whole grid is
            // then auto-sized.
            foreach (UltraGridColumn column in band.Columns)
            {
                if (!column.Hidden)
                {
                    GridHelper.SetColumnFixedWidth(band, column.Key, PerformAutoSizeType.VisibleRows, true);
                }
            }
            GridHelper.AutoSizeGrid(this.reportGrid, PerformAutoSizeType.VisibleRows, true);
        }

        /// <summary>
        /// Print report form
        /// </summary>
        /// <param name="sender">The object which firest the events</param>
        /// <param name="e">Event arguments</param>
        private void printButton_Click(object sender, EventArgs e)
        {
            // The print form gets the stored data and detail flags from the last run, with the
            // filter captions taken from the combos' current text.
            PurchasingHistoryPrintReportForm printForm = new PurchasingHistoryPrintReportForm(this.reportData, this.cmbRegion.Text, cmbWarehouse.Text, cmbSupplier.Text, dtpDateRange.FromDateReportString, dtpDateRange.ToDateReportString, showInvoice, showPurchase, cmbBrand.Text, showGLAccounts);
            printForm.MdiParent = this.MdiParent;
            printForm.Show();
        }

        /// <summary>
        /// Loads warehouses depending on values in region combobox
        /// </summary>
        /// <param name="regionId">The ID of the region to load warehouses for</param>
        private void LoadWarehouses(int regionId)
        {
            try
            {
                // The wait cursor is put back in the finally block whether or not loading
                // succeeds.
                Cursor = Cursors.WaitCursor;

                this.cmbWarehouse.Load(regionId, false, false, true);
                // The warehouse combo is re-enabled only after its load succeeds; on failure it
                // stays disabled, as set by cmbRegion_ValueChanged.
                cmbWarehouse.Enabled = true;
                cmbWarehouse.SelectSingleRecordOrAll();
            }
            catch (Exception ex)
            {
                // The error is wrapped and shown to the user, not rethrown, so the region change
                // handler continues.
                ErrorHandler.Display(new ApplicationException("Error loading warehouses", ex));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads suppliers depending on the values in warehouse combobox
        /// </summary>
        private void LoadSuppliers()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Suppliers are filtered by both the selected warehouse and the selected region.
                DataTable suppliers = ClientProxy.Instance.GetSuppliers(cmbWarehouse.WarehouseId, cmbRegion.RegionId, false, false, true);
                // Binds Id as the value, which GetReportData casts to int, and SupplierName as the
                // text that is shown and printed.
                Binder.LoadComboEditor(cmbSupplier, suppliers, "Id", "SupplierName");
                cmbSupplier.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading suppliers", ex));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Event handler for suppliers changing
        /// </summary>
        /// <param name="sender">The connector raising the event</param>
        /// <param name="e">Event arguments</param>
        private void cmbSupplier_ValueChanged(object sender, EventArgs e)
        {
            //disable report button if criteria is not valid
            SetCriteriaValid(cmbRegion.SelectedItem != null && cmbWarehouse.SelectedItem != null && cmbSupplier.SelectedItem != null);
        }

        /// <summary>
        /// Event handler for regions changing
        /// </summary>
        /// <param name="sender">The connector raising the event</param>
        /// <param name="e">Event arguments</param>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // Both downstream combos are disabled first. LoadWarehouses re-enables warehouses on
            // success, and suppliers stay disabled until LoadSuppliers runs.
            cmbSupplier.Enabled = false;
            cmbWarehouse.Enabled = false;
            //Load warehouses should only happen if region is selected
            if (cmbRegion.SelectedItem != null)
            {
                // Criteria are checked again after loading, since the warehouse selection may have
                // changed.
                LoadWarehouses(cmbRegion.RegionId);

                //disable report button if criteria is not valid
                SetCriteriaValid(cmbRegion.SelectedItem != null && cmbWarehouse.SelectedItem != null && cmbSupplier.SelectedItem != null);
            }
            else
            {
                //disable report button if criteria is not valid
                SetCriteriaValid(false);
            }
        }

        private void topPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Updated gids based om category
        /// </summary>
        private void cmbProductCategory_ValueChanged(object sender, EventArgs e)
        {
             // Reloads groups for the new category; if that changes the group value,
             // cmbProductGroup_ValueChanged then reloads the products.
             ClientProxy.TryCatch(TryLoadingGroups, Cursor, Strings.ErrorLoadingProductGroups);
        }

        /// <summary>
        /// Updated products based on group
        /// </summary>
        private void cmbProductGroup_ValueChanged(object sender, EventArgs e)
        {
             ClientProxy.TryCatch(TryLoadProducts, Cursor, Strings.ErrorLoadingProducts);
        }

        /// <summary>
        /// Enables the as at date editor when the 'Include unpaid' option is selected otherwise it disables it.
        /// </summary>
        private void optPaidOption_ValueChanged(object sender, EventArgs e)
        {
            // Value 2 is the third option item, so the cutoff editor is enabled only for that
            // option and disabled for values 0 and 1.
            this.dtpUnpaidCutoffDate.Enabled = ((int) this.optPaidOption.Value) == 2;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // A selected warehouse triggers a supplier load for it and the current region.
            if (this.cmbWarehouse.SelectedItem != null)
            {
                LoadSuppliers();
            }
            else
            {
                // With no warehouse, the supplier is disabled and cleared, so the criteria check
                // below comes out false.
                this.cmbSupplier.Enabled = false;
                this.cmbSupplier.Value = null;
            }

            // The report can run only when region, warehouse and supplier are all selected,
            // matching the checks in the region and supplier handlers.
            SetCriteriaValid(cmbRegion.SelectedItem != null && cmbWarehouse.SelectedItem != null && cmbSupplier.SelectedItem != null);
        }
    }
}
