/*
 * Runs the base Windows Forms screen for inventory transfers. It has a header panel of source,
 * destination, type, status, date and time, a detail grid of product rows, and a category grid
 * whose rows carry running totals. Picking a product number or description in the detail grid's
 * template row copies that product's fields and default package from the Product and
 * ProductPackage tables of Data onto the row. It also gives the row a negative temporary detail id
 * and builds a per-product package dropdown; MapDetailIds later swaps those ids for the ones
 * returned by a save. Many grid events forward to protected virtual hooks, so derived forms add
 * transfer-specific behaviour. chkShowAllProducts drives a TotalQty filter on the detail grid, and
 * the mode overrides enable or disable it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Responses;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Builds on BaseDataForm, whose Data, InEditMode, SaveRecord, OnSave, audit button and mode
    /// methods are used here. The code expects Data to hold Product, ProductPackage and
    /// ProductCategory tables with the columns named below.
    /// </summary>
    public class BaseInvTransferForm : BaseDataForm
    {
        #region Fields

        /// <summary>
        /// Starts as StockMove; the shown code changes it only through InvTransferType, so
        /// TransferTypeChanged runs on each change.
        /// </summary>
        private TransferType transferType = TransferType.StockMove;
        #endregion

        #region Grid constants

        /// <summary>
        /// These keys name both detail grid columns and DataTable columns. Number and Description
        /// are read from Product rows, Description from ProductPackage and ProductCategory rows, so
        /// a renamed key must match the data as well as the grid.
        /// </summary>
        protected const string PRODUCT_NUMBER_COLUMN = "Number";
        protected const string PRODUCT_DESCRIPTION_COLUMN = "Description";
        protected const string PACKAGE_EACHQTY_COLUMN = "EachQty";
        protected const string PACKAGE_QTY_COLUMN = "Qty";
        #endregion

        #region Field

        /// <summary>
        /// Set by LoadRecord from its key, where 0 marks a new transfer. It enables the audit
        /// button in EnterViewMode and keys the history shown by OnAudit.
        /// </summary>
        protected int invTransferId;
        #endregion

        #region Private ui

        private System.ComponentModel.IContainer components;
        protected Infragistics.Win.Misc.UltraPanel topPanel;
        protected VendSys.UserControls.BaseAutoSuggestComboBox cmbDestination;
        protected UltraComboEditor cmbSource;
        protected Infragistics.Win.Misc.UltraLabel lblDestination;
        protected Infragistics.Win.Misc.UltraLabel lblSource;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected Infragistics.Win.Misc.UltraLabel lblStatus;
        protected UltraGrid gridDetail;
        protected UltraGrid gridProductCategories;
        protected UltraComboEditor cmbTransferStatus;
        protected Infragistics.Win.Misc.UltraLabel lblInvTransferId;
        protected UltraTextEditor txtInvTransferId;
        protected UltraComboEditor cmbTransferType;
        protected Infragistics.Win.Misc.UltraLabel lblTransferType;
        protected UserControls.CustomDateTimeEditor dtpTransferDate;
        protected UltraComboEditor cmbSection;
        protected Infragistics.Win.Misc.UltraLabel lblSection;
        private Infragistics.Win.Misc.UltraLabel lblTransferTime;
        protected UltraTimeSpanEditor tsTransferTime;
        protected UltraCheckEditor chkShowAllProducts;

        private Infragistics.Win.Misc.UltraLabel lblCategory;
        protected UserControls.BaseAutoSuggestComboBox cmbInvTransferCategory;


        #endregion

        #region Properties

        /// <summary>
        /// The setter calls TransferTypeChanged on every assignment, even when the new value equals
        /// the old one.
        /// </summary>
        protected TransferType InvTransferType
        {
            get { return transferType; }
            set
            {
                // The field is set before the hook runs, so overrides read the new value.
                this.transferType = value;
                TransferTypeChanged(transferType);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for the BaseInvTransferForm class
        /// </summary>
        public BaseInvTransferForm()
        {
            // Must run before the lines below, because they use dtpTransferDate and the
            // designer-created buttons.
            InitializeComponent();

            // setup date time picker
            this.Icon = AppManager.Application.AppIcon;
            // The designer leaves the date empty (Value = null), so each new form opens on today's
            // date.
            this.dtpTransferDate.Date = VendSys.Core.Utility.TodayWithoutTimezone;
            // The audit button is shown from the start but stays disabled until EnterViewMode
            // finds a non-zero invTransferId.
            this.AuditButtonVisible = true;
            this.AuditButtonEnabled = false;
        }
        #endregion

        #region Virtuals

        /// <summary>
        /// Empty in the base class; it runs from the InvTransferType setter after the field has
        /// been updated.
        /// </summary>
        protected virtual void TransferTypeChanged(TransferType newTransferType)
        {

        }

        #endregion

        #region Events

        private void gridProductGroups_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F12 saves from the category grid in any mode; from the detail grid, below, it saves
            // only in edit mode.
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                // Calls SaveRecord directly, while the detail grid's F12 goes through OnSave.
                this.SaveRecord();
            }
            else
            {
                // Every other key is passed to GridHelper.KeyDown with the category grid as the
                // target.
                GridHelper.KeyDown(gridProductCategories, sender, e);
            }
        }

        private void gridDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Outside edit mode, F12 falls through to GridHelper.KeyDown like any other key.
            if (e.KeyCode == System.Windows.Forms.Keys.F12 && InEditMode == true)
            {
                OnSave();
            }
            else
            {
                GridHelper.KeyDown(gridDetail, sender, e);
            }
        }

        private void gridDetail_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Forwards every CellChange to the virtual hook, which does nothing in this class.
            GridDetailCellChanged(sender, e);
        }
        protected virtual void GridDetailCellChanged(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
        }

        #endregion

        #region State management

        /// <summary>
        /// The check box is disabled in search mode, so the TotalQty filter cannot be toggled while
        /// searching.
        /// </summary>
        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();

            // Runs after the base call, so it wins over whatever the base mode change set.
            this.chkShowAllProducts.Enabled = false;
        }

        protected override void EnterEditMode()
        {
            // Edit and view mode both re-enable the check box.
            base.EnterEditMode();

            this.chkShowAllProducts.Enabled = true;
        }


        protected override void EnterViewMode()
        {
            base.EnterViewMode();

            this.chkShowAllProducts.Enabled = true;

            // Don't allow audits on new records.
            this.AuditButtonEnabled = (invTransferId != 0);
        }
        #endregion ...State management

        #region Loads

        /// <summary>
        /// Perform transfer specific loading and switching
        /// </summary>
        /// <param name="key">The invTransferId</param>
        /// <returns></returns>
        public override bool LoadRecord(object key)
        {
            // The key must be a boxed int. An id of 0 marks a new transfer.
            invTransferId = (int)key;

            // Don't show all products if it's a new transfer
            chkShowAllProducts.Checked = ((int)key == 0);

            // Always returns true. Setting Checked above raises CheckedChanged when the value
            // actually changes, which runs DoAllProductsFilter before this returns.
            return true;
        }
        #endregion

        #region Saves

        /// <summary>
        /// Replaces each temporary detail id with the id returned by the save. Single throws if a
        /// temporary id matches no Product row or more than one, so every temporary id must be
        /// unique and still present when the response comes back.
        /// </summary>
        protected virtual void MapDetailIds(SaveInvTransferResponse response)
        {

            //now map the new ids from the database back onto the original datatable
            foreach (SaveInvTransferResponse.DetailIdRelation mapping in response.detailIdRelations)
            {
                // Matched on the old id alone, so this must run before anything else reassigns
                // InvTransferDetailId.
                DataRow pr = Data.Tables["Product"].AsEnumerable().Single(
                                                                                p => p.Field<int?>("InvTransferDetailId") == mapping.OldId
                                                                             );
                // A mapped row takes its positive database id, so the next GetNextDetailId counts
                // down from the lowest negative id still left, or starts at -1 when none are left.
                // For example, mappings -1 to 57 and -2 to 58 leave no negatives, so the next id
                // is -1.
                pr["InvTransferDetailId"] = mapping.NewId;

            }
        }

        private void gridDetail_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ActiveCell is read without a null check, so the event is expected only while a cell
            // is active.
            var key = gridDetail.ActiveCell.Column.Key;

            // The template add row is only for picking a product. Picking a Number or Description
            // fills in the rest of the row in gridDetail_AfterCellUpdate, so the other columns are
            // kept closed until then.
            if (gridDetail.ActiveCell.Row.IsAddRow)
            {
                //only Number and Description are editable for the add row
                if (key != PRODUCT_NUMBER_COLUMN && key != PRODUCT_DESCRIPTION_COLUMN)
                {
                    // Cancelling keeps the cell from entering edit mode; the return is needed so
                    // the hook below is not called for add rows.
                    e.Cancel = true;
                    return;
                }
            }
            else
                GridDetailBeforeEnterEditMode(sender, e);
        }

        /// <summary>
        /// Checks the source before the destination and returns false at the first empty one, so
        /// the destination check is skipped when the source is missing.
        /// </summary>
        protected override bool ValidateRecord()
        {
            if (!Validator.ValidateComboEditorItemNotNull(cmbSource, "Please select the source for this transfer"))
                return false;

            if (!Validator.ValidateComboEditorItemNotNull(cmbDestination, "Please select the destination for this transfer"))
                return false;

            return true;
        }
        #endregion

        #region Auditing

        protected override void OnAudit()
        {
            // Asks for the history of both the header table and the detail table, keyed by the
            // current transfer id.
            ShowAuditHistory(new string[] { "InvTransfer", "InvTransferDetail" }, invTransferId);
        }
        #endregion

        #region Virtuals

        /// <summary>
        /// Called only for rows that are not the template add row; it does nothing by default, so
        /// every other cell may be edited.
        /// </summary>
        protected virtual void GridDetailBeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #endregion

        #region Events

        /// <summary>
        /// Deals with the logic for populating row columns once column info is available.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridDetail_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // While every product is shown, bold marks the rows the user has touched in this
            // session.
            if (this.chkShowAllProducts.Checked)
                e.Cell.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

            // Both tables are read as they stand in Data, not through the grid, so grid filters do
            // not hide any product from these lookups.
            EnumerableRowCollection<DataRow> products = this.Data.Tables["Product"].AsEnumerable();
            EnumerableRowCollection<DataRow> packages = this.Data.Tables["ProductPackage"].AsEnumerable();

            // The row's bound DataRowView; writing through it updates the underlying DataRow.
            DataRowView drvNewRow = e.Cell.Row.ListObject as DataRowView;
            // Only the Number and Description columns trigger a product lookup; any other column
            // goes to the default case.
            switch (e.Cell.Column.Key)
            {
                // The chosen number is looked up in the Product table to copy the product's id,
                // category, group and description onto the row. The value list built in
                // SetupItemsGridValueLists limits the choice to numbers in that table.
                case PRODUCT_NUMBER_COLUMN:
                    DataRow product = products.FirstOrDefault(p => p.Field<string>(PRODUCT_NUMBER_COLUMN) == drvNewRow.Row.Field<string>(PRODUCT_NUMBER_COLUMN));
                    // A product with no matching package still gets Units = 1, so quantity times
                    // units stays valid. Here PackageId and ProductPackageId are left as they
                    // were.
                    DataRow prodPack = packages.SingleOrDefault(pp => pp.Field<int>("Id") == product.Field<int?>("ProductPackageId"));

                    // A new temporary negative id is issued each time a number or description is
                    // chosen, so choosing a different product on the same row replaces the row's
                    // id.
                    drvNewRow["InvTransferDetailId"] = GetNextDetailId();
                    // The product's Id is copied to the row's Id column. LoadGridValueList reads
                    // that column to find the product's packages.
                    drvNewRow["Id"] = product["Id"];
                    drvNewRow["ProductCategoryId"] = product["ProductCategoryId"];
                    drvNewRow["Group"] = product["Group"];
                    drvNewRow[PRODUCT_DESCRIPTION_COLUMN] = product[PRODUCT_DESCRIPTION_COLUMN];

                    if (prodPack != null)
                    {
                        drvNewRow["PackageId"] = prodPack["PackageId"];
                        drvNewRow["ProductPackageId"] = prodPack["Id"];
                        // Units comes from the product's default package, so a product whose
                        // default package has 12 units gets Units = 12.
                        drvNewRow["Units"] = prodPack["Units"];
                    }
                    else
                        drvNewRow["Units"] = 1;

                    // The package list depends on the product id set above, so it has to be
                    // rebuilt after the id is assigned.
                    LoadGridValueList(e.Cell.Row);
                    // Widths are recalculated because the copied description can be longer than
                    // anything already in the column.
                    ResizeGrid(e.Cell.Band);

                    break;

                // Works the same way as the number case but matches on description. If two
                // products share a description, the first one found is used.
                case PRODUCT_DESCRIPTION_COLUMN:
                    DataRow productDesc = products.FirstOrDefault(p => p.Field<string>(PRODUCT_DESCRIPTION_COLUMN) == drvNewRow.Row.Field<string>(PRODUCT_DESCRIPTION_COLUMN));
                    DataRow prodPackDesc = packages.SingleOrDefault(pp => pp.Field<int>("Id") == productDesc.Field<int?>("ProductPackageId"));

                    drvNewRow["InvTransferDetailId"] = GetNextDetailId();
                    drvNewRow["Id"] = productDesc["Id"];
                    drvNewRow["ProductCategoryId"] = productDesc["ProductCategoryId"];
                    drvNewRow["Group"] = productDesc["Group"];
                    // The number is copied back from the matched product, so both key columns end
                    // up describing the same product.
                    drvNewRow[PRODUCT_NUMBER_COLUMN] = productDesc[PRODUCT_NUMBER_COLUMN];

                    if (prodPackDesc != null)
                    {
                        drvNewRow["PackageId"] = prodPackDesc["PackageId"];
                        drvNewRow["ProductPackageId"] = prodPackDesc["Id"];
                        drvNewRow["Units"] = prodPackDesc["Units"];
                    }
                    else
                        drvNewRow["Units"] = 1;

                    LoadGridValueList(e.Cell.Row);
                    ResizeGrid(e.Cell.Band);

                    break;

                // Any other column, such as a quantity, only needs the row to have a detail id.
                default:

                    // Get the id to use for the next row if it hasn't been set already (add rows don't have one).
                    if (drvNewRow["InvTransferDetailId"] == System.DBNull.Value)
                    {
                        // For example, when the Product table already holds -1 and -2, a quantity
                        // typed on a row with no id gives that row -3.
                        drvNewRow["InvTransferDetailId"] = GetNextDetailId();
                    }

                    break;
            }
            // The hook runs last, so derived forms see the row already filled from the product
            // lookup.
            GridDetailAfterCellUpdated(sender, e);
        }

        /// <summary>
        /// The minimum is taken over every row of the Product table, including rows hidden by a
        /// grid filter, so ids never repeat because of filtering.
        /// </summary>
        private int GetNextDetailId()
        {
            // Min over int? skips null values and returns null when there is no non-null value;
            // the ?? turns that into 0, which leads to -1 below.
            int minDetail = Data.Tables["Product"].AsEnumerable().Min(d => d.Field<int?>("InvTransferDetailId")) ?? 0;
            // Detail rows not yet saved get negative temporary ids so they never collide with
            // database ids, which are taken to be positive. The next id is one below the current
            // minimum: with -1, -2 and -3 in use it returns -4; with no rows, only positive ids or
            // only nulls it returns -1.
            return (minDetail < 0) ? (minDetail - 1) : -1;
        }

        /// <summary>
        /// Runs before the grid inserts a new row; the hook decides whether the row is kept.
        /// </summary>
        private void gridDetail_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            // Ends the pending edit on the template row before the insert goes ahead, and the hook
            // then judges the last row.
            gridDetail.PerformAction(UltraGridAction.CancelRowEdit);

            if (gridDetail.Rows.Count > 0)
            {
                // The last row of gridDetail.Rows is the one judged, which is the newest row only
                // while the rows keep their insertion order.
                UltraGridRow newRow = gridDetail.Rows[gridDetail.Rows.Count - 1];
                DataRowView drvNewRow = newRow.ListObject as DataRowView;

                // The hook returns true to reject the row. The row is then deleted without asking
                // the user, so no half-filled product row stays in the grid.
                e.Cancel = GridDetailBeforeRowInsert(drvNewRow);

                if (e.Cancel)
                {
                    newRow.Delete(false);
                }
            }
        }

        /// <summary>
        /// The default never rejects a row; derived forms return true to have the row deleted.
        /// </summary>
        protected virtual bool GridDetailBeforeRowInsert(DataRowView drvProduct)
        {
            return false;
        }

        /// <summary>
        /// Runs when a dropdown list in a detail cell closes.
        /// </summary>
        private void gridDetail_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // A value chosen from a dropdown ends the row edit straight away. Note that
            // CommitRow is called here after a selection, not after a dismissal.
            if ((e.Cell.ValueListResolved != null) && (e.Cell.ValueListResolved.SelectedItemIndex >= 0))
            {
                // Committing here makes AfterCellUpdate, and with it the product lookup, run as
                // soon as an item is chosen, without leaving the cell.
                this.gridDetail.PerformAction(UltraGridAction.CommitRow);
            }
        }
        #endregion

        #region AutoSize
        /// <summary>
        /// Fixes every column's width, lets Description grow without a maximum, then auto-sizes to
        /// the visible rows. ResizeGrid differs by freeing both minimum and maximum widths and
        /// passing PerformAutoSizeType.None.
        /// </summary>
        public void AutoSizeGrid()
        {
            var band = this.gridDetail.DisplayLayout.Bands[0];
            GridHelper.SetColumnFixedWidths(band);

            // Override the width of description
            band.Columns[PRODUCT_DESCRIPTION_COLUMN].ResetMaxWidth();

            // VisibleRows sizes columns from the rows on screen only, not from every row in the
            // grid.
            GridHelper.AutoSizeGrid(this.gridDetail, PerformAutoSizeType.VisibleRows);
        }
        #endregion

        #region Page methods

        /// <summary>
        /// The add row offers every distinct product number and description, sorted, taken from the
        /// Product table as loaded. Products added later are not included until the row is
        /// initialised again.
        /// </summary>
        private void SetupItemsGridValueLists(UltraGridRow row)
        {
            var products = Data.Tables["Product"].AsEnumerable();

            // Distinct drops repeated numbers, so the dropdown shows each value once even when
            // rows repeat a product.
            var productNumbers = products.Select(r => r.Field<string>(PRODUCT_NUMBER_COLUMN)).Distinct().OrderBy<string, string>(n => n);
            var productDesc = products.Select(r => r.Field<string>(PRODUCT_DESCRIPTION_COLUMN)).Distinct().OrderBy<string, string>(d => d);

            GridHelper.SetRowValueList(row, PRODUCT_NUMBER_COLUMN, productNumbers, false);
            GridHelper.SetRowValueList(row, PRODUCT_DESCRIPTION_COLUMN, productDesc, false);
        }

        protected virtual void GridDetailAfterCellUpdated(object sender, CellEventArgs e)
        {
        }

        private void gridProductGroups_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            this.GridProductGroupsBeforeCellActivate(sender, e);
        }

        protected virtual void GridProductGroupsBeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // By default no category cell can be activated, so the category grid works as a
            // read-only selector unless a derived form overrides this.
            e.Cancel = true;
        }

        private void gridProductCategories_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            GridProductCategoriesInitializeRow(sender, e);
        }

        protected virtual void GridProductCategoriesInitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Group-by and other non-data rows have no total cells, so they are skipped.
            if (!e.Row.IsDataRow)
                return;

            // A category is bold when it has any quantity, or failing that any received amount.
            // Values that are not int, such as DBNull, count as zero.
            if (e.Row.Cells.Exists("TotalQty") &&
                e.Row.Cells["TotalQty"].Value is int &&
                ((int)e.Row.Cells["TotalQty"].Value) != 0)
            {

                e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            }
            else if (e.Row.Cells.Exists("TotalReceived") &&
                     e.Row.Cells["TotalReceived"].Value is int &&
                     ((int)e.Row.Cells["TotalReceived"].Value != 0))
            {

                e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            }
            else
            {
                e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            }
        }

        /// <summary>
        /// Reuses the first filter condition if there is one, so only one category filter is ever
        /// applied. An active row in the category grid is required, because its Id is read without
        /// a null check.
        /// </summary>
        protected virtual void FilterGridByProductCategory()
        {
            ColumnFilter cf = this.gridDetail.DisplayLayout.Bands[0].ColumnFilters["ProductCategoryId"];
            FilterCondition condition = null;
            // The cast expects the Id cell to hold an int; a null or other type throws here.
            int productCategoryIdValue = (int)this.gridProductCategories.ActiveRow.Cells["Id"].Value;

            // Only the compare value of the existing first condition changes, so its operator
            // stays as it was. Unlike FilterGrid, this neither clears other conditions nor calls
            // Refresh.
            if (cf.FilterConditions.Count > 0)
            {
                condition = cf.FilterConditions[0];
                condition.CompareValue = productCategoryIdValue;
            }
            else
            {
                condition = new FilterCondition(
                                    FilterComparisionOperator.Equals,
                                    productCategoryIdValue);

                cf.FilterConditions.Add(condition);
            }
        }

        /// <summary>
        /// Widths are fixed to the visible columns first. Only then is Description freed to grow,
        /// so it takes the space that is left over.
        /// </summary>
        protected void ResizeGrid(Infragistics.Win.UltraWinGrid.UltraGridBand band)
        {
            // Force column widths to what will fit onto screen
            GridHelper.SetFixedWidthVisibleColumns(band);

            // Reset column sizes for Description so that you can see it all
            band.Columns[PRODUCT_DESCRIPTION_COLUMN].ResetMinWidth();
            band.Columns[PRODUCT_DESCRIPTION_COLUMN].ResetMaxWidth();

            // PerformAutoSizeType.None keeps the widths just set instead of sizing from row
            // contents.
            GridHelper.AutoSizeGrid(this.gridDetail, PerformAutoSizeType.None);
        }

        /// <summary>
        /// Old conditions are always cleared, so when the filter is turned off the column is left
        /// unfiltered rather than keeping a stale condition.
        /// </summary>
        protected virtual void FilterGrid(string columnName, FilterComparisionOperator compareOperator, object compareValue, bool isFilterActive)
        {
            ColumnFilter cf = this.gridDetail.DisplayLayout.Bands[0].ColumnFilters[columnName];

            FilterCondition condition = null;

            // Clearing first means each call leaves at most the one condition added below on this
            // column.
            cf.ClearFilterConditions();

            if (isFilterActive == true)
            {
                condition = new FilterCondition(compareOperator, compareValue);
                cf.FilterConditions.Add(condition);
            }
            // Redraws the grid so the changed filter shows at once.
            this.gridDetail.Refresh();

        }

        protected virtual void SetCategoryDescription(int categoryId, int totalQty)
        {
            // Rows.Find needs a primary key on ProductCategory. The description shows the running
            // total, for example "Drinks (5)", and shows the bare category name when the total is
            // zero.
            var category = Data.Tables["ProductCategory"].Rows.Find(categoryId);
            if (totalQty == 0)
            {
                // The bare name is copied from the Category column, so a total of 0 removes any
                // earlier "(n)" suffix.
                category[PRODUCT_DESCRIPTION_COLUMN] = category["Category"];
            }
            else
            {
                category[PRODUCT_DESCRIPTION_COLUMN] = string.Format("{0} ({1})", category["Category"].ToString(), totalQty.ToString());
            }
            // TotalQty is written in both branches; GridProductCategoriesInitializeRow reads it to
            // decide bold.
            category["TotalQty"] = totalQty;

        }

        protected virtual void SetCategoryDescription(int categoryId, int totalQty, int totalRec)
        {
            // The third argument is shown after the slash and, when the column exists, stored in
            // TotalReceived. For example, 8 and 5 show as "Drinks (8/5)".
            var category = Data.Tables["ProductCategory"].Rows.Find(categoryId);
            if ((totalQty == 0) && (totalRec == 0))
            {
                // The bare name appears only when both numbers are zero; 8 and 0 still shows
                // "Drinks (8/0)".
                category[PRODUCT_DESCRIPTION_COLUMN] = category["Category"];
            }
            else
            {
                category[PRODUCT_DESCRIPTION_COLUMN] = string.Format("{0} ({1}/{2})", category["Category"].ToString(), totalQty.ToString(), totalRec.ToString());
            }
            category["TotalQty"] = totalQty;

            if (Data.Tables["ProductCategory"].Columns.Contains("TotalReceived"))
            {
                // When the column is missing, the received total appears only in the description
                // text.
                category["TotalReceived"] = totalRec;
            }
        }

        protected virtual void CalculateCategoryTotals()
        {
            // Times the whole method; perf.Stop at the end closes the measurement.
            PerfTimer perf = new PerfTimer("CalculateCategoryTotals", true);
            // Pushes any pending grid edit into the DataTable, so Compute sees the value the user
            // just typed.
            this.gridDetail.UpdateData();

            int categoryId = 0;
            int totalOrders = 0;
            int totalQty = 0;
            if (Data != null)
            {
                foreach (DataRow category in Data.Tables["ProductCategory"].Rows)
                {

                    // Each category's Id must be an int, because it is cast directly and formatted
                    // into the Compute filters below.
                    categoryId = (int)category["Id"];

                    // Calculate the total
                    if (Data.Tables["Product"] == null)
                    {
                        totalQty = 0;
                        totalOrders = 0;

                        // The callers pass order totals second and TotalQty third, so the display
                        // reads orders/quantity and TotalQty holds the order total.
                        SetCategoryDescription(categoryId, totalOrders, totalQty);

                    }
                    else
                    {

                        // Calculate the total
                        totalQty = Convert.ToInt32(Data.Tables["Product"].Compute("Sum(TotalQty)", string.Format("ProductCategoryId = {0}", categoryId)));

                        // The Product table's columns decide which SetCategoryDescription overload
                        // is used, and so whether the description shows one number or two.
                        if (Data.Tables["Product"].Columns.Contains("TotalOrderQty"))
                        {
                            totalOrders = Convert.ToInt32(Data.Tables["Product"].Compute("Sum(TotalOrderQty)", string.Format("ProductCategoryId = {0}", categoryId)));

                            SetCategoryDescription(categoryId, totalOrders, totalQty);
                        }
                        else
                        {
                            SetCategoryDescription(categoryId, totalQty);
                        }
                    }
                }
                // Redraws the category grid so the new descriptions and totals show.
                this.gridProductCategories.Refresh();
            }
            perf.Stop();
        }

        /// <summary>
        /// Applies the totals for quantity orders to each category in the gridProductCategories. 
        /// This requires that the products have been filtered by section.
        /// </summary>
        protected virtual void CalculateSectionTotals()
        {
            // Pushes any pending detail edit into the DataTable before Compute runs.
            this.gridDetail.UpdateData();

            int categoryId = 0;
            int totalOrders = 0;
            int totalQty = 0;
            // The Product rows are matched on WarehouseSectionId here, so the ProductCategory
            // table must hold section ids in its Id column when this runs.
            foreach (DataRow category in Data.Tables["ProductCategory"].Rows)
            {
                categoryId = (int)category["Id"];

                if (Data.Tables["Product"] == null)
                {
                    totalQty = 0;
                    // totalOrders still holds whatever the previous category left in it; it is not
                    // reset on this branch.
                    SetCategoryDescription(categoryId, totalOrders, totalQty);
                }
                else
                {
                    // Calculate the total 
                    totalQty = Convert.ToInt32(Data.Tables["Product"].Compute("Sum(TotalQty)", string.Format("WarehouseSectionId = {0}", categoryId)));
                    if (Data.Tables["Product"].Columns.Contains("TotalOrderQty"))
                    {
                        totalOrders = Convert.ToInt32(Data.Tables["Product"].Compute("Sum(TotalOrderQty)", string.Format("WarehouseSectionId = {0}", categoryId)));
                        SetCategoryDescription(categoryId, totalOrders, totalQty);
                    }
                    else
                    {
                        SetCategoryDescription(categoryId, totalQty);
                    }
                }

            }
            // Unlike CalculateCategoryTotals, this method does not check Data for null before
            // reading its tables.
            this.gridProductCategories.Refresh();
        }

        protected virtual void LoadGridValueLists()
        {
            // load all only when loading a transfer load
            foreach (UltraGridRow row in this.gridDetail.Rows)
            {
                // Each row is given its own product's package list in turn.
                LoadGridValueList(row);
            }

            // One auto-size after all lists are built, instead of one per row.
            GridHelper.AutoSizeGrid(this.gridDetail, PerformAutoSizeType.VisibleRows);
        }

        protected virtual void LoadGridValueList(UltraGridRow row)
        {
            // Each product gets its own value list, named ProductPackage plus the product id. Rows
            // of the same product share that list, and rebuilding it for one row refreshes it for
            // all of them.
            var packageCell = row.Cells["ProductPackageId"];
            // The row must already hold a product Id, which the template row gets in
            // gridDetail_AfterCellUpdate.
            int productId = (int)packageCell.Row.Cells["Id"].Value;
            ValueList vList = null;
            string listName = string.Format("ProductPackage{0}", productId);

            // Do this so that each product has its own valuelist.
            if (packageCell.ValueList == null)
            {
                // The band layout owns the lists by name, so an earlier list for the same product
                // is reused rather than added again.
                if (packageCell.Band.Layout.ValueLists.Exists(listName))
                {
                    vList = packageCell.Band.Layout.ValueLists[listName];
                }
                else
                {
                    vList = packageCell.Band.Layout.ValueLists.Add(listName);
                }
                // Items are sorted ascending by display text, so the Description sort in the
                // Select below is applied again by the list.
                vList.SortStyle = ValueListSortStyle.Ascending;
                packageCell.ValueList = vList;
            }
            else
            {
                vList = (ValueList)packageCell.ValueList;
            }
            // The list is cleared before refilling, so calling this again does not add the same
            // items twice.
            vList.ValueListItems.Clear();

            // Up to 50 items show in the dropdown before it scrolls.
            vList.MaxDropDownItems = 50;

            // Select takes the product filter first and a sort expression on Description second.
            DataRow[] packagesToShow = Data.Tables["ProductPackage"].Select(
                                            string.Format("ProductId = {0}", productId),
                                            PRODUCT_DESCRIPTION_COLUMN);

            // Add an empty row;
            vList.ValueListItems.Add(System.DBNull.Value, "");

            foreach (DataRow pp in packagesToShow)
            {
                // Each item stores the ProductPackage Id as its value and shows the package
                // description, so the cell holds a ProductPackageId.
                vList.ValueListItems.Add(pp["Id"], pp[PRODUCT_DESCRIPTION_COLUMN].ToString());
            }
        }

        private void gridDetail_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            // Forwards to the virtual hook, which does nothing in this class, so every cell update
            // goes ahead by default.
            GridDetailBeforeCellUpdate(sender, e);
        }

        protected virtual void GridDetailBeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
        }

        private void gridDetail_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // The template add row gets the product number and description dropdowns.
            if (e.Row.IsAddRow)
            {
                SetupItemsGridValueLists(e.Row);
            }
            else if (((DataRowView)e.Row.ListObject).Row.Field<int?>("InvTransferDetailId").HasValue)
            {
                // Any row with a detail id, temporary or saved, has its product columns disabled,
                // so its product can no longer be changed in place.
                e.Row.Cells[PRODUCT_NUMBER_COLUMN].Activation = Activation.Disabled;
                e.Row.Cells[PRODUCT_DESCRIPTION_COLUMN].Activation = Activation.Disabled;
            }

            // Runs for every row, including the add row, after the handling above.
            GridDetailInitializeRow(sender, e);
        }


        protected virtual void GridDetailInitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Group-by rows have no quantity cell, so they are skipped.
            if (!e.Row.IsDataRow)
                return;

            // Bold marks rows with a non-zero quantity. A null or non-int value counts as zero.
            if (e.Row.Cells.Exists(PACKAGE_QTY_COLUMN))
            {
                if (e.Row.Cells[PACKAGE_QTY_COLUMN].Value is int)
                {
                    if (((int)e.Row.Cells[PACKAGE_QTY_COLUMN].Value) != 0)
                    {
                        e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    }
                    else
                    {
                        e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                    }
                }
                else
                {
                    e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                }
            }
        }


        private void gridProductCategories_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            GridProductCategoriesBeforeEnterEditMode(sender, e);
        }

        protected virtual void GridProductCategoriesBeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Categories cannot be edited by default; they are only used for selection and totals.
            e.Cancel = true;
        }

        private void gridProductCategories_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            GridProductCategoriesInitializeLayout(sender, e);
        }

        /// <summary>
        /// KeepNamedColumns keeps Id, Code and Description; HideIDColumn then hides Id, so Code and
        /// Description are the columns left showing.
        /// </summary>
        protected virtual void GridProductCategoriesInitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            /// Keeps columns set to show and hides the rest
            Cytatra.VendSys.Core.GridHelper.KeepNamedColumns(this.gridProductCategories,
                                                            new string[] { "Id", "Code", PRODUCT_DESCRIPTION_COLUMN });

            Cytatra.VendSys.Core.GridHelper.HideIDColumn(this.gridProductCategories);

            Cytatra.VendSys.Core.GridHelper.AutoSizeGrid(this.gridProductCategories, PerformAutoSizeType.VisibleRows);
            // Sorted by Description, which SetCategoryDescription rewrites with totals, so the
            // order follows the displayed text.
            Cytatra.VendSys.Core.GridHelper.SortGrid(this.gridProductCategories, new string[] { PRODUCT_DESCRIPTION_COLUMN });
        }

        protected virtual int GetSelectedCategory()
        {
            // Returns -1 with no active row rather than throwing, unlike
            // FilterGridByProductCategory.
            if (this.gridProductCategories.ActiveRow == null)
                return -1;

            // Returns -1 when no category is active, so callers must treat -1 as "none selected".
            return (int)this.gridProductCategories.ActiveRow.Cells["Id"].Value;
        }

        private void tsTransferTime_ValidationError(object sender, TimeSpanEditorValidationErrorEventArgs e)
        {
            // Replaces the editor's default validation message with a format hint.
            e.Message = "Enter a valid time in the format hh:mm (e.g. 16:45)";
        }

        protected void ResetModifiedRows()
        {
            // Walks every row in gridDetail.Rows and clears bold from its cell appearance.
            foreach (var row in this.gridDetail.Rows)
            {
                row.CellAppearance.FontData.Bold = DefaultableBoolean.False;
            }
        }

        private void chkShowAllProducts_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle reapplies the filter from the current Checked state.
            DoAllProductsFilter();
        }

        protected void DoAllProductsFilter()
        {
            if (this.gridDetail.DisplayLayout.Bands[0].Columns.Exists("TotalQty"))
            {
                // Unchecked means only rows whose TotalQty is not zero are shown. Nothing is
                // filtered if the grid has no TotalQty column.
                bool filterActive = !this.chkShowAllProducts.Checked;
                // With Checked false the condition is TotalQty != 0; with Checked true FilterGrid
                // only clears the condition.
                this.FilterGrid("TotalQty",
                                FilterComparisionOperator.NotEquals,
                                0,
                                filterActive);
            }
        }
        #endregion
        #region Boilerplate

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only when the designer
            // created it.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseInvTransferForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.topPanel = new Infragistics.Win.Misc.UltraPanel();
            this.cmbInvTransferCategory = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
            this.tsTransferTime = new Infragistics.Win.UltraWinEditors.UltraTimeSpanEditor();
            this.lblTransferTime = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTransferDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.txtInvTransferId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbTransferType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTransferStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbDestination = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.cmbSection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbSource = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTransferType = new Infragistics.Win.Misc.UltraLabel();
            this.lblDestination = new Infragistics.Win.Misc.UltraLabel();
            this.lblInvTransferId = new Infragistics.Win.Misc.UltraLabel();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblSection = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSource = new Infragistics.Win.Misc.UltraLabel();
            this.gridDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gridProductCategories = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkShowAllProducts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.ClientArea.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvTransferCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTransferTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransferDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvTransferId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // topPanel
            // 
            resources.ApplyResources(this.topPanel, "topPanel");
            // 
            // topPanel.ClientArea
            // 
            this.topPanel.ClientArea.Controls.Add(this.cmbInvTransferCategory);
            this.topPanel.ClientArea.Controls.Add(this.lblCategory);
            this.topPanel.ClientArea.Controls.Add(this.tsTransferTime);
            this.topPanel.ClientArea.Controls.Add(this.lblTransferTime);
            this.topPanel.ClientArea.Controls.Add(this.dtpTransferDate);
            this.topPanel.ClientArea.Controls.Add(this.txtInvTransferId);
            this.topPanel.ClientArea.Controls.Add(this.cmbTransferType);
            this.topPanel.ClientArea.Controls.Add(this.cmbTransferStatus);
            this.topPanel.ClientArea.Controls.Add(this.cmbDestination);
            this.topPanel.ClientArea.Controls.Add(this.cmbSection);
            this.topPanel.ClientArea.Controls.Add(this.cmbSource);
            this.topPanel.ClientArea.Controls.Add(this.lblTransferType);
            this.topPanel.ClientArea.Controls.Add(this.lblDestination);
            this.topPanel.ClientArea.Controls.Add(this.lblInvTransferId);
            this.topPanel.ClientArea.Controls.Add(this.lblStatus);
            this.topPanel.ClientArea.Controls.Add(this.lblSection);
            this.topPanel.ClientArea.Controls.Add(this.ultraLabel1);
            this.topPanel.ClientArea.Controls.Add(this.lblSource);
            this.topPanel.Name = "topPanel";
            // 
            // cmbInvTransferCategory
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbInvTransferCategory.Appearance = appearance1;
            this.cmbInvTransferCategory.BackColor = System.Drawing.Color.White;
            this.cmbInvTransferCategory.DisplayMember = "Description";
            this.cmbInvTransferCategory.IntValue = 0;
            this.cmbInvTransferCategory.Item = null;
            this.cmbInvTransferCategory.LoadOnDemand = false;
            resources.ApplyResources(this.cmbInvTransferCategory, "cmbInvTransferCategory");
            this.cmbInvTransferCategory.Name = "cmbInvTransferCategory";
            this.cmbInvTransferCategory.ValueMember = "Id";
            // 
            // lblCategory
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblCategory.Appearance = appearance2;
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // tsTransferTime
            // 
            resources.ApplyResources(this.tsTransferTime, "tsTransferTime");
            this.tsTransferTime.MaxValue = System.TimeSpan.Parse("23:59:59");
            this.tsTransferTime.Name = "tsTransferTime";
            this.tsTransferTime.SpinButtonVisible = false;
            this.tsTransferTime.ValidationError += new Infragistics.Win.UltraWinEditors.TimeSpanEditorValidationErrorHandler(this.tsTransferTime_ValidationError);
            // 
            // lblTransferTime
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblTransferTime.Appearance = appearance3;
            resources.ApplyResources(this.lblTransferTime, "lblTransferTime");
            this.lblTransferTime.Name = "lblTransferTime";
            // 
            // dtpTransferDate
            // 
            resources.ApplyResources(this.dtpTransferDate, "dtpTransferDate");
            this.dtpTransferDate.MinDate = new System.DateTime(2001, 1, 1, 0, 0, 0, 0);
            this.dtpTransferDate.Name = "dtpTransferDate";
            this.dtpTransferDate.Value = null;
            // 
            // txtInvTransferId
            // 
            resources.ApplyResources(this.txtInvTransferId, "txtInvTransferId");
            this.txtInvTransferId.Name = "txtInvTransferId";
            this.txtInvTransferId.ReadOnly = true;
            // 
            // cmbTransferType
            // 
            this.cmbTransferType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.cmbTransferType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbTransferType, "cmbTransferType");
            this.cmbTransferType.Name = "cmbTransferType";
            this.cmbTransferType.ReadOnly = true;
            // 
            // cmbTransferStatus
            // 
            this.cmbTransferStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.cmbTransferStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbTransferStatus, "cmbTransferStatus");
            this.cmbTransferStatus.Name = "cmbTransferStatus";
            this.cmbTransferStatus.ReadOnly = true;
            // 
            // cmbDestination
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.cmbDestination.Appearance = appearance4;
            this.cmbDestination.BackColor = System.Drawing.Color.White;
            this.cmbDestination.IntValue = 0;
            this.cmbDestination.Item = null;
            this.cmbDestination.LoadOnDemand = false;
            resources.ApplyResources(this.cmbDestination, "cmbDestination");
            this.cmbDestination.Name = "cmbDestination";
            // 
            // cmbSection
            // 
            resources.ApplyResources(this.cmbSection, "cmbSection");
            this.cmbSection.Name = "cmbSection";
            // 
            // cmbSource
            // 
            resources.ApplyResources(this.cmbSource, "cmbSource");
            this.cmbSource.Name = "cmbSource";
            // 
            // lblTransferType
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblTransferType.Appearance = appearance5;
            resources.ApplyResources(this.lblTransferType, "lblTransferType");
            this.lblTransferType.Name = "lblTransferType";
            // 
            // lblDestination
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblDestination.Appearance = appearance6;
            resources.ApplyResources(this.lblDestination, "lblDestination");
            this.lblDestination.Name = "lblDestination";
            // 
            // lblInvTransferId
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblInvTransferId.Appearance = appearance7;
            resources.ApplyResources(this.lblInvTransferId, "lblInvTransferId");
            this.lblInvTransferId.Name = "lblInvTransferId";
            // 
            // lblStatus
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblStatus.Appearance = appearance8;
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblSection
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblSection.Appearance = appearance9;
            resources.ApplyResources(this.lblSection, "lblSection");
            this.lblSection.Name = "lblSection";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraLabel1.Appearance = appearance10;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // lblSource
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblSource.Appearance = appearance11;
            resources.ApplyResources(this.lblSource, "lblSource");
            this.lblSource.Name = "lblSource";
            // 
            // gridDetail
            // 
            resources.ApplyResources(this.gridDetail, "gridDetail");
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridDetail.DisplayLayout.Appearance = appearance12;
            this.gridDetail.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridDetail.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDetail.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDetail.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.gridDetail.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDetail.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.gridDetail.DisplayLayout.MaxColScrollRegions = 1;
            this.gridDetail.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridDetail.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridDetail.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.gridDetail.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnTop;
            this.gridDetail.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridDetail.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridDetail.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridDetail.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.gridDetail.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridDetail.DisplayLayout.Override.CellAppearance = appearance19;
            this.gridDetail.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridDetail.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDetail.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            resources.ApplyResources(appearance21, "appearance21");
            this.gridDetail.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.gridDetail.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.gridDetail.DisplayLayout.Override.RowAppearance = appearance22;
            this.gridDetail.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridDetail.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridDetail.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridDetail.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridDetail.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.gridDetail.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridDetail.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridDetail_AfterCellUpdate);
            this.gridDetail.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridDetail_InitializeRow);
            this.gridDetail.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridDetail_CellChange);
            this.gridDetail.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridDetail_AfterCellListCloseUp);
            this.gridDetail.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridDetail_BeforeEnterEditMode);
            this.gridDetail.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.gridDetail_BeforeRowInsert);
            this.gridDetail.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.gridDetail_BeforeCellUpdate);
            this.gridDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridDetail_KeyDown);
            // 
            // gridProductCategories
            // 
            resources.ApplyResources(this.gridProductCategories, "gridProductCategories");
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridProductCategories.DisplayLayout.Appearance = appearance24;
            this.gridProductCategories.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProductCategories.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProductCategories.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProductCategories.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProductCategories.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
            this.gridProductCategories.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProductCategories.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
            this.gridProductCategories.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProductCategories.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProductCategories.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridProductCategories.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.gridProductCategories.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridProductCategories.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridProductCategories.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductCategories.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridProductCategories.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProductCategories.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.gridProductCategories.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProductCategories.DisplayLayout.Override.CellAppearance = appearance31;
            this.gridProductCategories.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridProductCategories.DisplayLayout.Override.CellPadding = 0;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProductCategories.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            resources.ApplyResources(appearance33, "appearance33");
            this.gridProductCategories.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.gridProductCategories.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProductCategories.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            this.gridProductCategories.DisplayLayout.Override.RowAppearance = appearance34;
            this.gridProductCategories.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProductCategories.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.gridProductCategories.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProductCategories.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridProductCategories.Name = "gridProductCategories";
            this.gridProductCategories.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProductCategories_InitializeLayout);
            this.gridProductCategories.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridProductCategories_InitializeRow);
            this.gridProductCategories.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridProductGroups_BeforeCellActivate);
            this.gridProductCategories.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridProductCategories_BeforeEnterEditMode);
            this.gridProductCategories.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridProductGroups_KeyDown);
            // 
            // chkShowAllProducts
            // 
            resources.ApplyResources(this.chkShowAllProducts, "chkShowAllProducts");
            this.chkShowAllProducts.Checked = true;
            this.chkShowAllProducts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowAllProducts.Name = "chkShowAllProducts";
            this.chkShowAllProducts.CheckedChanged += new System.EventHandler(this.chkShowAllProducts_CheckedChanged);
            // 
            // BaseInvTransferForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkShowAllProducts);
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.gridProductCategories);
            this.Controls.Add(this.topPanel);
            this.DeleteButtonVisible = true;
            this.Name = "BaseInvTransferForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Controls.SetChildIndex(this.topPanel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.gridProductCategories, 0);
            this.Controls.SetChildIndex(this.gridDetail, 0);
            this.Controls.SetChildIndex(this.chkShowAllProducts, 0);
            this.topPanel.ClientArea.ResumeLayout(false);
            this.topPanel.ClientArea.PerformLayout();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvTransferCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTransferTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTransferDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvTransferId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransferStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllProducts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
