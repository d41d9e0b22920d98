/*
 * Shows warehouse pick sheets in a two-level grid, with orders in band 0 and their product items
 * in band 1, so the user can set pick quantities and send them to the server. The constructor
 * stores the pick sheet list and fills the product combo. Choosing a product sets FilterProduct on
 * that list, rebinds the grid, then applies a Description filter to the item band. The three links
 * bulk-set PickQty on the item rows that pass the filter. The print button collects those rows'
 * ids and pick quantities into a DataTable, passes it to ClientProxy, clears the filter and closes
 * with OK.
 */
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using System.Linq;
using Cytatra.VendSys.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win;

namespace Cytatra.VendSys.UserInterface
{
    public partial class PickSalesOrdersPreviewForm : Cytatra.VendSys.UserInterface.BaseBlankForm
    {
        /// <summary>
        /// Set only by the list constructor; the combo handler and print button both read it.
        /// </summary>
        WarehousePickSheetList pickSheets;

        public PickSalesOrdersPreviewForm()
        {
            InitializeComponent();
        }

        public PickSalesOrdersPreviewForm(WarehousePickSheetList pickSheets)
            : this()
        {
            this.pickSheets = pickSheets;

            // Gathers each distinct item Description across all sheets; two sheets that both hold
            // "Cola" give a single "Cola" entry.
            List<string> productDescriptions = pickSheets
            .SelectMany(p => p.GetItems(), (header, detail) => detail.Description)
            .Distinct()
            .ToList<string>();

            // The empty entry stands for "all products": FilterGridByProduct clears the
            // Description filter when it receives string.Empty.
            productDescriptions.Add(string.Empty);

            cmbFilterProduct.DataSource = productDescriptions;
            cmbFilterProduct.Value = string.Empty;
        }

