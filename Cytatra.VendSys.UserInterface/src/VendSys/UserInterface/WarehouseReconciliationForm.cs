/*
 * Collects report criteria (region, warehouse, period or custom end date, optional section,
 * category and an unconfirmed-transactions flag), fetches a reconciliation DataSet in
 * GetReportData and shows it as a grid of category, group, product and transaction bands. Combo
 * handlers cascade: a region loads its warehouses, a warehouse shows or hides sections, a period
 * shows the end-date picker, and each change recomputes whether the criteria are valid.
 * GetReportData also snapshots the criteria into fields, because later work reads those fields
 * rather than the live controls. That later work is printing and the lazy per-product transaction
 * fetch done when a product row is expanded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// UserInterface For Warehouse Reconciliation Report
    /// </summary>
    public partial class WarehouseReconciliationForm : BaseReportForm
    {
        #region Fields

        /// <summary>
        /// Added at runtime in the Load handler and kept disabled until GetReportData returns
        /// non-null data.
        /// </summary>
        private ToolStripItem printButton;
        /// <summary>
        /// Criteria snapshot taken in GetReportData, so transaction loading uses the criteria the
        /// shown data was built from, even if the user has since changed the combos.
        /// </summary>
        private int regionId, warehouseId, warehouseSectionId, category;
        /// <summary>
        /// fromDate and toDate bound the detail requests; endDate is only passed to the printed
        /// report.
        /// </summary>
        private DateTime fromDate, toDate, endDate;
        private bool includeUnconfirmedTransactions;
        /// <summary>
        /// Display texts captured with the data and handed to WarehouseReconciliationReport when
        /// printing.
        /// </summary>
        private string regionText, warehouseText, periodText, warehouseSectionText;

        /// <summary>
        /// Band whose column widths are adjusted after a product row expands; set to band 1 during
        /// layout and replaced by band 3 when that band exists.
        /// </summary>
        private UltraGridBand transactionBand;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="WarehouseReconciliationForm"/> class.
        /// </summary>
        public WarehouseReconciliationForm()
        {
            InitializeComponent();
            ReportType = ReportDisplayType.Grid;
        }

        /// <summary>
        /// Handles the Load event of the WarehouseReconciliationForm control.
        /// Adds the print button and loads data into combo controls
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void WarehouseReconciliationForm_Load(object sender, EventArgs e)
        {
            // The print button lives on the base form's ToolStrip, right-aligned, and starts
            // disabled because there is no data to print yet.
            printButton = ToolStrip.Items.Add("Print");
            printButton.Alignment = ToolStripItemAlignment.Right;
            printButton.Enabled = false;
            printButton.Click += printButton_Click;

            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbRegion.Load(false, true);
            }, Cursor, "Error loading regions");

            ClientProxy.Instance.PerformOperation(() =>
            {
                // The period list depends on the period-type option; the designer sets
                // CheckedIndex to 0, so Value is the first item's DataValue of 1 and the int cast
                // has a value on first load.
                cmbPeriod.Load(true, (int)optPeriodType.Value);
            }, Cursor, "Error loading periods");

            // Categories are loaded directly, outside PerformOperation, unlike regions and
            // periods.
            cmbCategory.Load(false, true);
            // Index 0 is the first of the three group-by items, which printButton_Click maps to
            // "Product".
            cmbGroupBy.SelectedIndex = 0;
        }

        /// <summary>
        /// A function that checks if the criteria makes sense.
        /// If it does, then the criteria valid flag is set and the report-viewing capability can be used.
        /// otherwise no report should be loaded.
        /// </summary>
        private void CheckValidCriteria()
        {
            // Only region, warehouse and period are required; section, category and end date can
            // be left empty.
            SetCriteriaValid(cmbRegion.SelectedItem != null && cmbWarehouse.SelectedItem != null &&
                             cmbPeriod.SelectedItem != null);
        }

        /// <summary>
        /// Selecting a region loads its warehouses; clearing it empties and disables the warehouse
        /// combo and blocks viewing.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                LoadWarehouses(cmbRegion.RegionId);
                CheckValidCriteria();
            }
            else
            {
                cmbWarehouse.Value = null;
                cmbWarehouse.Enabled = false;
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// The regionId parameter shadows the field of the same name, so the lambda captures the
        /// parameter and the snapshot field is not touched; the combo is enabled only after its
        /// Load call returns.
        /// </summary>
        private void LoadWarehouses(int regionId)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbWarehouse.Load(regionId, false, false, true);
                cmbWarehouse.Enabled = true;
            }, Cursor, "Error loading warehouses");
        }

        /// <summary>
        /// Loads the warehouse sections.
        /// </summary>
        private void LoadWarehouseSections()
        {
            // Shows the section controls, binds the first table of the returned DataSet by Id and
            // Description, and selects its first row.
            cmbWarehouseSection.Visible = true;
            lblWarehouseSection.Visible = true;
            DataSet ds = ClientProxy.Instance.GetWarehouseSections(false, true);
            Binder.LoadComboEditor(cmbWarehouseSection, ds.Tables[0], "Id", "Description");
            cmbWarehouseSection.SelectedIndex = 0;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                // Warehouses with inventory sections get the section list; others hide it.
                if (cmbWarehouse.HasInventorySections)
                    ClientProxy.TryCatch(LoadWarehouseSections, Cursor, "Error loading warehouse sections");
                else
                {
                    lblWarehouseSection.Visible = false;
                    cmbWarehouseSection.Visible = false;
                    // Clearing the selection stops a section chosen for a previous warehouse from
                    // being sent with the next query.
                    cmbWarehouseSection.SelectedIndex = -1;
                }

                CheckValidCriteria();
            }
            else
            {
                // With no warehouse the section controls are hidden and viewing is blocked.
                lblWarehouseSection.Visible = false;
                cmbWarehouseSection.Visible = false;
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// When implemented by a derived class, 
        /// returns the data that is used in the report.
        /// </summary>
        protected override object GetReportData()
        {
            // The summary query reads the live controls; the result is kept in reportData, which
            // LoadReport and the expand handler use.
            reportData = ClientProxy.Instance
                .GetWarehouseReconciliation(cmbPeriod.PeriodId, cmbRegion.RegionId, cmbWarehouse.WarehouseId,
                                            dtpEnd.Date, (int)optPeriodType.Value,
                                            cmbWarehouseSection.GetSelectedValue<int>(), cmbCategory.ProductCategoryId, chkIncludeUnconfirmedTransactions.Checked);
            printButton.Enabled = reportData != null;

            // for lazy-loading
            regionId = cmbRegion.RegionId;
            warehouseId = cmbWarehouse.WarehouseId;
            fromDate = cmbPeriod.FromDate;
            // dtpEnd is visible only for a custom period (PeriodId 0), so its date is the upper
            // bound there; otherwise the period's own ToDate is used.
            if (dtpEnd.Visible) toDate = dtpEnd.DateTime;
            else toDate = cmbPeriod.ToDate;
            // The printed end date is the last day reconciled: a period's ToDate is the day after it.
            endDate = dtpEnd.Visible ? toDate.Date : toDate.Date.AddDays(-1);
            // For example, a period whose ToDate is the first day of the next month prints the
            // last day of the current month as its end date.
            warehouseSectionId = cmbWarehouseSection.GetSelectedValue<int>();
            category = cmbCategory.ProductCategoryId;
            includeUnconfirmedTransactions = chkIncludeUnconfirmedTransactions.Checked;
            regionText = cmbRegion.Text;
            warehouseText = cmbWarehouse.Text;
            periodText = cmbPeriod.Text;
            warehouseSectionText = cmbWarehouseSection.Text;

            return reportData;
        }

        /// <summary>
        /// Only PeriodId 0 shows the end-date picker, and that visibility later decides which
        /// to-date GetReportData stores.
        /// </summary>
        private void cmbPeriod_ValueChanged(object sender, EventArgs e)
        {
            if (cmbPeriod.SelectedItem != null)
            {
                lblEnd.Visible = cmbPeriod.PeriodId == 0;
                dtpEnd.Visible = cmbPeriod.PeriodId == 0;
                CheckValidCriteria();
            }
            else
            {
                lblEnd.Visible = false;
                dtpEnd.Visible = false;
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Handles the Click event of the PrintButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void printButton_Click(object sender, EventArgs e)
        {
            string groupBy = "";

            // SelectedIndex 0, 1 and 2 become cases 1, 2 and 3; for example index 1 gives "Product
            // Group", and index -1 would match no case and leave groupBy empty.
            switch (cmbGroupBy.SelectedIndex + 1)
            {
                case 1:
                    groupBy = "Product";
                    break;
                case 2:
                    groupBy = "Product Group";
                    break;
                case 3:
                    groupBy = "Product Category";
                    break;
            }

            // The report gets the snapshotted texts and endDate rather than the current combo
            // values, and shares this form's MdiParent so it opens in the same container.
            new WarehouseReconciliationReport(reportData, regionText, warehouseText, periodText, endDate, warehouseSectionText, groupBy)
            {
                MdiParent = MdiParent
            }.Show();
        }

        protected override void LoadReport()
        {
            // The grid is unbound before the base load runs.
            reportGrid.DataSource = null;

            base.LoadReport();

            // setup relationships
            DataColumn categoryColumn = reportData.Tables["ProductCategory"].Columns["Id"];
            DataColumn categoryGroupColumn = reportData.Tables["ProductGroup"].Columns["ProductCategoryId"];
            GridHelper.CreateRelation(reportData, categoryColumn, categoryGroupColumn, "CategoryGroupRelation");

            DataColumn groupColumn = reportData.Tables["ProductGroup"].Columns["Id"];
            DataColumn productColumn = reportData.Tables["Product"].Columns["GroupId"];
            GridHelper.CreateRelation(reportData, groupColumn, productColumn, "GroupProductRelation");

            DataColumn product = reportData.Tables["Product"].Columns["ProductId"];
            DataColumn transaction = reportData.Tables["Transaction"].Columns["ProductId"];
            GridHelper.CreateRelation(reportData, product, transaction, "ProductTransactionRelation");
        }

        /// <summary>
        /// Band 0 is always formatted; bands 1 to 3 are formatted only when the layout has that
        /// many bands.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.FormatGridColumns(reportGrid, false);
            GridHelper.FormatGridAlignment(reportGrid);
            // begin formatting category band
            UltraGridBand categoryBand = e.Layout.Bands[0];

            GridHelper.HideColumnIfExists(categoryBand, "Id");
            GridHelper.ShowBandTotals(categoryBand);
            
            categoryBand.Override.AllowColSizing = AllowColSizing.Free;
            categoryBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            categoryBand.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            // Two header lines fit the renamed captions, which split at the newline, for example
            // "Start\nCost" shows as Start above Cost.
            categoryBand.ColHeaderLines = 2;
            categoryBand.Columns["CategoryDescription"].Header.Fixed = true;

            // expand expandable icons
            categoryBand.Expandable = true;
            // Always shows expand icons before child rows are known to exist, since transactions
            // arrive only on expansion; the expand handler later switches this to CheckOnExpand.
            reportGrid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.Always;

            GridHelper.RenameColumnIfExists(categoryBand, "CategoryDescription", "Category");
            GridHelper.RenameColumnIfExists(categoryBand, "StartCost", "Start\nCost");
            GridHelper.RenameColumnIfExists(categoryBand, "ReqsCost", "Reqs\nCost");
            GridHelper.RenameColumnIfExists(categoryBand, "ReturnsCost", "Rtrn\nCost");
            GridHelper.RenameColumnIfExists(categoryBand, "Returns", "Rtrns");
            GridHelper.RenameColumnIfExists(categoryBand, "PurchasesCost", "Prch\nCost");
            GridHelper.RenameColumnIfExists(categoryBand, "PurchaseInvoicedCost", "Prch\nIvc Cost");
            GridHelper.RenameColumnIfExists(categoryBand, "SalesCost", "Sales\nCost");
            GridHelper.RenameColumnIfExists(categoryBand, "Adjustments", "Adjs");
            GridHelper.RenameColumnIfExists(categoryBand, "AdjustmentsCost", "Adjs\nCost");
            GridHelper.RenameColumnIfExists(categoryBand, "OwnManufactured", "Mfd");
            GridHelper.RenameColumnIfExists(categoryBand, "OwnManufacturedCost", "Mfd\nCost");
            GridHelper.RenameColumnIfExists(categoryBand, "Transfers", "Txfrs");
            GridHelper.RenameColumnIfExists(categoryBand, "TransfersCost", "Txfrs\nCost");
            GridHelper.RenameColumnIfExists(categoryBand, "StockCountAdjs", "Count\nAdj");
            GridHelper.RenameColumnIfExists(categoryBand, "StockCountAdjsCost", "Count\nAdj Cost");
            GridHelper.RenameColumnIfExists(categoryBand, "EndCost", "End\nCost");
            GridHelper.HideColumnIfExists(categoryBand, "ValueAdjustment");

            // begin formatting group band
            if (e.Layout.Bands.Count > 1)
            {
                // Band 1 becomes the width target for expansions unless a band 3 exists and
                // replaces it below.
                UltraGridBand groupBand = e.Layout.Bands[1];
                transactionBand = groupBand;
                groupBand.ColHeaderLines = 2;

                GridHelper.HideColumnIfExists(groupBand, "ProductCategoryId");
                GridHelper.HideColumnIfExists(groupBand, "Id");
                GridHelper.RenameColumnIfExists(groupBand, "GroupDescription", "Group");
                GridHelper.RenameColumnIfExists(groupBand, "StartCost", "Start\nCost");
                GridHelper.RenameColumnIfExists(groupBand, "ReqsCost", "Reqs\nCost");
                GridHelper.RenameColumnIfExists(groupBand, "Returns", "Rtrns");
                GridHelper.RenameColumnIfExists(groupBand, "ReturnsCost", "Rtrn\nCost");
                GridHelper.RenameColumnIfExists(groupBand, "PurchasesCost", "Prch\nCost");
                GridHelper.RenameColumnIfExists(groupBand, "PurchaseInvoicedCost", "Prch\nIvc Cost");
                GridHelper.RenameColumnIfExists(groupBand, "SalesCost", "Sales\nCost");
                GridHelper.RenameColumnIfExists(groupBand, "Adjustments", "Adjs");
                GridHelper.RenameColumnIfExists(groupBand, "AdjustmentsCost", "Adjs\nCost");
                GridHelper.RenameColumnIfExists(groupBand, "OwnManufactured", "Mfd");
                GridHelper.RenameColumnIfExists(groupBand, "OwnManufacturedCost", "Mfd\nCost");
                GridHelper.RenameColumnIfExists(groupBand, "Transfers", "Txfrs");
                GridHelper.RenameColumnIfExists(groupBand, "TransfersCost", "Txfrs\nCost");
                GridHelper.RenameColumnIfExists(groupBand, "StockCountAdjs", "Count\nAdj");
                GridHelper.RenameColumnIfExists(groupBand, "StockCountAdjsCost", "Count\nAdj Cost");
                GridHelper.RenameColumnIfExists(groupBand, "EndCost", "End\nCost");
                GridHelper.HideColumnIfExists(groupBand, "ValueAdjustment");

                // Every visible column except Product gets a fixed width, while Product, and
                // TransType if present, get a maximum width instead.
                foreach (UltraGridColumn c in groupBand.Columns)
                    if (!c.Hidden && c.Key != "Product") GridHelper.SetColumnFixedWidth(groupBand, c.Key);

                GridHelper.SetColumnMaxWidth(groupBand, "Product");
                GridHelper.SetColumnMaxWidth(groupBand, "TransType");

                groupBand.Override.AllowColSizing = AllowColSizing.Free;
                groupBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
                groupBand.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
                GridHelper.ShowBandTotals(groupBand);
            }

            // begin formatting product band
            if (e.Layout.Bands.Count > 2)
            {
                // Product band hides its category, group and key columns.
                UltraGridBand productBand = e.Layout.Bands[2];
                productBand.ColHeaderLines = 2;

                GridHelper.HideColumnIfExists(productBand, "GroupDescription");
                GridHelper.HideColumnIfExists(productBand, "CategoryDescription");
                GridHelper.HideColumnIfExists(productBand, "GroupId");
                GridHelper.HideColumnIfExists(productBand, "ProductId");
                GridHelper.RenameColumnIfExists(productBand, "StartCost", "Start\nCost");
                GridHelper.RenameColumnIfExists(productBand, "ReqsCost", "Reqs\nCost");
                GridHelper.RenameColumnIfExists(productBand, "Returns", "Rtrns");
                GridHelper.RenameColumnIfExists(productBand, "ReturnsCost", "Rtrn\nCost");
                GridHelper.RenameColumnIfExists(productBand, "PurchasesCost", "Prch\nCost");
                GridHelper.RenameColumnIfExists(productBand, "PurchaseInvoicedCost", "Prch\nIvc Cost");
                GridHelper.RenameColumnIfExists(productBand, "SalesCost", "Sales\nCost");
                GridHelper.RenameColumnIfExists(productBand, "Adjustments", "Adjs");
                GridHelper.RenameColumnIfExists(productBand, "AdjustmentsCost", "Adjs\nCost");
                GridHelper.RenameColumnIfExists(productBand, "OwnManufactured", "Mfd");
                GridHelper.RenameColumnIfExists(productBand, "OwnManufacturedCost", "Mfd\nCost");
                GridHelper.RenameColumnIfExists(productBand, "Transfers", "Txfrs");
                GridHelper.RenameColumnIfExists(productBand, "TransfersCost", "Txfrs\nCost");
                GridHelper.RenameColumnIfExists(productBand, "StockCountAdjs", "Count\nAdj");
                GridHelper.RenameColumnIfExists(productBand, "StockCountAdjsCost", "Count\nAdj Cost");
                GridHelper.RenameColumnIfExists(productBand, "EndCost", "End\nCost");
                GridHelper.HideColumnIfExists(productBand, "ValueAdjustment");
                foreach (UltraGridColumn c in productBand.Columns)
                    if (!c.Hidden && c.Key != "Product") GridHelper.SetColumnFixedWidth(productBand, c.Key);

                GridHelper.SetColumnMaxWidth(productBand, "Product");

                productBand.Override.AllowColSizing = AllowColSizing.Free;
                productBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
                productBand.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

                GridHelper.ShowBandTotals(productBand);
            }

            // begin formatting transactions band
            if (e.Layout.Bands.Count > 3)
            {
                // The local variable shadows the field, so the field is set explicitly through
                // this.
                UltraGridBand transactionBand = e.Layout.Bands[3];
                this.transactionBand = transactionBand;

                GridHelper.HideColumnIfExists(transactionBand, "ProductId");
                GridHelper.HideColumnIfExists(transactionBand, "TransferTypeId");
                GridHelper.RenameColumnIfExists(transactionBand, "Id", "Trans#");
                GridHelper.RenameColumnIfExists(transactionBand, "TransferDate", "Date");
                GridHelper.RenameColumnIfExists(transactionBand, "TransType", "Type");
                GridHelper.RenameColumnIfExists(transactionBand, "InvoicePrice", "Inv. Price");

                // Transaction columns get a minimum width only, leaving them free to grow with
                // their content.
                foreach (UltraGridColumn c in transactionBand.Columns)
                    if (!c.Hidden) GridHelper.SetColumnMinWidth(transactionBand, c.Key);

                transactionBand.Override.AllowColSizing = AllowColSizing.Free;
                transactionBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
                transactionBand.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

                GridHelper.ShowBandTotals(transactionBand);
            }

            // now begin resizing
            foreach (UltraGridColumn c in categoryBand.Columns)
                if (!c.Hidden)
                    GridHelper.SetColumnFixedWidth(categoryBand, c.Key);

            GridHelper.AutoSizeGrid(reportGrid, PerformAutoSizeType.VisibleRows, true);
        }
        
        private void reportGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Rows with child bands toggle open or shut on double-click; other rows open a
            // transfer only when they are data rows in the transaction band.
            if (e.Row.ChildBands != null)
            {
                e.Row.Expanded = !e.Row.Expanded;
            }
            else
            {
                Console.WriteLine(e.Row.Band.Key);
                if (e.Row.IsDataRow && e.Row.Band.Key == "ProductTransactionRelation")
                {
                    UltraGridRow row = e.Row;
                    // Cells are read by their data keys, not the renamed captions; the direct cast
                    // needs the Id value to be a boxed int, while Convert.ToInt32 accepts any
                    // numeric TransferTypeId.
                    Int32 transferId = (int)row.Cells["Id"].Value;
                    TransferType transferType = (TransferType)Convert.ToInt32(row.Cells["TransferTypeId"].Value);
                    string typeName = (string)row.Cells["TransType"].Value;

                    LoadTransfer(transferType, transferId, typeName, row);
                }
            }
        }

        /// <summary>
        /// A new InventoryController is made for each call, and the cast requires this form's
        /// MdiParent to be a MainForm.
        /// </summary>
        private void LoadTransfer(TransferType transferType, int transferId, string typeName, UltraGridRow row)
        {
            var inventoryController = new InventoryController();
            inventoryController.ShowWarehouseTransaction((MainForm)MdiParent, transferType, transferId, typeName);
        }

        /// <summary>
        /// Changing the period type reloads the period list, then applies the same three-selection
        /// rule as CheckValidCriteria.
        /// </summary>
        private void optPeriodType_ValueChanged(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbPeriod.Load(true, (int)optPeriodType.Value);
            }, Cursor, "Error loading periods");

            SetCriteriaValid(cmbRegion.SelectedItem != null && cmbWarehouse.SelectedItem != null &&
                             cmbPeriod.SelectedItem != null);
        }

        private void reportGrid_AfterRowExpanded(object sender, RowEventArgs e)
        {
            // The wait cursor covers the remote requests below and is reset to the default at the
            // end.
            Cursor.Current = Cursors.WaitCursor;
            Console.WriteLine(e.Row.Band.ToString());

            // lazy-load the transactions when the user expands a product row
            if (e.Row.Band.ToString().ToLower().Equals("groupproductrelation"))
            {
                // A null Tag means this product's transactions have not been fetched yet; because
                // the flag is set only after all requests succeed, a failed load leaves it null
                // and the next expand tries again.
                if (e.Row.Tag == null)
                {
                    ClientProxy.TryCatch(() =>
                    {
                        // Clone copies only the schema, so rows from every warehouse are gathered
                        // here and merged once at the end.
                        DataTable loaded = reportData.Tables["Transaction"].Clone();
                        for (int i = 0; i < reportData.Tables["Warehouses"].Rows.Count; i++)
                        {
                            var warehouseId = reportData.Tables["Warehouses"].Rows[i].Field<int>("Id");
                            var productId = Convert.ToInt32(e.Row.Cells["ProductId"].Value);
                            // Warehouse rows with Id 0 or less are skipped, so they add no
                            // request.
                            if (warehouseId > 0)
                            {
                                decimal unitCost = 0;
                                // The loop keeps the last matching cost row, defaulting to 0 when
                                // none match; for example, two rows for warehouse 5 and product 12
                                // with costs 1.20 then 1.35 give 1.35.
                                for (int j = 0; j < reportData.Tables["ProductCosts"].Rows.Count; j++)
                                {
                                    DataRow productCostRow = reportData.Tables["ProductCosts"].Rows[j];
                                    if (productCostRow.Field<int>("WarehouseId") == warehouseId && productId == productCostRow.Field<int>("ProductId"))
                                    {
                                        unitCost = productCostRow.Field<decimal>("UnitCost");
                                    }
                                }
                                // Uses the snapshotted region, dates, section and flag from
                                // GetReportData, plus this warehouse, this product and the cost
                                // found above.
                                DataTable transactions = ClientProxy.Instance.GetWarehouseReconciliationDetails(
                                        regionId, warehouseId, fromDate, toDate, warehouseSectionId, productId, unitCost, includeUnconfirmedTransactions).Tables[0];

                                loaded.Merge(transactions);
                            }
                        }
                        // Merging into the related Transaction table makes the new rows appear
                        // under the expanded product through ProductTransactionRelation.
                        reportData.Tables["Transaction"].Merge(loaded);
                        // The flag is set only once every request has succeeded.
                        e.Row.Tag = true;
                    }, Cursor, "Error loading transactions");
                }
                // After the first product expansion, icons are shown only where rows actually
                // exist.
                reportGrid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
                GridHelper.SetFixedWidthColumns(transactionBand, "TransType");
                GridHelper.SetFixedWidthColumns(transactionBand, "TransferDate");
                GridHelper.SetColumnMaxWidth(transactionBand, "TransType");
            }

            // Auto-sizes the band of the expanded row's first child so newly visible rows fit
            // their columns.
            if (e.Row.HasChild())
            {
                // autosize columns
                GridHelper.AutoSizeGridLayout(e.Row.GetChild(ChildRow.First).Band.Layout, PerformAutoSizeType.VisibleRows);
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
