/*
 * Manages the account form's product grid, its location tabs and the option controls on the OCS
 * and delivery pages. Product rows sit in the dvProducts view bound to gridProducts. Lookup
 * helpers scan that view by product, location and minimum order quantity, and the copy and remove
 * handlers use them to add, deactivate or reprice rows before rebuilding package value lists and
 * re-fitting the grid. Location tabs come from dtLocation plus an All Locations tab keyed -1,
 * which stands for rows whose LocationId is null. Most control handlers only call EnterEditMode,
 * and the weekday checkboxes write closed days into dtWeekday.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountForm : BaseDataForm
    {
        /// <summary>
        /// Finds the first row in dvProducts for the product at the given location and returns it
        /// through drExisting, which stays null when nothing matches. The All Locations id -1 is
        /// first turned into null, and C# treats null == null on nullable ints as true, so -1
        /// matches account-wide rows. Example: productId 5 with locationId -1 matches only a row
        /// that has ProductId 5 and a null LocationId. Iterating a DataView visits only the rows
        /// its current filter lets through.
        /// </summary>
        private bool ProductExists(int productId, int locationId, out DataRow drExisting)
        {
            drExisting = null;
            int? lid = (locationId == -1) ? (int?)null : locationId;

            foreach (DataRowView dr in dvProducts)
            {
                if (dr.Row.Field<int>("ProductId") == productId)
                {
                    int? dRowLid = dr.Row.Field<int?>("LocationId");
                    if (dRowLid == lid)
                    {
                        drExisting = dr.Row;
                        return true;
                    }
                }
            }
            return false;
        } 

        /// <summary>
        /// Unlike ProductExists, GetValueOrDefault turns a null LocationId into 0, so an
        /// account-wide row matches locationId 0 rather than -1. Any real location id matches only
        /// rows stored with that id.
        /// </summary>
        private bool ProductExistsAtLocation(int productId, int locationId)
        {
            foreach (DataRowView dr in dvProducts)
            {
                if (dr.Row.Field<int>("ProductId") == productId)
                {
                    if (dr.Row.Field<int?>("LocationId").GetValueOrDefault() == locationId)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same as the overload above, but also requires the same MinimumOrderQty, and an
        /// account-wide row (null LocationId) matches the All Locations id -1. A product can
        /// therefore appear at one location once for each minimum quantity.
        /// </summary>
        private bool ProductExistsAtLocation(int productId, int locationId, int min)
        {
            foreach (DataRowView dr in dvProducts)
            {
                if (dr.Row.Field<int>("ProductId") == productId)
                {
                    // Example: productId 7, locationId -1 and min 6 match a row with ProductId 7,
                    // a null LocationId and MinimumOrderQty 6, but not the same product with
                    // MinimumOrderQty 1.
                    if (dr.Row.Field<int?>("LocationId").GetValueOrDefault(-1) == locationId && dr.Row.Field<int>("MinimumOrderQty") == min)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Sets Active to false on every grid row for the product at the location and commits each
        /// row one at a time, whatever its minimum quantity. Per the remove button's summary this
        /// takes the row out of the grid rather than deleting it from the table. OrderProducts is
        /// run afterwards when ProductsOrdered returns true.
        /// </summary>
        private void DeleteProductIfExistsAtLocation(int productId, int locationId)
        {
            // The rows are copied into a list with ToList first, because deactivating a row
            // removes it from the grid while the loop is still walking the rows.
            foreach (UltraGridRow row in gridProducts.Rows.Cast<UltraGridRow>().ToList())
            {
                if ((int)row.Cells["ProductId"].Value == productId)
                {
                    // Account-wide rows have a null LocationId, which the All Locations id -1
                    // stands for.
                    if (!string.IsNullOrEmpty(row.Cells["LocationId"].Value.ToString()) || locationId == -1)
                    {
                        // Example: a null cell value becomes -1, so it matches when locationId is
                        // -1. With locationId 4, the outer test already requires a non-empty cell,
                        // and only a row stored at location 4 passes.
                        if ((row.Cells["LocationId"].Value as int? ?? -1) == locationId)
                        {
                            row.Cells["Active"].Value = false;
                            gridProducts.PerformAction(UltraGridAction.CommitRow);
                        }
                    }
                }
            }

            // Runs after all removals, so OrderProducts sees the final set of active rows.
            if (ProductsOrdered())
            {
                OrderProducts();
            }
        }

        /// <summary>
        /// Writes the price and price type onto the grid row that matches the product, location and
        /// minimum quantity. Location -1 is matched to account-wide rows in the same way as in
        /// DeleteProductIfExistsAtLocation. A fixed price comes in for packageId's package, so it
        /// is turned into a per-unit price and then scaled to the package the target row uses.
        /// Example: 12.00 for a 12-unit package is 1.00 per unit, so a row using a 6-unit package
        /// receives 6.00.
        /// </summary>
        private void UpdatePricingAtLocation(int productId, int locationId, int min, int packageId, decimal price, int priceTypeId)
        {
            foreach (UltraGridRow row in gridProducts.Rows)
            {
                if ((int)row.Cells["ProductId"].Value == productId)
                {
                    if (!string.IsNullOrEmpty(row.Cells["LocationId"].Value.ToString()) || locationId == -1)
                    {
                        if ((row.Cells["LocationId"].Value as int? ?? -1) == locationId)
                        {
                            if ((int)row.Cells["MinimumOrderQty"].Value == min)
                            {
                                if (priceTypeId == (int)PriceType.Fixed)
                                {
                                    int basePackageQty = GetPackageQty(productId, packageId);
                                    decimal basePrice = price / basePackageQty;
                                    // An empty package cell becomes id 0. GetPackageQty falls back
                                    // to 1 unit when no package row for the product has that id.
                                    int oldPackageId = string.IsNullOrEmpty(row.Cells["ProductPackageId"].Value.ToString()) ? 0 : (int)row.Cells["ProductPackageId"].Value;
                                    int oldPackageQty = GetPackageQty(productId, oldPackageId);

                                    price = basePrice * oldPackageQty;
                                }

                                row.Cells["Price"].Value = price;
                                row.Cells["PriceTypeId"].Value = priceTypeId;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Units of the ProductPackage row that has this id and belongs to this
        /// product. When no row matches, it returns 1, so an unset package counts as a single unit
        /// and leaves a price unchanged when it is divided or multiplied by the result.
        /// </summary>
        private int GetPackageQty(int productId, int packageId)
        {
            foreach (System.Data.DataRow row in Data.Tables["ProductPackage"].Rows)
            {
                if (row.Field<int>("Id") == packageId)
                {
                    if (row.Field<int>("ProductId") == productId)
                    {
                        return row.Field<int>("Units");
                    }
                }
            }

            return 1;
        }
        #region Event Handlers

        /// <summary>
        /// Called when the remove product button has been clicked
        /// 
        /// Sets the associated row's Active property to false causing the row to be removed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void btnRemoveProduct_Click(object sender, EventArgs e)
        {
            if (gridProducts.ActiveCell != null)
            {
                // The column and row positions are taken before the commit, so the same column can
                // be activated again on whichever row moves into the removed row's place.
                int column = gridProducts.ActiveCell.Column.Index;
                int row = gridProducts.ActiveCell.Row.Index;

                gridProducts.ActiveCell.Row.Cells["Active"].Value = false;
                gridProducts.PerformAction(UltraGridAction.CommitRow);
                EnterEditMode();

                // Clamping keeps the selection in range when the last row was removed. Example:
                // removing index 4 of 5 rows leaves 4 rows, and Math.Min(4, 3) selects index 3. An
                // empty grid gives -1, and then no cell is activated.
                row = Math.Min(row, gridProducts.Rows.Count - 1);
                if (row >= 0)
                {
                    gridProducts.ActiveCell = gridProducts.Rows[row].Cells[column];
                }
            }

            // This check runs even when no cell was active and nothing was removed.
            if (ProductsOrdered())
            {
                OrderProducts();
            }
        }

        private void gridProducts_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridProducts, sender, e);
        }

        // LoadGridValueLists
        //
        // Loads the dropdown grid cell value lists associated with the orderable products
        //
        private void LoadGridValueLists()
        {
            // Checking IsDisposed stops the value lists from being loaded into a grid that can no
            // longer be used.
            if (gridProducts != null && !gridProducts.IsDisposed)
            {
                // Each row gets the package list for its own product, while the price type and
                // location columns share one column-wide list each.
                foreach (UltraGridRow row in gridProducts.Rows)
                {
                    LoadGridValueList(row);
                }

                GridHelper.LoadColumnValueList(gridProducts.DisplayLayout.Bands[0], "PriceTypeId", dtPriceType, "Id", "Description");
                LoadLocationsGridValueList();
            }
        }

        private void LoadLocationsGridValueList()
        {
            GridHelper.LoadColumnValueList(gridProducts.DisplayLayout.Bands[0], "LocationId", dtLocation, "Id", "Description");
        }

        /// <summary>
        /// Rebuilds the tabs and the locations list together, so each tab key is the string form of
        /// its model's id and the copy handlers can int.Parse the selected key. The first entry, id
        /// -1, is All Locations; its tab has no Tag, which tabLocationProducts_SelectedTabChanged
        /// reads as showing every row. Only active locations with a non-null id get a tab, and
        /// rebuilding clears every tab first.
        /// </summary>
        private void LoadProductLocationTabs()
        {
            tabLocationProducts.Tabs.Clear();
            locations = new List<LocationModel>();

            // add all locations tab
            locations.Add(new LocationModel() { Id = -1, Description = "All Locations" });
            tabLocationProducts.Tabs.Add("-1", "All Locations");

            foreach (DataRow drLocation in dtLocation.Rows)
            {
                if (drLocation.Field<bool>("Active"))
                {
                    if (drLocation.Field<int?>("Id") != null)
                    {
                        LocationModel model = new LocationModel()
                        {
                            Id = drLocation.Field<int>("Id"),
                            Description = drLocation.Field<string>("Description"),
                            Number = drLocation.Field<string>("Number")
                        };

                        locations.Add(model);

                        // The tab shows DisplayDescription, while the model kept in Tag supplies
                        // the plain Description that the grid filter compares against.
                        var tab = tabLocationProducts.Tabs.Add(model.Id.ToString(), model.DisplayDescription);
                        tab.Tag = model;
                    }
                }
            }
        }
        /// <summary>
        /// Create and attach a value list to the cell if required and assign the cell it's unique value list
        /// 
        /// Unique values are: -1 for a Blank Cell or the package Id
        /// </summary>
        /// <param name="row">The row to load the cells value list for</param>
        private void LoadGridValueList(UltraGridRow row)
        {
            UltraGridCell cell = row.Cells["ProductPackageId"];
            int productId = (int)cell.Row.Cells["ProductId"].Value;
            ValueList valueList = null;
            // Lists are keyed by product id, so every row of the same product shares one list in
            // the layout's ValueLists collection.
            string vlKey = string.Format("ProductPackage{0}", productId);

            // A cell that already has a list reuses it. Either way the items are cleared and
            // rebuilt below, so calling this again refreshes the packages after the data changes.
            if (cell.ValueList == null)
            {
                //
                // Create a new value list for the cell
                // 
                if (cell.Band.Layout.ValueLists.Exists(vlKey))
                {
                    valueList = cell.Band.Layout.ValueLists[vlKey];
                }
                else
                {
                    valueList = cell.Band.Layout.ValueLists.Add(vlKey);
                }

                valueList.SortStyle = ValueListSortStyle.Ascending;
                cell.ValueList = valueList;
            }
            else
            {
                //
                // Re-use the cells unique list
                // 
                valueList = (ValueList)cell.ValueList;
            }

            valueList.ValueListItems.Clear();
            valueList.MaxDropDownItems = 50;

            // Reads this product's packages from the form's ProductPackage table, sorted by
            // description. productId is an int, so the filter needs no quoting.
            DataRow[] rows = Data.Tables["ProductPackage"].Select(string.Format("ProductId = {0}", productId), "Description");
            // The DBNull entry with empty text comes first, so the package can be cleared back to
            // none.
            valueList.ValueListItems.Add(DBNull.Value, "");

            foreach (DataRow drPackage in rows)
            {
                valueList.ValueListItems.Add(drPackage["Id"], drPackage["Description"].ToString());
            }
        }
        
        /// <summary>
        /// Called when an invoice/delivery note email type checkbox has been checked
        /// </summary>
        private void UpdateOCSInvoiceDeliveryType()
        {
            // Each email recipients box and its label stay enabled while either the handheld or
            // the PC email option for that document type is checked.
            lblOCSInvoiceEmail.Enabled = chkEmailInvoiceHandheld.Checked || chkEmailInvoicePc.Checked;
            txtOCSInvoiceEmailRecipients.Enabled = chkEmailInvoiceHandheld.Checked || chkEmailInvoicePc.Checked;
            lblOCSDeliverySlipEmail.Enabled = chkEmailDeliveryNoteHandheld.Checked || chkEmailDeliveryNotePc.Checked;
            txtOCSDeliveryNoteEmailRecipients.Enabled = chkEmailDeliveryNoteHandheld.Checked || chkEmailDeliveryNotePc.Checked;
        }

        /// <summary>
        /// Called when the purchase order number has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">Information about the value change</param>
        private void txtPONumber_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when the purchase order number required checkbox has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void chkPONumberRequired_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when the emailaddress which the OCS invoice will be sent to has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void txtOCSInvoiceEmailAddress_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkPrintOCSInvoiceOnSite_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkPrintOCSDeliverySlipOnSite_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void deliverySchedule_ScheduleChanged(object sender, PropertyChangedEventArgs e)
        {
            EnterEditMode();
        }

        private void gridProducts_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Opens the product's own form without blocking, under the same MDI parent. Rows
            // flagged IsProductGroup are ignored.
            DataRowView drvRow = e.Cell.Row.ListObject as DataRowView;
            int productId = drvRow.Row.Field<int>("ProductId");

            if (!drvRow.Row.Field<bool>("IsProductGroup"))
            {
                ProductForm frmProduct = new ProductForm(productId);
                frmProduct.MdiParent = MdiParent;
                frmProduct.Show();
            }
        }

        private void gridProducts_AfterCellUpdate(object sender, CellEventArgs e)
        {
            UltraGridRow row = e.Cell.Row;

            // Only a change to the package cell on a row whose cell at index 10 equals 1 adjusts
            // the price. Choosing a package copies that package's Price, and clearing the package
            // derives a unit price from the product's first package row. The grid is re-fitted
            // afterwards in every case.
            if (e.Cell.Column.Key.Equals("ProductPackageId") && (int)row.Cells[10].Value == 1)
            {
                if (!string.IsNullOrEmpty(e.Cell.Row.Cells["ProductPackageId"].Value.ToString()))
                {
                    DataRow[] ppRows = this.Data.Tables["ProductPackage"].Select("Id = " + ((int)e.Cell.Row.Cells["ProductPackageId"].Value).ToString());
                    DataRow ppRow = ppRows[0];

                    if (ppRow != null)
                    {
                        e.Cell.Row.Cells["Price"].Value = ppRow.Field<decimal>("Price");
                    }
                }
                else
                {
                    DataRow[] ppRows = this.Data.Tables["ProductPackage"].Select("ProductId = " + ((int)e.Cell.Row.Cells["ProductId"].Value).ToString());
                    DataRow ppRow = ppRows[0];

                    decimal basePrice = (decimal)ppRow["Price"];

                    // A zero package price falls back to the row's current Price. Example: a
                    // package priced 24.00 with 12 Units sets Price to 2.00, and a package priced
                    // 0 on a row showing 18.00 with 12 Units sets it to 1.50.
                    if (basePrice == 0)
                    {
                        basePrice = (decimal)e.Cell.Row.Cells["Price"].Value;
                    }

                    e.Cell.Row.Cells["Price"].Value = basePrice / (int)ppRow["Units"];
                }

            }

            // Column widths are reset after every cell update. Clearing the Description column's
            // min and max widths lets AutoSizeGrid grow or shrink it to fit the visible rows.
            UltraGridBand band = gridProducts.DisplayLayout.Bands[0];
            GridHelper.SetColumnFixedWidths(band);
            band.Columns["Description"].ResetMinWidth();
            band.Columns["Description"].ResetMaxWidth();
            GridHelper.AutoSizeGrid(gridProducts, PerformAutoSizeType.VisibleRows);
        }

        private void gridProducts_AfterCellActivate(object sender, EventArgs e)
        {
            // Matches the null check in btnRemoveProduct_Click, which does nothing to the grid
            // without an active cell.
            btnRemoveProduct.Enabled = (gridProducts.ActiveCell != null);
        }

        private void cmbOCSTaxCode_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void btnPrintProducts_Click(object sender, EventArgs e)
        {
            // The print form gets the whole account DataSet along with the current route, pricing
            // group and price type table. accountId.Value requires the account to have an id at
            // this point.
            AccountProductsPrintForm form = new AccountProductsPrintForm(Data, cmbRoute.Text, cmbPricingGroup.Text, dtPriceType, accountId.Value);
            form.MdiParent = MdiParent;
            form.Show();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copies products from another chosen account into the location of the selected tab.
            // Answering Yes deactivates every existing product row first, No keeps them, and
            // Cancel stops before anything changes. The copy runs through ClientProxy.TryCatch,
            // which receives the cursor and an error caption.
            SelectAccountDialog selectAccountDlg = new SelectAccountDialog("Select the account to copy the OCS products from:");

            if (selectAccountDlg.ShowDialog(this) == DialogResult.OK)
            {
                var result = MessageBox.Show(this, "Replace existing products?", "Confirm overwrite", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                
                if (result == DialogResult.Yes)
                {
                    // Walking the underlying table rather than the view reaches every row,
                    // including any that the view filters out.
                    foreach (var item in dvProducts.Table.Rows)
                    {
                        ((DataRow)item)["Active"] = false;
                    }
                }

                ClientProxy.TryCatch(() => CopyAccountProducts(selectAccountDlg.AccountId, selectAccountDlg.LocationId),
                    Cursor,
                    "Error copying account products");
            }
        }

        /// <summary>
        /// Loads the source account through the web service proxy and keeps its product rows for
        /// the chosen location. In the source account, a locationId of 0 selects the account-wide
        /// rows with a null LocationId. Example: 0 gives the filter (LocationId = 0) or (0 = 0 and
        /// LocationId is null), which matches null-location rows, while 3 makes the second clause
        /// false and matches only location 3.
        /// </summary>
        private void CopyAccountProducts(int accountId, int locationId)
        {
            DataSet dsAccount = ClientProxy.Instance.GetAccount(accountId);
            DataTable dtProduct = dsAccount.Tables["Product"];
            DataTable dtPackage = dsAccount.Tables["ProductPackage"];

            DataRow[] copyRows = dtProduct.Select(string.Format("(LocationId = {0}) or ({0} = 0 and LocationId is null)", locationId));

            // The destination is the location of the selected tab, -1 for All Locations, and not
            // the source location.
            int newLocationId = int.Parse(tabLocationProducts.SelectedTab.Key);
            AddProductsRows(copyRows, dtPackage, newLocationId, false);            
        }

        private void dtpOCSScheduleEffective_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbBackorderOption_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }
        
        /// <summary>
        /// Called when the UsesMasterInvoice checkbox has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void chkUsesMasterInvoice_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            // The master invoice term and format pickers are enabled only while master invoicing
            // is checked.
            cmbMasterInvoiceTerm.Enabled = chkUsesMasterInvoice.Checked;
            cmbMasterInvoiceFormat.Enabled = chkUsesMasterInvoice.Checked;
        }

        private void chkGroupInvoicesByBillingAccount_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

      
        private void dtpBillingStartDate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }
       

        private void cmbMasterInvoiceTerm_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbPaymentMethod_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbPaymentTerms_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numMinimumOrderValue_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when the delivery charge has been changed. This directly updates the delivery charge GL
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void numDeliveryCharge_ValueChanged(object sender, EventArgs e)
        {
            // Assigning 0 below raises this handler again, and clearingDeliveryCharge makes that
            // call return straight away. Without it the error message would show again and the GL
            // item lookup would run again.
            if (clearingDeliveryCharge)
            {
                clearingDeliveryCharge = false;
                return;
            }

            // Only a flat-rate delivery charge GL item, one not based on a percent of sales, gets
            // the rate. The as cast yields null when the editor's value is not a decimal.
            var glItem = invGLCodes.FirstOrDefault(gl => gl.InvGLCodeType == InvGLCodeType.DeliveryCharge && !gl.IsBasedOnPercentOfSales);

            if (glItem != null)
            {
                glItem.Rate = numDeliveryCharge.Value as decimal?;
            }
            else
            {
                clearingDeliveryCharge = true;
                MessageBox.Show(this, Strings.AccountForm_NoDeliveryChargeGLCodeItem, Strings.Error);
                numDeliveryCharge.Value = 0;
            }

            EnterEditMode();
        }

        private void chkNoDeliveryChargeForMinimumOrder_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkGroupInvoicesByBillingAccount_CheckedChanged_1(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when the master invoice format has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void cmbMasterInvoiceFormat_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbMenu_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtServiceNotes_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void tabLocationProducts_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Filters the grid's LocationId column to the selected tab's location. The condition
            // uses the location's Description, which is the display text the LocationId value list
            // maps each id to. The All Locations tab has no Tag, so its filter is only cleared and
            // every row shows.
            if (tabLocationProducts.SelectedTab != null)
            {
                LocationModel model = (LocationModel)tabLocationProducts.SelectedTab.Tag;

                ColumnFilter columnFilter = gridProducts.DisplayLayout.Bands[0].ColumnFilters["LocationId"];
                columnFilter.FilterConditions.Clear();

                if (model != null && model.Id > 0)
                {
                    FilterCondition filterCondition = new FilterCondition(FilterComparisionOperator.Equals, model.Description);
                    columnFilter.FilterConditions.Add(filterCondition);
                }
            }
        }

        private void btnCopyLocation_Click(object sender, EventArgs e)
        {
            // Copies product rows from one location of this account to another, using the copy
            // type chosen in the dialog. Standard adds a row only when its product and minimum
            // quantity are not yet at the target. Package and PackageAndPrice first deactivate the
            // target's rows for each source product and then add every source row. Price reprices
            // matching target rows and adds the rest. A new row copies all source values, gets Id
            // -1 and takes the target location, with -1 stored as null.
            int toLocationId = int.Parse(tabLocationProducts.SelectedTab.Key);
            var copyDlg = new AccountLocationProductCopyForm(locations, toLocationId);
            copyDlg.StartPosition = FormStartPosition.CenterParent;

            if (copyDlg.ShowDialog(this) == DialogResult.OK)
            {
                // From here on, the dialog's chosen locations are used, and its target may differ
                // from the tab it was opened with.
                int fromLocationId = copyDlg.FromLocationId;
                int toLocid = copyDlg.ToLocationId;
                LocationProductCopyType copyType = copyDlg.CopyType;

                //Delete existing
                if (copyType == LocationProductCopyType.Package || copyType == LocationProductCopyType.PackageAndPrice)
                {
                    foreach (var dr in dvProducts.Table.Select("LocationId = " + fromLocationId.ToString()))
                    {
                        // Deactivates every minimum quantity of that product at the target, not
                        // only the one being copied.
                        DeleteProductIfExistsAtLocation((int)dr["ProductId"], toLocid);
                    }
                }

                //Add the rows
                foreach (var dr in dvProducts.Table.Select("LocationId = " + fromLocationId.ToString()))
                {
                    int productid = (int)dr["ProductId"];
                    // A missing minimum order quantity counts as 1 when checking for an existing
                    // row.
                    int min = dr["MinimumOrderQty"] == DBNull.Value ? 1 : (int)dr["MinimumOrderQty"];

                    if (copyType == LocationProductCopyType.Standard)
                    {
                        if (!ProductExistsAtLocation(productid, toLocid, min))
                        {
                            DataRow newRow = dvProducts.Table.NewRow();
                            newRow.ItemArray = dr.ItemArray;
                            newRow["Id"] = -1;
                            newRow["LocationId"] = toLocid == -1 ? (object)DBNull.Value : toLocid;
                            dvProducts.Table.Rows.Add(newRow);
                        }
                    }
                    else if (copyType == LocationProductCopyType.Package || copyType == LocationProductCopyType.PackageAndPrice)
                    {
                        //old package rows are deleted above
                        DataRow newRow = dvProducts.Table.NewRow();
                        newRow.ItemArray = dr.ItemArray;
                        newRow["Id"] = -1;
                        newRow["LocationId"] = toLocid == -1 ? (object)DBNull.Value : toLocid;
                        dvProducts.Table.Rows.Add(newRow);
                    }
                    else if (copyType == LocationProductCopyType.Price)
                    {
                        // An existing target row with the same product and minimum quantity takes
                        // the source's price and price type. UpdatePricingAtLocation rescales a
                        // fixed price to that row's own package, and without a match the whole row
                        // is added.
                        if (ProductExistsAtLocation(productid, toLocid, min))
                        {
                            // A source row with no package passes id 0, which GetPackageQty treats
                            // as one unit.
                            int packageId = 0;
                            if (!string.IsNullOrEmpty(dr["ProductPackageId"].ToString()))
                            {
                                packageId = (int)dr["ProductPackageId"];
                            }

                            UpdatePricingAtLocation(productid, toLocid, min, packageId, (decimal)dr["Price"], (int)dr["PriceTypeId"]);
                        }
                        else
                        {
                            DataRow newRow = dvProducts.Table.NewRow();
                            newRow.ItemArray = dr.ItemArray;
                            newRow["Id"] = -1;
                            newRow["LocationId"] = toLocid == -1 ? (object)DBNull.Value : toLocid;
                            dvProducts.Table.Rows.Add(newRow);
                        }
                    }
                }

                // Rebuilding the value lists gives the new rows their package dropdowns. Selecting
                // the target tab last reapplies its location filter through
                // tabLocationProducts_SelectedTabChanged whenever the tab actually changes.
                LoadGridValueLists();
                EnterEditMode();
                ocsProductsChanged = true;
                ResizeProductsGrid();

                tabLocationProducts.SelectedTab = tabLocationProducts.Tabs[toLocid.ToString()];
            }
        }

        /// <summary>
        /// Called when the HideOCSPricesOnWebsite checkbox has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void chkHideOCSPricesOnWebsite_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when the HideWarehouseProductsOnWebsite checkbox has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void chkHideWarehouseProductsOnWebsite_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when the AllowOffScheduleDelivery checkbox has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void chkAllowOffScheduleDelivery_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when the HideWarehouseProductsInHandheld checkbox has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void chkHideWarehouseProductsInHandheld_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when the HideOCSPricesInHandheld checkbox has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void chkHideOCSPricesInHandheld_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when the Is Pantry Account checkbox has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void chkIsPantryAccount_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkPrintDeliveryNotePc_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkPrintDeliveryNoteHandheld_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkPrintInvoicePc_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkPrintInvoiceHandheld_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkEmailDeliveryNoteHandheld_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOCSInvoiceDeliveryType();
            EnterEditMode();
        }

        private void chkEmailDeliveryNotePc_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOCSInvoiceDeliveryType();
            EnterEditMode();
        }

        private void chkEmailInvoiceHandheld_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOCSInvoiceDeliveryType();
            EnterEditMode();
        }

        private void chkEmailInvoicePc_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOCSInvoiceDeliveryType();
            EnterEditMode();
        }

        private void chkExcludeFromBulkPriceUpdate_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void gridProducts_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // Leaving edit mode as soon as a list item is picked commits the choice, so
            // AfterCellUpdate runs without the user moving off the cell.
            if (e.Cell.ValueListResolved != null && e.Cell.ValueListResolved.SelectedItemIndex >= 0)
            {
                gridProducts.PerformAction(UltraGridAction.ExitEditMode);
            }
        }

        private void chkRequiresHealthPermit_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            // The permit number and expiry date are editable only while a health permit is
            // required.
            txtHealthPermitNumber.Enabled = chkRequiresHealthPermit.Checked;
            dtpHealthPermitExpirationDate.Enabled = chkRequiresHealthPermit.Checked;
        }

        /// <summary>
        /// Called when the health permit number has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void txtHealthPermitNumber_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }
        
        /// <summary>
        /// Called when the health permit expiration date has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void dtpHealthPermitExpirationDate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when a link has been clicked in the notes text field
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void txtNotes_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Passes the clicked link text to the operating system, which opens it with whatever
            // program is registered for it.
            System.Diagnostics.Process.Start(e.LinkText);
        }

        /// <summary>
        /// Called when either account is and parent and therefore cannot place its own orders
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void chkIsParentAccount_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when account is a national account
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void chkIsNationalAccount_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Called when the refund bank has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void curRefundBank_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// OnlyDeliverIfOpenOrderInvoice checkbox has changed
        /// </summary>
        /// <param name="sender">The control that fired this event</param>
        /// <param name="e">The event arguments</param>
        private void chkOnlyDeliverIfOpenOrderInvoice_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void gridHolidays_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Only the Closed column of the holidays grid can be edited. Entering edit mode in any
            // other column is cancelled.
            if (gridHolidays.ActiveCell.Column.Key != "Closed")
            {
                e.Cancel = true;
            }
        }

        private void gridHolidays_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Hides the id columns, shows both date columns as date cells, fixes the widths of the
            // date and Closed columns, and then sizes the grid to its visible rows.
            GridHelper.HideIDColumns(e.Layout);

            UltraGridBand band = e.Layout.Bands[0];
            GridHelper.RenameColumn(band, "ObservedDate", "Next Observed");

            band.Columns["ObservedDate"].Style = ColumnStyle.Date;
            band.Columns["Date"].Style = ColumnStyle.Date;

            GridHelper.SetColumnFixedWidth(band, "Date", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "ObservedDate", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "Closed", PerformAutoSizeType.VisibleRows, true);

              GridHelper.AutoSizeGrid(gridHolidays, PerformAutoSizeType.VisibleRows);
        }
        
        // =============================================================================================================
        // CheckEditor event handlers and functions
        // =============================================================================================================
  
        private void ClosedWeekdayChecked(UltraCheckEditor chkDay, int dayIndex)
        {
            // Copies a weekday checkbox into dtWeekday. An existing row for the day takes the
            // box's checked state as Closed. When no row exists, one is added only if the box is
            // checked, so unchecking a day without a row changes no data but still calls
            // EnterEditMode. Nothing happens while updatingWeekdays is true.
            if (!updatingWeekdays)
            {
                // Find the Weekday row associated with this checkbox, if it exists
                DataRow[] drWeekday = dtWeekday.Select(string.Format("Day = {0}", dayIndex));

                if (drWeekday.Length > 0)
                {
                    drWeekday[0]["Closed"] = chkDay.Checked;
                }
                else if (chkDay.Checked)
                {
                    DataRow drNewWeekday = dtWeekday.NewRow();
                    drNewWeekday["AccountId"] = accountId;
                    drNewWeekday["Day"] = dayIndex;
                    drNewWeekday["Closed"] = true;
                    dtWeekday.Rows.Add(drNewWeekday);
                }

                EnterEditMode();
            }
        }

        /// <summary>
        /// The day numbers the seven handlers pass run from 1 for Sunday to 7 for Saturday.
        /// </summary>
        private void chkMonday_CheckedChanged(object sender, EventArgs e)
        {
            ClosedWeekdayChecked(chkMonday, 2);
        }

        private void chkTuesday_CheckedChanged(object sender, EventArgs e)
        {
            ClosedWeekdayChecked(chkTuesday, 3);
        }

        private void chkWednesday_CheckedChanged(object sender, EventArgs e)
        {
            ClosedWeekdayChecked(chkWednesday, 4);
        }

        private void chkThursday_CheckedChanged(object sender, EventArgs e)
        {
            ClosedWeekdayChecked(chkThursday, 5);
        }

        private void chkFriday_CheckedChanged(object sender, EventArgs e)
        {
            ClosedWeekdayChecked(chkFriday, 6);
        }

        private void chkSaturday_CheckedChanged(object sender, EventArgs e)
        {
            ClosedWeekdayChecked(chkSaturday, 7);
        }

        private void chkSunday_CheckedChanged(object sender, EventArgs e)
        {
            ClosedWeekdayChecked(chkSunday, 1);
        }
        #endregion
    }
}