        /// <summary>
        /// Sets PickQty to 0 only on item rows the current filter shows; items hidden by the
        /// product filter keep their values.
        /// </summary>
        private void lnkPickNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UltraGridRow ugrOrder in gridDetails.Rows)
            {
                if (ugrOrder.HasChild(true))
                {
                    foreach (var row in ugrOrder.ChildBands[0].Rows.GetFilteredInNonGroupByRows())
                    {
                        row.Cells["PickQty"].Value = 0;
                    }

                    // Firing InitializeRow recolours the order row, and ReloadData then re-reads
                    // its values from the bound sheet after its items changed.
                    ugrOrder.Refresh(RefreshRow.FireInitializeRowEvents);
                    ugrOrder.Refresh(RefreshRow.ReloadData);
                }
            }
        }

        private void lnkPickAvailableQty_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UltraGridRow ugrOrder in gridDetails.Rows)
            {
                if (ugrOrder.HasChild(true))
                {
                    foreach (var row in ugrOrder.ChildBands[0].Rows.GetFilteredInNonGroupByRows())
                    {
                        // Picks as much as is on hand, up to the ordered amount, and a null
                        // QtyOnHand counts as 0; ordered 10 with 6 on hand gives 6, and with null
                        // on hand gives 0.
                        row.Cells["PickQty"].Value = Math.Min((int)row.Cells["OrderQty"].Value, (int?)row.Cells["QtyOnHand"].Value ?? 0);
                    }

                    ugrOrder.Refresh(RefreshRow.FireInitializeRowEvents);
                    ugrOrder.Refresh(RefreshRow.ReloadData);
                }
            }
        }

        private void lnkPickOrderQty_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UltraGridRow ugrOrder in gridDetails.Rows)
            {
                if (ugrOrder.HasChild(true))
                {
                    foreach (var row in ugrOrder.ChildBands[0].Rows.GetFilteredInNonGroupByRows())
                    {
                        // Picks what is still outstanding, never below zero; ordered 10 and
                        // invoiced 4 gives 6, invoiced 12 gives 0, and null invoiced counts as 0.
                        row.Cells["PickQty"].Value = Math.Max(0, (int)row.Cells["OrderQty"].Value - ((int?)row.Cells["InvoicedQty"].Value ?? 0));
                    }

                    ugrOrder.Refresh(RefreshRow.FireInitializeRowEvents);
                    ugrOrder.Refresh(RefreshRow.ReloadData);
                }
            }
        }

        /// <summary>
        /// The displayed text is the product description, because the combo's value and display
        /// members are both Description.
        /// </summary>
        private void cmbFilterProduct_ValueChanged(object sender, EventArgs e)
        {
            string selectedProduct = cmbFilterProduct.Text;

            pickSheets.FilterProduct = selectedProduct;

            // The list is rebound after FilterProduct changes, and before the column filter is
            // set, so the filter applies to the freshly bound rows.
            gridDetails.DataSource = pickSheets;
            gridDetails.DataBind();

            FilterGridByProduct(selectedProduct);
        }

        private void FilterGridByProduct(string product)
        {
            // Get the Detail band and the Filter Conditions for the Description column.
            ColumnFilter cf = gridDetails.DisplayLayout.Bands[1].ColumnFilters["Description"];

            FilterCondition innerFilter = null;

            // An empty selection removes every condition, so items of all products are shown
            // again.
            if (product == string.Empty)
            {
                cf.FilterConditions.Clear();
            }
            else if (cf.FilterConditions.Count > 0)
            {
                // Reuses the existing condition by changing its compare value, so the column keeps
                // a single Equals condition.
                innerFilter = cf.FilterConditions[0];
                innerFilter.CompareValue = product;
            }
            else
            {
                innerFilter = new FilterCondition(FilterComparisionOperator.Equals, product);
                cf.FilterConditions.Add(innerFilter);
            }

            gridDetails.AutoSizeGrid(PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Band 0 holds WarehousePickSheet rows and band 1 holds their WarehousePickSheetItem rows,
        /// matching the casts in gridDetails_InitializeRow.
        /// </summary>
        private void gridDetails_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand ugbHeaders = e.Layout.Bands[0];
            UltraGridBand ugbDetails = e.Layout.Bands[1];

            ugbHeaders.Override.AllowRowFiltering = DefaultableBoolean.False;
            ugbHeaders.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            ugbHeaders.KeepNamedColumnsInBand(
                "Id"
                , "Route"
                , "AccountNumber"
                , "AccountName"
                , "Location"
                , "Address"
                , "OrderQty"
                , "QtyOnHand"
                , "PickQty"
                );

            ugbHeaders.RenameColumn("Id", "Order #");
            ugbHeaders.RenameColumn("AccountNumber", "Account #");
            ugbHeaders.RenameColumn("AccountName", "Account");
            ugbHeaders.RenameColumn("OrderQty", "Ordered");
            ugbHeaders.RenameColumn("QtyOnHand", "On Hand");
            ugbHeaders.RenameColumn("PickQty", "Pick Qty");

            ugbHeaders.SetColumnFixedWidths();
            ugbHeaders.Columns["AccountName"].ResetMaxWidth();

            // Two header lines make room for the "Pick\nQty" caption set below.
            ugbDetails.ColHeaderLines = 2;

            // AllRowsInBand lets one Description filter cover the items under every order, which
            // FilterGridByProduct relies on.
            ugbDetails.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            ugbDetails.Override.AllowRowFiltering = DefaultableBoolean.True;

            ugbDetails.Columns["ProductNumber"].AllowRowFiltering = DefaultableBoolean.False;
            ugbDetails.Columns["OrderQty"].AllowRowFiltering = DefaultableBoolean.False;
            ugbDetails.Columns["InvoicedQty"].AllowRowFiltering = DefaultableBoolean.False;
            ugbDetails.Columns["PickQty"].AllowRowFiltering = DefaultableBoolean.False;
            ugbDetails.Columns["QtyOnHand"].AllowRowFiltering = DefaultableBoolean.False;

            ugbDetails.KeepNamedColumnsInBand(
                 "ProductNumber"
                , "Description"
                , "OrderQty"
                , "InvoicedQty"
                , "PickQty"
                , "QtyOnHand"
                );

            // The print handler still reads InvTransferDetailId from each item row's cells, even
            // though the column is not displayed.
            ugbDetails.HideColumnIfExists("InvTransferDetailId");

            ugbDetails.RenameColumn("ProductNumber", "Product #");
            ugbDetails.RenameColumn("Description", "Product");
            ugbDetails.RenameColumn("OrderQty", "Ordered");
            ugbDetails.RenameColumn("InvoicedQty", "Invoiced");
            ugbDetails.RenameColumn("PickQty", "Pick\nQty");
            ugbDetails.RenameColumn("QtyOnHand", "On Hand");

            ugbDetails.SetColumnFixedWidths();
            ugbDetails.Columns["Description"].ResetMaxWidth();

            // Size Columns to match values
            gridDetails.AutoSizeGrid(PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Colours a row red when its pick quantity exceeds the stock on hand, with null on hand
        /// counting as 0; on hand 5 and pick 7 shows red. Color.Empty restores the default colour.
        /// </summary>
        private void gridDetails_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                WarehousePickSheet sheet = ((WarehousePickSheet)e.Row.ListObject);

                if (sheet.QtyOnHand.GetValueOrDefault() < sheet.PickQty)
                {
                    e.Row.Appearance.ForeColor = Color.Red;
                }
                else
                {
                    e.Row.Appearance.ForeColor = Color.Empty;
                }
            }
            else if (e.Row.Band.Index == 1)
            {
                WarehousePickSheetItem item = ((WarehousePickSheetItem)e.Row.ListObject);

                if (item.QtyOnHand.GetValueOrDefault() < item.PickQty)
                {
                    e.Row.Appearance.ForeColor = Color.Red;
                }
                else
                {
                    e.Row.Appearance.ForeColor = Color.Empty;
                }
            }
        }

        private void gridDetails_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cancels activation of every cell except PickQty in the item band, so pick quantities
            // are the only editable values.
            if (!(e.Cell.Band.Index == 1 && e.Cell.Column.Key == "PickQty"))
            {
                e.Cancel = true;
            }
        }

        private void gridDetails_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        private void btnPrintPickSheets_Click(object sender, EventArgs e)
        {
            // Commits any pending edit so that a PickQty value still being typed is included in
            // the table.
            this.gridDetails.UpdateData();

            // Save the Pick Qty
            DataTable _dtbProducts = new DataTable("Products");
            _dtbProducts.Columns.Add("InvTransferDetailId", typeof(int));
            _dtbProducts.Columns.Add("PickQty", typeof(int));

            // Only item rows that pass the current product filter are sent; items hidden by the
            // filter are left out.
            foreach (UltraGridRow ugrOrder in gridDetails.Rows)
            {
                if (ugrOrder.HasChild(true))
                {
                    foreach (var row in ugrOrder.ChildBands[0].Rows.GetFilteredInNonGroupByRows())
                    {
                        DataRow dtbProduct = _dtbProducts.NewRow();

                        dtbProduct["InvTransferDetailId"] = row.Cells["InvTransferDetailId"].Value;
                        dtbProduct["PickQty"] = row.Cells["PickQty"].Value;

                        _dtbProducts.Rows.Add(dtbProduct);
                    }
                }
            }

            // Skips the server call when nothing was collected, for example when no order has item
            // rows.
            if (_dtbProducts.Rows.Count > 0)
            {
                ClientProxy.Instance.UpdateInvTransferDetailOrderQty(_dtbProducts);
            }

            // Clears the filter on the shared list, which this form set through the combo.
            pickSheets.FilterProduct = string.Empty;

            DialogResult = DialogResult.OK;
        }

        private class FilterProduct
        {
            public int Id { get; set; }
            public string Description { get; set; }
        }
    }
}
