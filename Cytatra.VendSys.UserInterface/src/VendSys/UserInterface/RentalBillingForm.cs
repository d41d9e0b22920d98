/*
 * Drives a rental billing run: picking a warehouse loads that region's accounts, and Load fetches
 * billing rows for the warehouse, account, billing date and byLocation flag into model, which is
 * bound to the grid. The user ticks the Bill column. Create Invoices then posts one sale line per
 * ticked row that has no invoice yet and writes a billing record for it. Rows of the same account,
 * or the same account and location when billing by location, share one invoice. The model list and
 * byLocation are shared by every handler. Grid handlers group the rows, block editing outside
 * Bill, roll back a billing period or open an invoice.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using static Cytatra.VendSys.Core.Security;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.OCS;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Responses;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core.Events;

namespace Cytatra.VendSys.UserInterface
{
    public partial class RentalBillingForm : BaseBlankForm
    {
        #region Private Variables

        /// <summary>
        /// Rows from the last LoadBilling call, also the grid's DataSource; CreateInvoices and the
        /// select links change these objects in place, so the grid needs a Refresh to show the
        /// changes.
        /// </summary>
        private List<RentalBillingModel> model;
        /// <summary>
        /// 1 when the company bills rentals by location, else 0; sent to the server and used to
        /// choose the grouping rule, grid columns and group header text.
        /// </summary>
        private int byLocation;

        #endregion Private Variables

        #region Constructors

        public RentalBillingForm()
        {
            InitializeComponent();
            // Read once here, so the form must be reopened to pick up a changed company setting.
            byLocation = (Company.BillRentalsByLocation ? 1 : 0);
        }

        #endregion Constructors

        #region Event Handlers

        private void RentalBillingForm_Load(object sender, EventArgs e)
        {
            // Each load is passed to TryCatch with its own error message, so the two lists are
            // loaded and reported separately.
            ClientProxy.TryCatch(LoadWarehouses, this.Cursor, Strings.ErrorLoadingWarehouses);
            ClientProxy.TryCatch(LoadCategories, this.Cursor, Strings.ErrorLoadingInvTransferCategories);
            // Setting this fires dtpBillingDate_ValueChanged, which copies the date into the
            // invoice date picker.
            dtpBillingDate.Date = DateTime.Today;
        }

        private void LoadWarehouses()
        {
            // Choosing a warehouse here changes cmbWarehouse, whose ValueChanged handler then
            // loads the matching accounts.
            cmbWarehouse.Load(0, false, false, true);
            cmbWarehouse.SelectSingleRecordOrAll();
        }

        private void LoadAccounts()
        {
            // Accounts are limited to the region of the selected warehouse; Enabled is restored
            // because cmbWarehouse_ValueChanged disables the combo when no warehouse is chosen.
            cmbAccount.LoadFromRegion(cmbWarehouse.RegionId, false, true);
            cmbAccount.Enabled = true;
            cmbAccount.SelectSingleRecordOrAll();
        }

        private void LoadCategories()
        {
            // Only sales categories are listed, because the invoices created here are sales.
            cmbCategory.Load(isPurchases: false, isSales: true);
            cmbCategory.SelectSingleRecord();

            // The category controls are shown only when categories exist; btnCreateInvoices_Click
            // also skips its category check when the list is empty.
            if (cmbCategory.HasItems)
            {
                lblCategory.Visible = true;
                cmbCategory.Visible = true;
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadBilling();
        }

        private void LoadBilling()
        {
            // Rebinds the whole grid to a fresh list, so Bill ticks and invoice ids held only in
            // the old list are dropped; also called after a rollback in billingGrid_ClickCell.
            model = ClientProxy.Instance.GetRentalBilling(0, cmbWarehouse.WarehouseId, cmbAccount.AccountId, dtpBillingDate.Date, byLocation);

            billingGrid.DataSource = model;
            lnkSelectAll.Enabled = true;
            lnkSelectNone.Enabled = true;

            UpdateCreateInvoicesButton();
        }

        private void btnCreateInvoices_Click(object sender, EventArgs e)
        {
            // A category is demanded only when the company requires one, none is selected and the
            // combo has items to choose from.
            if (Company.RequireInventoryCategory && !cmbCategory.IsItemSelected && cmbCategory.HasItems)
            {
                Validator.ShowValidationMessage(Strings.SalesForm_TransactionCategoryRequired);
                return;
            }

            ClientProxy.TryCatch(CreateInvoices, this.Cursor, "Error creating billing invoices");
            // Repaints so rows stamped with an invoice id in CreateInvoices show it.
            billingGrid.Refresh();
        }

        /// <summary>
        /// Example with byLocation 0 and ticked rows A and B of account 12, neither invoiced: A
        /// finds no account-12 row with an invoice, is saved with Id 0 and gets back, say, 900,
        /// which is written to A. B then finds A and is saved with Id 900, so both lines go to one
        /// invoice. Because the id is written after each row, the order matters. Rows that already
        /// have an invoice are skipped, and if a call throws, rows processed before it keep their
        /// ids and are skipped on the next run.
        /// </summary>
        private void CreateInvoices()
        {
            // bill each chosen row
            foreach (RentalBillingModel item in model.Where(m => m.Bill && !m.InvTransferId.HasValue))
            {
                // invoice might already have been created, just need to update it
                RentalBillingModel firstBillingModel;
                // Stays null for account-level billing and is passed that way to CreateBilling.
                int? locationId = null;

                if (byLocation == 0)
                {
                    // select record at account level
                    firstBillingModel = model.Where(m => m.AccountId == item.AccountId && m.InvTransferId.HasValue).FirstOrDefault();
                }
                else
                {
                    // select record based on customer location
                    firstBillingModel = model.Where(m => m.AccountId == item.AccountId && m.LocationId == item.LocationId && m.InvTransferId.HasValue).FirstOrDefault();
                    // With location billing the location both narrows the invoice match and is
                    // stored on the billing record.
                    locationId = item.LocationId;
                }

                // create the sale
                SaveInvTransferResponse response = ClientProxy.Instance.SaveInvTransferRequest(new SaveInvTransferRequest()
                {
                    InvTransfer = new InvTransferModel()
                    {
                        Id = (firstBillingModel != null ? firstBillingModel.InvTransferId.Value : 0),
                        AccountId = item.AccountId,
                        LocationId = item.LocationId,
                        TransferType = TransferType.Sale,
                        TransferStatus = TransferStatus.Transferred,
                        TransferDate = (chkUseInvoiceDate.Checked ? dtpInvoiceDate.Date : item.BillingTo),
                        DeliveryDate = (chkUseInvoiceDate.Checked ? dtpInvoiceDate.Date : item.BillingTo),
                        DetailsToSave = new List<InvTransferModel.DetailSaveModel>()
                        {
                            new InvTransferModel.DetailSaveModel()
                            {
                                // Each row becomes one line with quantity 1 and the row's rental
                                // amount as its extended cost; the date above is the invoice date
                                // when the box is ticked, else the row's BillingTo.
                                Id = item.ProductId,
                                Description = item.Description,
                                Qty = 1,
                                ExtendedCost = item.RentalAmount,
                            }
                        },
                        Source_WarehouseId = item.WarehouseId,
                        Source_RouteId = item.RouteId,
                        InvTransferCategoryId = cmbCategory.InvTransferCategoryId,
                    }
                });

                // create the billing record
                ClientProxy.Instance.CreateBilling('R', item.AccountId, item.AssetId, dtpBillingDate.Date,
                    item.Term[0], item.BillingFrom, item.BillingTo, item.RentalAmount, response.Id, locationId);

                // mark the billing row as processed for the current billing cycle
                item.InvTransferId = response.Id;
            }
        }

        /// <summary>
        /// Clearing the warehouse empties and disables the account combo so no account from another
        /// region stays selected.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadAccounts, this.Cursor, Strings.ErrorLoadingAccounts);
            }
            else
            {
                cmbAccount.DataSource = null;
                cmbAccount.Enabled = false;
            }
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            UpdateLoadButton();
        }

        private void UpdateLoadButton()
        {
            // Both a warehouse and an account must be selected, as both are sent to
            // GetRentalBilling.
            btnLoad.Enabled = (cmbWarehouse.SelectedItem != null && cmbAccount.SelectedItem != null);
        }

        private void UpdateCreateInvoicesButton()
        {
            // Counts every ticked row, including rows that already have an invoice, which
            // CreateInvoices skips.
            btnCreateInvoices.Enabled = (model.Where(m => m.Bill).Count() > 0);
        }

        private void lnkSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets Bill on every row, already invoiced ones included; the model is changed
            // directly, so the grid needs the Refresh below to show it.
            foreach (RentalBillingModel row in model)
                row.Bill = true;

            billingGrid.Refresh();
            UpdateCreateInvoicesButton();
        }

        private void lnkSelectNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (RentalBillingModel row in model)
                row.Bill = false;

            billingGrid.Refresh();
            UpdateCreateInvoicesButton();
        }

        private void billingGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Two header lines let the captions containing a newline below show as two lines.
            band.ColHeaderLines = 2;

            if (byLocation == 0)
            {
                // Account-level billing shows the Location column; location billing shows
                // Placement instead, and later steps follow the same choice.
                GridHelper.KeepNamedColumnsInBand(band, new string[] {
                    "Bill", "BillingStartDate", "Location", "AssetNumber", "ModelCategory", "Rate", "Term",
                    "Installed", "BillingFrom", "BillingTo", "BillingPeriods", "RentalAmount", "InvTransferId" });
            }
            else
            {
                GridHelper.KeepNamedColumnsInBand(band, new string[] {
                    "Bill", "BillingStartDate", "Placement", "AssetNumber", "ModelCategory", "Rate", "Term",
                    "Installed", "BillingFrom", "BillingTo", "BillingPeriods", "RentalAmount", "InvTransferId" });
            }

            GridHelper.RenameColumn(band, "Bill", "Bill?");
            GridHelper.RenameColumn(band, "BillingStartDate", "Billing\nStarts");
            GridHelper.RenameColumn(band, "AssetNumber", "Asset #");
            GridHelper.RenameColumn(band, "ModelCategory", "Type");
            GridHelper.RenameColumn(band, "BillingFrom", "Bill\nFrom");
            GridHelper.RenameColumn(band, "BillingTo", "Bill\nTo");
            GridHelper.RenameColumn(band, "BillingPeriods", "Periods\nin Cycle");
            GridHelper.RenameColumn(band, "RentalAmount", "Bill\nTotal");
            GridHelper.RenameColumn(band, "InvTransferId", "Invoice\nID");

            GridHelper.HideDateTimeDropdown(band, "Installed");
            GridHelper.HideDateTimeDropdown(band, "BillingStartDate");
            GridHelper.HideDateTimeDropdown(band, "BillingFrom");
            GridHelper.HideDateTimeDropdown(band, "BillingTo");

            GridHelper.FormatGridColumns(billingGrid);
            GridHelper.FormatColumn(band, "BillingPeriods", "0.0");
            GridHelper.FormatColumn(band, "BillingStartDate", International.ShortDateFormat);
            GridHelper.FormatColumn(band, "Installed", International.ShortDateFormat);
            GridHelper.FormatColumn(band, "BillingFrom", International.ShortDateFormat);
            GridHelper.FormatColumn(band, "BillingTo", International.ShortDateFormat);

            // total bill at the bottom
            UltraGridColumn totalColumn = band.Columns["RentalAmount"];
            // Sums RentalAmount as currency, shown fixed at the bottom and in each group row, so
            // each customer group shows its own total.
            band.Summaries.Clear();
            SummarySettings totalAmountSummary = band.Summaries.Add(SummaryType.Sum, totalColumn);
            totalAmountSummary.DisplayFormat = "{0:C}";
            totalAmountSummary.Appearance.ForeColor = Color.Blue;
            totalAmountSummary.Appearance.TextHAlign = HAlign.Right;

            band.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            band.Override.SummaryDisplayArea = ( SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.InGroupByRows);
            band.SummaryFooterCaption = "Total Billing";

            e.Layout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            e.Layout.GroupByBox.Hidden = true;

            // sort bands
            band.SortedColumns.Clear();
            // Ascending and grouped by GroupBySource, which is not among the kept columns; hiding
            // the group-by box stops the user from changing this grouping.
            band.SortedColumns.Add("GroupBySource", false, true);
            billingGrid.Rows.ExpandAll(true);

            // dynamic sizing
            GridHelper.SetColumnFixedWidths(e.Layout.Bands[0]);
            // The text columns get their maximum width reset so they can widen, while the date and
            // amount columns get fixed widths.
            if (byLocation == 0)
            {
                band.Columns["Location"].ResetMaxWidth();
            }
            else
            {
                band.Columns["Placement"].ResetMaxWidth();
            }
            band.Columns["ModelCategory"].ResetMaxWidth();
            GridHelper.SetColumnFixedWidth(band, "BillingStartDate", 60);
            GridHelper.SetColumnFixedWidth(band, "BillingFrom", 60);
            GridHelper.SetColumnFixedWidth(band, "BillingTo", 60);
            GridHelper.SetColumnFixedWidth(band, "Installed", 60);
            GridHelper.SetColumnFixedWidth(band, "RentalAmount", 70);

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void billingGrid_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            // The header text is built from the first child row; a group with no child keeps its
            // default description and style.
            UltraGridRow child = e.Row.GetChild(0);
            if (child != null)
            {
                // Example: name "Smith Vending", number "1234" gives "Smith Vending (1234)", with
                // " - " and the location added when billing by location.
                if (byLocation == 0)
                {
                    // show the customer number and name as the group header
                    e.Row.Description = child.Cells["AccountName"].Text.Trim() + " (" + child.Cells["AccountNumber"].Text.Trim() + ")";
                }
                else
                {
                    // show the customer number, name and location as the group header
                    e.Row.Description = child.Cells["AccountName"].Text.Trim() + " (" + child.Cells["AccountNumber"].Text.Trim() + ")" +
                        " - " + child.Cells["Location"].Text.Trim();
                }

                // customer details
                e.Row.Appearance.ForeColor = Color.Blue;
                e.Row.Appearance.FontData.Bold = DefaultableBoolean.True;
            }
        }

        private void billingGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            RentalBillingModel item = e.Row.ListObject as RentalBillingModel;

            if (item != null)
            {
                // it's a data row for an asset

                if (item.LastBillingId.HasValue)
                {
                    // mark date value as editable
                    Infragistics.Win.Appearance appBS = e.Row.Cells["BillingFrom"].Appearance;
                    appBS.ForeColor = Color.Blue;
                    appBS.FontData.Underline = DefaultableBoolean.True;
                }

                // Invoiced rows get a translucent green tint and their invoice id is styled as a
                // link, which ClickCell opens.
                if (item.InvTransferId.HasValue)
                {
                    // mark entire row as being processed
                    Infragistics.Win.Appearance app = e.Row.Appearance;
                    app.BackColor = Color.Green;
                    app.AlphaLevel = 20;
                    app.ThemedElementAlpha = Alpha.Transparent;
                    app.ForegroundAlpha = Alpha.Transparent;
                    app.BackColorAlpha = Alpha.Opaque;

                    // link to invoice
                    Infragistics.Win.Appearance appInv = e.Row.Cells["InvTransferId"].Appearance;
                    appInv.ForeColor = Color.Blue;
                    appInv.FontData.Underline = DefaultableBoolean.True;                    
                }
            }
        }

        private void billingGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only the Bill checkbox can be activated, so ticking rows is the only edit the grid
            // allows.
            if (e.Cell.Column.Key != "Bill")
            {
                // prevent editing
                e.Cancel = true;
            }
        }

        private void billingGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            RentalBillingModel item = e.Cell.Row.ListObject as RentalBillingModel;

            if (e.Cell.Row.IsDataRow && e.Cell.Column.Key == "BillingFrom")
            {
                // editing BillingFrom for single row
                if (item.LastBillingId.HasValue)
                {
                    // update the record
                    if (MessageBox.Show(this, string.Format("Rollback the billing date for period ending {0}?",
                        item.BillingFrom.AddDays(-1).ToShortDateString()),
                        "Confirm delete",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                    {
                        bool deleteInvoice = MessageBox.Show(this, "Delete the associated sales invoice for the previous billing period?",
                            "Delete invoice",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes;

                        // The second answer decides whether the sales invoice is deleted along
                        // with the billing record; the grid is then reloaded from the server.
                        ClientProxy.Instance.DeleteBilling(item.LastBillingId.Value, deleteInvoice);
                        item.LastBillingId = null;

                        LoadBilling();
                    }
                }
            }
            else if (e.Cell.Row.IsDataRow && e.Cell.Column.Key == "InvTransferId" && item != null)
            {
                // view the invoice detail
                if (item.InvTransferId.HasValue)
                {
                    // Opens the invoice named in the clicked cell through the event broker.
                    EventBroker.FireEvent(EventType.ViewInvTransferDetail, new EventParameter(this, item.InvTransferId));
                }
            }
        }

        private void billingGrid_CellChange(object sender, CellEventArgs e)
        {
            // Leaving edit mode at once commits the checkbox value to the model before the Bill
            // count is taken.
            billingGrid.PerformAction(UltraGridAction.ExitEditMode);
            UpdateCreateInvoicesButton();
        }
        private void dtpBillingDate_ValueChanged(object sender, EventArgs e)
        {
            // The invoice date follows every billing date change but can still be set on its own
            // afterwards.
            dtpInvoiceDate.Date = dtpBillingDate.Date;
        }

        private void billingGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            RentalBillingModel item = e.Cell.Row.ListObject as RentalBillingModel;

            if (item != null)
            {
                if (item.InvTransferId.HasValue)
                {
                    //  Open the Sales form for this billing transaction 
                    EventBroker.FireEvent(EventType.ViewInvTransferDetail, new EventParameter(this, item.InvTransferId, new KeyValuePair<string, object>("TransferType", TransferType.Sale), new KeyValuePair<string, object>("TypeName", "Sales Invoice")));
                }
            }
        }

        #endregion Event Handlers
    }
}
