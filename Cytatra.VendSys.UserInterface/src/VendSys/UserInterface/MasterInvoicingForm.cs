/*
 * Lets the user pick a region, then an account and a billing date, load master invoice detail rows
 * into a grid grouped by account name and master invoice date, tick rows and create master
 * invoices for them. Choosing a region loads its accounts, and the Load button is enabled only
 * when both combos have a selection. Loading replaces the model list and binds that same list to
 * the grid, so the select links, the Create button check and the create loop all read and write
 * the items the grid shows. Grid handlers allow edits only to the Create cell of rows without a
 * master invoice, colour rows that have one, and raise EventBroker events when the user clicks or
 * double-clicks through to related records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class MasterInvoicingForm : BaseBlankForm
    {
        #region Private Vars

        /// <summary>
        /// The same list object is bound as invoiceGrid.DataSource, so changes to its items appear
        /// once the grid is refreshed; it is assigned only in LoadInvoiceDetails.
        /// </summary>
        private List<MasterInvoiceDetailModel> model;

        #endregion

        #region Constructors

        public MasterInvoicingForm()
        {
            InitializeComponent();
        }


        #endregion

        #region Event Handlers

        private void MasterInvoicingForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadRegions, Cursor, "Error loading regions");
            // The billing date starts at today and is the date passed to GetMasterInvoiceDetails
            // when Load is clicked.
            dtpBillingDate.Date = DateTime.Today;
        }
        #endregion

        #region Private Methods

        private void LoadRegions()
        {
            cmbRegion.Load(false, true);
        }

        /// <summary>
        /// With a region selected, the account combo is filled for that region's RegionId and
        /// enabled; with none, the account selection is cleared and the combo disabled, which keeps
        /// the Load button off.
        /// </summary>
        private void LoadAccounts()
        {
            if (cmbRegion.SelectedItem != null)
            {
                cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, true);
                cmbAccount.Enabled = true;
            }
            else
            {
                cmbAccount.SelectedItem = null;
                cmbAccount.Enabled = false;
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadInvoiceDetails();
        }

        /// <summary>
        /// Each load fetches a new list for the selected region, account and billing date and
        /// rebinds the grid, so ticks made on an earlier list are dropped.
        /// </summary>
        private void LoadInvoiceDetails()
        {
            model = ClientProxy.Instance.GetMasterInvoiceDetails(cmbRegion.RegionId, cmbAccount.AccountId, dtpBillingDate.Date);
            invoiceGrid.DataSource = model;

            lnkSelectAll.Enabled = true;
            lnkSelectNone.Enabled = true;

            // The Create button starts enabled only if some returned row already has Create set.
            UpdateCreateInvoicesButton();
        }

        private void btnCreateMasterInvoices_Click(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(CreateMasterInvoices, Cursor, "Error creating master invoices");
            // The refresh comes after TryCatch returns, so the grid redraws the Create values that
            // the loop changed.
            invoiceGrid.Refresh();
        }

        private void CreateMasterInvoices()
        {
            // Rows that already have a MasterInvoiceId are left out, so running this again never
            // creates a second master invoice for the same row.
            var toCreate = model.Where(m => m.Create && !m.MasterInvoiceId.HasValue).ToList();

            // determine the number of master invoices and the number of invoice that will be created
            int masterInvoicesCount = toCreate.GroupBy(m => new { m.AccountName, m.MasterInvoiceDate }).Count();
            // With three ticked rows, two for account A on date D1 and one for account B on D1,
            // masterInvoicesCount is 2 (distinct account name and date pairs) and invoicesCount is
            // 3; both fill the confirmation text.
            int invoicesCount = toCreate.Count;

            // Button2 (No) is the default, so pressing Enter creates nothing; when toCreate is
            // empty the dialog still shows zero counts and the loop does nothing.
            if (MessageBox.Show(this, string.Format(Strings.MasterInvoicingForm_CreateMasterInvoices, masterInvoicesCount, invoicesCount), Strings.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Create is cleared only after the server call returns. If a call throws, the loop
                // stops: earlier rows keep their new IDs and later rows stay ticked.
                foreach (var m in toCreate)
                {
                    // One server call per detail row; the returned ID is stored on the item, which
                    // keeps it out of later runs and makes InitializeRow colour it.
                    m.MasterInvoiceId = ClientProxy.Instance.CreateMasterInvoice(m);
                    m.Create = false;
                    
                    var row = FindInvoiceRow(m);
                    if (row != null)
                    {
                        // Hiding the Create cell and refreshing with FireInitializeRow reruns
                        // invoiceGrid_InitializeRow, which applies the green background and link
                        // style to the row now that it has an ID.
                        row.Cells["Create"].Hidden = true;
                        row.Refresh(RefreshRow.FireInitializeRow);
                    }
                }
            }
        }

        /// <summary>
        /// Searches every data row under all group-by levels and matches by reference on
        /// ListObject; returns null when the item is not bound to any row.
        /// </summary>
        private UltraGridRow FindInvoiceRow(MasterInvoiceDetailModel listObject)
        {
            // find the row in the grid
            foreach (var row in invoiceGrid.Rows.GetAllNonGroupByRows())
                if (row.IsDataRow)
                    if (row.ListObject == listObject)
                        return row;

            return null;
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadAccounts, Cursor, "Error loading accounts");
            // Accounts load before the Load button check, so the check sees the account combo as
            // LoadAccounts left it.
            UpdateLoadButton();
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            UpdateLoadButton();
        }

        private void UpdateLoadButton()
        {
            btnLoad.Enabled = cmbRegion.SelectedItem != null && cmbAccount.SelectedItem != null;
        }

        private void UpdateCreateInvoicesButton()
        {
            // Counts any row with Create set, whatever its MasterInvoiceId; CreateMasterInvoices
            // still skips rows that already have an ID.
            btnCreateMasterInvoices.Enabled = model.Where(m => m.Create).Count() > 0;
        }

        /// <summary>
        /// Ticks every item, including rows that already have a master invoice; those are filtered
        /// out when creating, and Refresh redraws the grid from the changed items.
        /// </summary>
        private void lnkSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (MasterInvoiceDetailModel m in model)
                m.Create = true;

            invoiceGrid.Refresh();
            UpdateCreateInvoicesButton();
        }

        private void lnkSelectNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (MasterInvoiceDetailModel m in model)
                m.Create = false;

            invoiceGrid.Refresh();
            UpdateCreateInvoicesButton();
        }

        /// <summary>
        /// Sets up the top band: keeps twelve named columns, renames headers with line breaks that
        /// fit the two header lines, sums InvoiceTotal in group-by rows, groups by account then
        /// master invoice date, and fixes column widths.
        /// </summary>
        private void invoicesGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // format against the top band
            UltraGridBand topBand = e.Layout.Bands[0];

            // allow two lines on the header
            topBand.ColHeaderLines = 2;

            // keep only the columns we want to show
            GridHelper.KeepNamedColumnsInBand(topBand, "Create", "AccountNumber", "AccountName", "Location", "BillingStartDate", "Term", "InvoiceNumber", "InvoiceDate", "Type", "InvoiceTotal", "MasterInvoiceDate",
                                              "MasterInvoiceId");
            GridHelper.RenameColumn(topBand, "Create", "Create?");
            GridHelper.RenameColumn(topBand, "AccountNumber", "Account #");
            GridHelper.RenameColumn(topBand, "AccountName", "Account\nName");
            GridHelper.RenameColumn(topBand, "BillingStartDate", "Billing\nStarts");
            GridHelper.RenameColumn(topBand, "InvoiceNumber", "Invoice\n#");
            GridHelper.RenameColumn(topBand, "InvoiceDate", "Invoice\nDate");
            GridHelper.RenameColumn(topBand, "InvoiceTotal", "Invoice\nTotal");
            GridHelper.RenameColumn(topBand, "MasterInvoiceDate", "Master Inv\nDate");
            GridHelper.RenameColumn(topBand, "MasterInvoiceId", "Master Inv\nID");

            GridHelper.HideDateTimeDropdown(topBand, "BillingStartDate");
            GridHelper.HideDateTimeDropdown(topBand, "InvoiceDate");
            GridHelper.HideDateTimeDropdown(topBand, "MasterInvoiceDate");


            // format the grid columns
            GridHelper.FormatGridColumns(invoiceGrid);

            // format the date columns
            GridHelper.FormatColumn(topBand, "BillingStartDate", International.ShortDateFormat);
            GridHelper.FormatColumn(topBand, "InvoiceDate", International.ShortDateFormat);
            GridHelper.FormatColumn(topBand, "MasterInvoiceDate", International.ShortDateFormat);

            // add a row total to the invoice amount
            UltraGridColumn amountColumn = topBand.Columns["InvoiceTotal"];
            topBand.Summaries.Clear();
            SummarySettings summary = topBand.Summaries.Add(SummaryType.Sum, amountColumn);
            summary.DisplayFormat = "{0:C}";
            summary.Appearance.ForeColor = Color.Blue;
            summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            topBand.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            // Sums appear only in group-by rows, so each account group and each date group inside
            // it shows its own currency total of InvoiceTotal.
            topBand.Override.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows | SummaryDisplayAreas.HideDataRowFooters;
            topBand.SummaryFooterCaption = "Total Invoices";

            // group the rows
            e.Layout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            e.Layout.GroupByBox.Hidden = true;

            // sort the bands
            topBand.SortedColumns.Clear();
            // The third argument makes each sorted column a group-by level: AccountName is the
            // outer group and MasterInvoiceDate the inner one, both ascending.
            topBand.SortedColumns.Add("AccountName", false, true);
            topBand.SortedColumns.Add("MasterInvoiceDate", false, true);

            // expand everything
            invoiceGrid.Rows.ExpandAll(true);

            // Fixed widths are applied to all columns first; AccountName then has its max width
            // reset so it can grow, and the date and total columns get the explicit widths set
            // below.
            GridHelper.SetColumnFixedWidths(topBand);

            // allow expansion of account name
            topBand.Columns["AccountName"].ResetMaxWidth();

            GridHelper.SetColumnFixedWidth(topBand, "BillingStartDate", 60);
            GridHelper.SetColumnFixedWidth(topBand, "InvoiceDate", 60);
            GridHelper.SetColumnFixedWidth(topBand, "MasterInvoiceDate", 60);
            GridHelper.SetColumnFixedWidth(topBand, "InvoiceTotal", 70);

            // auto size the layout
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Group rows are described only when they have a child. Under an account group the first
        /// child is a date group row, while under a date group it is a data row, which is why the
        /// date text is read from child.Cells.
        /// </summary>
        private void invoiceGrid_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            // determine if the group by row has a child
            UltraGridRow child = e.Row.GetChild(ChildRow.First);

            if (child != null)
            {
                // determine what we need to do based on the column the group by row represents
                if (e.Row.Column.Key == "AccountName")
                {
                    // The count covers data rows at every level below, e.g. account A with two
                    // dates holding 2 and 1 rows gives "A, 3 deliveries.".
                    e.Row.Description = e.Row.Value + ", " + e.Row.Rows.GetAllNonGroupByRows().Length + " deliveries.";

                    e.Row.Appearance.FontData.SizeInPoints = 10;
                    e.Row.Appearance.FontData.Name = "Segoe UI";
                    e.Row.Appearance.ForeColor = Color.Blue;
                }
                // display the invoice date
                else if (e.Row.Column.Key == "MasterInvoiceDate")
                {
                    e.Row.Description = "Master Invoice Date " + child.Cells["MasterInvoiceDate"].Text.Trim();
                    e.Row.Appearance.ForeColor = Color.DarkGreen;
                    e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                }
            }
        }

        private void invoiceGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // This local shadows the model field and is null for rows whose ListObject is not a
            // detail item.
            MasterInvoiceDetailModel model = e.Row.ListObject as MasterInvoiceDetailModel;

            if (model != null)
            {
                // colour the row if it already has a master invoice
                if (model.MasterInvoiceId.HasValue)
                {
                    var rowAppearance = e.Row.Appearance;
                    // A green back colour at alpha level 20, with opaque foreground and themed
                    // elements, tints only the background of rows that already have a master
                    // invoice.
                    rowAppearance.BackColor = Color.FromName("Green");
                    rowAppearance.AlphaLevel = 20;
                    rowAppearance.ThemedElementAlpha = Alpha.Opaque;
                    rowAppearance.ForegroundAlpha = Alpha.Opaque;
                    rowAppearance.BackColorAlpha = Alpha.UseAlphaLevel;
                }

                // style the master invoice ID as a link when one exists
                if (model.MasterInvoiceId.HasValue)
                {
                    var appearance = e.Row.Cells["MasterInvoiceId"].Appearance;
                    appearance.ForeColor = Color.Blue;
                    appearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;
                }
            }
        }

        private void invoiceGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            MasterInvoiceDetailModel model = e.Cell.Row.ListObject as MasterInvoiceDetailModel;

            // Cancelling activation blocks every cell except Create, and Create too once the row
            // has a master invoice, so only unbilled rows can be ticked.
            if (e.Cell.Column.Key != "Create" || (model != null && model.MasterInvoiceId.HasValue))
                e.Cancel = true;
        }

        private void invoiceGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            MasterInvoiceDetailModel model = e.Cell.Row.ListObject as MasterInvoiceDetailModel;

            // Only data rows with an ID raise ObjectModified, passing the master invoice ID with
            // TransferType.MasterInvoice and a display type name.
            if (e.Cell.Row.IsDataRow && e.Cell.Column.Key == "MasterInvoiceId")
            {
                if (model != null && model.MasterInvoiceId.HasValue)
                {
                    EventBroker.FireEvent(EventType.ObjectModified, new EventParameter(this, model.MasterInvoiceId,
                        new KeyValuePair<string, object>("TransferType", TransferType.MasterInvoice),
                        new KeyValuePair<string, object>("TypeName", "Master invoice")));
                }
            }
        }

        private void invoiceGrid_CellChange(object sender, CellEventArgs e)
        {
            invoiceGrid.PerformAction(UltraGridAction.EnterEditMode); // a little hack to get it to commit the change
            // UpdateCreateInvoicesButton reads Create from the items, so it must run after the
            // checkbox value has been written back.
            UpdateCreateInvoicesButton();
        }

        private void invoiceGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Double-clicks on the MasterInvoiceId column are left to ClickCell; elsewhere a row
            // can raise both events when it has both a transfer ID and a restock ID.
            if (e.Cell.Row.IsDataRow && e.Cell.Column.Key != "MasterInvoiceId")
            {
                MasterInvoiceDetailModel model = e.Cell.Row.ListObject as MasterInvoiceDetailModel;

                if (model.InvTransferId.HasValue)
                    EventBroker.FireEvent(EventType.ObjectModified, new EventParameter(this, model.InvTransferId,
                        new KeyValuePair<string, object>("TransferType", (TransferType)model.TransferTypeId),
                        new KeyValuePair<string, object>("TypeName", model.Type)));

                if (model.RestockId.HasValue)
                    EventBroker.FireEvent(EventType.DrillDownRestock, new EventParameter(this, model.RestockId));
            }
        }

        #endregion
    }
}
