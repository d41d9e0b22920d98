/*
 * Lets the user load inventory transfers for a region, warehouse, transfer type, date range and
 * supervisor, tick rows in a grid, and then confirm, export, print, email or re-open them. The
 * Load handler fills the filter combos and restores saved preferences through RegHelper, and the
 * change handlers write them back. LoadTransactions fetches the transfers into dsTransfers, which
 * every later action reads. Confirming and exporting walk the ticked rows one by one through
 * InventoryConfirmController, add any integration results to a shared results window, and update
 * or remove each grid row as soon as it succeeds.
 */
using System;
using System.Text;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.UserControls;
using ProxyCon = Cytatra.VendSys.WebServiceProxy.ClientProxy;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ConfirmInventoryTransactionsForm : Form
    {

        #region Fields

        /// <summary>
        /// Result of the last load, bound to the grid; stays null until the first load, and the
        /// confirm, export, print and email handlers select their ticked rows from Tables[0].
        /// </summary>
        private System.Data.DataSet dsTransfers;
        /// <summary>
        /// Results window shared by confirm and export; created the first time a transfer returns
        /// integration results and reused while it is still open.
        /// </summary>
        IntegrationResultsForm exportResultsForm;
        /// <summary>
        /// True only while LoadIntegrators picks the first entry, so cmbIntegrator_ValueChanged
        /// does not save that automatic pick as the user's choice.
        /// </summary>
        private bool loadingIntegrators;

        #endregion

        #region Enums

        /// <summary>
        /// Which rows SelectTransfers ticks in the "Confirm?" column.
        /// </summary>
        enum SelectType
        {
            /// <summary>
            /// Every row whose status is not Deleted.
            /// </summary>
            All,
            /// <summary>
            /// Only rows whose status is Open.
            /// </summary>
            Open,
            /// <summary>
            /// Rows whose status is Confirmed or Invoiced.
            /// </summary>
            Confirmed,
            /// <summary>
            /// Clears the tick on every row.
            /// </summary>
            None
        }

        #endregion

        #region Constructors

        public ConfirmInventoryTransactionsForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Each combo loader runs through ProxyCon.TryCatch with its own error text. The saved
        /// preferences are applied only after LoadIntegrators, so the stored integrator name can
        /// override the first-entry default.
        /// </summary>
        private void ConfirmInventoryTransactionsForm_Load(object sender, EventArgs e)
        {
            ProxyCon.TryCatch(LoadRegions, Cursor, "Error loading regions");
            ProxyCon.TryCatch(LoadSupervisors, Cursor, "Error loading supervisors");
            ProxyCon.TryCatch(LoadTransactionTypes, Cursor, "Error loading transaction types");
            ProxyCon.TryCatch(LoadIntegrators, Cursor, "Error loading integration options");
            LoadDates();

            // The designer starts both boxes checked, but the stored default is 0, so on a user's
            // first run they become unchecked. Setting Checked here raises the change handlers,
            // which write the flags back to the registry.
            chkExport.Checked = RegHelper.GetCreateDWORD("HKEY_CURRENT_USER", "UserInterface", "ConfirmInventoryExportFlag", 0) != 0;
            chkEmailInvoices.Checked = RegHelper.GetCreateDWORD("HKEY_CURRENT_USER", "UserInterface", "ConfirmInventoryEmailInvoicesFlag", 0) != 0;

            // Select the last integrator used
            int index = cmbIntegrator.FindString(RegHelper.GetCreateString("HKEY_CURRENT_USER", "UserInterface", "ConfirmInventoryIntegrator", "Microsoft QuickBooks"));
            // FindString returns -1 when no entry matches the stored name, and then the
            // first-entry selection made by LoadIntegrators stays. This selection is not covered
            // by loadingIntegrators, so the matched name is saved again.
            if (index >= 0)
            {
                cmbIntegrator.SelectedIndex = index;
            }
        }

        #endregion

        #region Form Methods

        /// <summary>
        /// Fills the region combo and selects a record when one is available. The selection raises
        /// cmbRegion_ValueChanged, which loads that region's warehouses.
        /// </summary>
        private void LoadRegions()
        {
            cmbRegion.Load(false, true);
            cmbRegion.SelectSingleRecord();
        }
        private void LoadSupervisors()
        {
            cmbSupervisor.Load(true, true);
        }

        /// <summary>
        /// Binds the transfer types by Id and Description. Value 0 is set as the initial type, and
        /// LoadTransactions later reads Value back as an int.
        /// </summary>
        private void LoadTransactionTypes()
        {
            System.Data.DataTable dtTransactionTypes = ProxyCon.Instance.GetTransferTypes(true, true);

            Binder.LoadComboEditor(cmbTransferType, dtTransactionTypes, "Id", "Description");
            cmbTransferType.Value = 0;
        }

        private void LoadIntegrators()
        {
            ICollection<IIntegrator> integrators = IntegratorFactory.GetIntegrators();
            Binder.LoadComboEditor(cmbIntegrator, integrators, "Name", "Name");
            // The flag is set only after the items are bound, so it covers just the SelectedIndex
            // change below and not any change raised by the binding itself.
            loadingIntegrators = true;
            if (cmbIntegrator.Items.Count > 0)
            {
                cmbIntegrator.SelectedIndex = 0;
            }
            loadingIntegrators = false;
        }

        /// <summary>
        /// The default range runs from seven days before today up to today.
        /// </summary>
        private void LoadDates()
        {
            dateRange.FromDate = DateTime.Today.AddDays(-7);
            dateRange.ToDate = DateTime.Today;
        }

        /// <summary>
        /// The warehouse combo is reloaded whenever the region changes, so this also runs after
        /// each region change.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            UpdateLoadButton();
        }

        private void cmbTransactionType_ValueChanged(object sender, EventArgs e)
        {
            UpdateLoadButton();
        }

        /// <summary>
        /// Load is allowed only when a warehouse and a transfer type are both selected; clearing
        /// either one disables it again.
        /// </summary>
        private void UpdateLoadButton()
        {
            if (cmbWarehouse.SelectedItem != null && cmbTransferType.SelectedItem != null)
            {
                btnLoad.Enabled = true;
            }
            else
            {
                btnLoad.Enabled = false;
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadTransactions();
        }

        /// <summary>
        /// Runs inside ProxyCon.Instance.PerformOperation with the form's cursor. Unconfirm and
        /// Undelete are turned off first because the grid is rebound and no row is active yet;
        /// grid_AfterRowActivate turns them on again for a matching row.
        /// </summary>
        private void LoadTransactions()
        {
            ProxyCon.Instance.PerformOperation(delegate()
            {
                btnUnconfirm.Enabled = false;
                btnUndelete.Enabled = false;

                // Every filter control is read at the moment of the call, so changing a filter has
                // no effect until Load is pressed again.
                dsTransfers =
                    ProxyCon.Instance.GetOpenInvTransfers(
                        cmbRegion.RegionId,
                        cmbWarehouse.WarehouseId,
                        (int)cmbTransferType.Value,
                        dateRange.FromDate,
                        dateRange.ToDate,
                        chkShowConfirmed.Checked,
                        chkShowUnconfirmed.Checked,
                        chkShowExported.Checked,
                        chkShowUnexported.Checked,
                        chkIncludeDeleted.Checked,
                        cmbSupervisor.UserId
                    );

                grid.DataSource = dsTransfers;
                // Confirm depends only on the permission, and Export only on the export checkbox;
                // neither depends on whether any rows came back.
                btnConfirm.Enabled = Security.HasPermission(Permission.ConfirmTransactions);
                btnExport.Enabled = chkExport.Checked;

                // Counts every row in the first table, ticked or not. Print and Email are enabled
                // whenever the load returned at least one row.
                int count = dsTransfers.Tables[0].Select().Count();
                btnPrint.Enabled = count != 0;
                btnEmailSelected.Enabled = count != 0;

                btnExcelExport.Enabled = true;

                // Must run after the grid is bound, because it works on the grid rows that the
                // binding creates.
                DisableDeleted();
            }, Cursor, "Error loading open transactions");
        }

        /// <summary>
        /// Rows are found by the "Status" display text and not by TransferStatusId. Each one is
        /// unticked and set to ActivateOnly, so its checkbox can be reached but not changed;
        /// btnUndelete_Click restores AllowEdit.
        /// </summary>
        private void DisableDeleted()
        {
            // Deleted voucher cannot be confirmed
            foreach (UltraGridRow row in grid.Rows.Where(r => (string)r.Cells["Status"].Value == "Deleted"))
            {
                row.Cells["Confirm?"].Value = false;
                row.Cells["Confirm?"].Activation = Activation.ActivateOnly;
            }
        }

        /// <summary>
        /// Shared by chkExport and chkShowConfirmed. Export stays disabled until a load has
        /// happened, even when the box is ticked.
        /// </summary>
        private void chkExport_CheckedChanged(object sender, EventArgs e)
        {
            cmbIntegrator.Enabled = chkExport.Checked;
            btnExport.Enabled = chkExport.Checked && dsTransfers != null;

            // Ticking "show confirmed" also ticks both exported filters, so the next load does not
            // hide confirmed rows because of their export state. Unticking it changes neither
            // filter.
            if (sender.Equals(chkShowConfirmed) && chkShowConfirmed.Checked)
            {
                chkShowExported.Checked = true;
                chkShowUnexported.Checked = true;
            }


            // Saved on every call, including calls raised by chkShowConfirmed; the value written
            // is always chkExport's state.
            RegHelper.SetDWORD("HKEY_CURRENT_USER", "UserInterface", "ConfirmInventoryExportFlag", chkExport.Checked ? 1 : 0);
        }

        /// <summary>
        /// Lays out the first band: inserts an Alert column, keeps the listed columns, adds totals
        /// for Value and Cost, renames captions, and sets formats and widths. The code that follows
        /// still refers to columns by their original keys, such as "Id" and "Confirm?".
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeaderLines = 2;

            // InitializeLayout runs again each time the grid is rebound, so the unbound Alert
            // column is added only when it is missing. It is inserted at the index of "Confirm?",
            // just ahead of that column.
            if(!band.Columns.Exists("Alert"))
            {
                band.Columns.Insert(band.Columns["Confirm?"].Index, "Alert");
            }

            // The list names "Region" twice. TransferStatusId, TransferTypeId and the flag columns
            // read in the row handlers are not on this list, yet those handlers still read them
            // from each row.
            GridHelper.KeepNamedColumnsInBand(band, new string[] {
                "Id",
                "Alert",
                "Confirm?",
                "Date",
                "Delivery", 
                "Time", 
                "Region", 
                "Type", 
                "Source", 
                "Destination",
                "Invoice #",
                "Check #",
                "PaymentReceived",
                "OrderId", 
                "Status", 
                "Exported",
                "Value",
                "Cost",
                "Created",
                "Created By", 
                "Updated", 
                "Edited By", 
                "Confirmed", 
                "Confirmed By", 
                "Location",
                "Region",
                "EmailFlag",
                "ExportID"
            });
            GridHelper.AddBandSummaries(band, "{0:N2}", new string[] { "Value", "Cost" });

            // The Trans # caption is set first, and the alignment is then applied through the
            // unchanged key "Id".
            GridHelper.RenameColumn(band, "Id", "Trans #");
            band.Columns["Id"].CellAppearance.TextHAlign = HAlign.Center;
            GridHelper.RenameColumn(band, "OrderId", "Order #");
            GridHelper.RenameColumn(band, "PaymentReceived", "Payment\nReceived?");
            GridHelper.RenameColumn(band, "Delivery", "Delivery\nDate");
            // The checkbox column gets an empty caption, so its header shows no text.
            GridHelper.RenameColumn(band, "Confirm?", "");
            GridHelper.RenameColumn(band, "EmailFlag", "Emailed");
            GridHelper.RenameColumn(band, "ExportID", "Export Id");

            GridHelper.FormatGridColumns(grid, false, false);
            GridHelper.FormatColumn(band, "Date", "MM/dd/yy");
            GridHelper.FormatColumn(band, "Delivery", "MM/dd/yy");
            GridHelper.FormatColumn(band, "Created", "MM/dd HH:mm");
            GridHelper.FormatColumn(band, "Updated", "MM/dd HH:mm");
            GridHelper.FormatColumn(band, "Time", "hh:mm tt");
            
            GridHelper.HideDateTimeDropdown(band, "Date");
            GridHelper.HideDateTimeDropdown(band, "Delivery");
            GridHelper.HideDateTimeDropdown(band, "Time");
            GridHelper.HideDateTimeDropdown(band, "Created");
            GridHelper.HideDateTimeDropdown(band, "Updated");

            GridHelper.SetColumnFixedWidths(band);
            // With the minimum and maximum both set to 35, the Alert column stays at exactly 35
            // pixels while the other columns resize to fit.
            GridHelper.SetColumnMaxWidth(band, "Alert", 35);
            GridHelper.SetColumnMinWidth(band, "Alert", 35);

            GridHelper.SetColumnMinWidth(band, "Region", true);
            GridHelper.SetColumnMinWidth(band, "Type", true);
            GridHelper.SetColumnMinWidth(band, "Source", true);
            GridHelper.SetColumnMinWidth(band, "Destination", true);
            GridHelper.SetColumnMinWidth(band, "ExportID", true);
            GridHelper.AutoSizeGrid(grid, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Sets each row's Alert cell from the row's data flags. A warning icon and a tooltip
        /// appear only when at least one flag is set and the transfer is a sales invoice or sales
        /// credit; every other case clears the cell and shows "No alerts".
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridRow row = e.Row;

            System.Data.DataRow dataRow = (row?.ListObject as System.Data.DataRowView).Row;

            if (dataRow != null && row.Cells.Exists("Alert"))
            {
                // TransferTypeId is read as a byte and cast to TransferType; the confirm and email
                // code compare the same column as bytes.
                TransferType type = (TransferType)dataRow.Field<byte>("TransferTypeId");
                bool hasNoLineItems = dataRow.Field<bool>("HasNoLineItems");
                bool hasNoCostItems = dataRow.Field<bool>("HasNoCostItems");
                bool hasNoPriceItems = dataRow.Field<bool>("HasNoPriceItems");
                bool hasNoEmailRecipients = dataRow.Field<bool>("HasNoEmailRecipients");
                bool hasNoReplyEmail = dataRow.Field<bool>("HasNoReplyEmail");

                UltraGridCell cell = row.Cells["Alert"];
                if (hasNoLineItems || hasNoCostItems || hasNoPriceItems || hasNoEmailRecipients || hasNoReplyEmail)
                {
                    if (type == TransferType.SalesInvoice || type == TransferType.SalesCredit)
                    {
                        cell.Appearance.Image = images.Images[0];
                        cell.Appearance.ImageHAlign = HAlign.Center;
                        cell.Appearance.ImageVAlign = VAlign.Middle;
                        // A single space is put in the cell when the icon is shown, and an empty
                        // string when it is cleared.
                        cell.Value = " ";
                        StringBuilder sb = new StringBuilder();
                        if (hasNoLineItems)
                        {
                            sb.AppendLine("This is a blank transaction");
                        }
                        if (hasNoCostItems)
                        {
                            sb.AppendLine("This transaction has zero cost");
                        }
                        if (hasNoPriceItems)
                        {
                            sb.AppendLine("This transaction has zero sales");
                        }
                        if (hasNoEmailRecipients)
                        {
                            sb.AppendLine("This account does not have any specified email recipients");
                        }
                        if (hasNoReplyEmail)
                        {
                            sb.AppendLine("You've not specified a reply email in the Company Info form");
                        }
                        // Each flag that is set adds one line. For example, a sales invoice with
                        // zero cost and no reply email gets a tooltip with exactly those two
                        // lines, in the order the checks appear.
                        cell.ToolTipText = sb.ToString();
                    }
                    else
                    {
                        cell.Appearance.Image = null;
                        cell.Value = "";
                        cell.ToolTipText = "No alerts";
                    }
                }
                else
                {
                    cell.Appearance.Image = null;
                    cell.Value = "";
                    cell.ToolTipText = "No alerts";

                }
            }
        }

        /// <summary>
        /// Cancels activation for every column except "Confirm?", so clicking other cells neither
        /// edits them nor selects their text, even though the grid allows updates.
        /// </summary>
        private void grid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (!e.Cell.Column.Key.Equals("Confirm?"))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Header and other non-data cells are ignored. The status and type are read through
        /// Convert.ToInt32 because the columns are not read as int.
        /// </summary>
        private void grid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.IsDataCell)
            {
                UltraGridRow row = e.Cell.Row;
                int transferId = (int)row.Cells["Id"].Value;
                TransferStatus transferStatus = (TransferStatus)Convert.ToInt32(row.Cells["TransferStatusId"].Value);
                TransferType transferType = (TransferType)Convert.ToInt32(row.Cells["TransferTypeId"].Value);
                string typeName = (string)row.Cells["Type"].Value;

                OpenTransfer(transferType, transferStatus, transferId, typeName, row);
            }
        }

        /// <summary>
        /// Only the type, id and type name are passed on; the status and row are accepted but not
        /// used. MdiParent is cast to MainForm, so this form is expected to be shown as an MDI
        /// child of MainForm.
        /// </summary>
        private void OpenTransfer(TransferType transferType, TransferStatus transferStatus, int transferId, string typeName, UltraGridRow row)
        {
            InventoryController ctl = new InventoryController();

            ctl.ShowWarehouseTransaction((MainForm)MdiParent, transferType, transferId, typeName);
        }

        /// <summary>
        /// The permission is checked again here, and not only through the button's Enabled state.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (Security.HasPermission(Permission.ConfirmTransactions))
            {
                ConfirmSelectedTransfers();
            }
        }

        /// <summary>
        /// Ticked rows with TransferStatusId 1 go through a series of prompts: the count, whether
        /// to send emails, the rows that will not get emails, and the export target with account
        /// and vendor checks. Any Cancel, or a failed check, stops the method before any row is
        /// confirmed. The rows are then confirmed one at a time, and each success is shown in the
        /// grid straight away.
        /// </summary>
        private void ConfirmSelectedTransfers()
        {
            try
            {
                // Closes the results window from the previous run, so it lists only this run's
                // results.
                if (exportResultsForm != null)
                {
                    exportResultsForm.Dispose();
                    exportResultsForm = null;
                }

                // Becomes true once the user chooses to go on after a failure, and from then on
                // later failures no longer prompt.
                bool continueExport = false;
                bool sendEmail = false;

                // The filter relies on the "Confirm?" and TransferStatusId column names; rows
                // ticked with any other status are left out of both the count and the run.
                System.Data.DataRow[] rowsToConfirm = dsTransfers.Tables[0].Select("[Confirm?] = 1 And TransferStatusId = 1");
                if (rowsToConfirm.Length == 0)
                {
                    MessageBox.Show(this, "Please check at least one transaction to be confirmed", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (MessageBox.Show(this, String.Format("Are you sure you want to confirm {0} transactions?", rowsToConfirm.Length), "Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return; // Cancel operation.
                }

                // The email prompt appears only when the box is ticked and at least one chosen row
                // is a sales invoice, sales credit or master invoice. No keeps sendEmail false and
                // continues, while Cancel stops.
                if (chkEmailInvoices.Checked)
                {
                    if (rowsToConfirm.Where(r =>
                        r.Field<byte>("TransferTypeId") == (byte)TransferType.SalesInvoice ||
                        r.Field<byte>("TransferTypeId") == (byte)TransferType.SalesCredit ||
                        r.Field<byte>("TransferTypeId") == (byte)TransferType.MasterInvoice).Count() > 0)
                    {
                        DialogResult res = MessageBox.Show(this, "Send sales invoice/credit emails?", "Confirm email send", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        sendEmail = (res == DialogResult.Yes);
                        if (res == DialogResult.Cancel) { return; }
                    }
                }

                // ShouldCancelEmail lists the rows that will get no email; answering anything but
                // Yes stops the whole confirm, and not just the emails.
                if (sendEmail && ShouldCancelEmail(rowsToConfirm))
                {
                    return;
                }

                // Export is attempted only when the box is ticked and an integrator is selected;
                // otherwise there is no export prompt and the rows are only confirmed.
                bool export = chkExport.Checked && cmbIntegrator.SelectedItem != null;

                if (export)
                {
                    IIntegrator integrator = (IIntegrator)cmbIntegrator.SelectedItem.ListObject;

                    DialogResult dr = MessageBox.Show(this, String.Format("Export transactions to {0}?", cmbIntegrator.Text), "Confirm export", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (dr == DialogResult.Cancel)
                    {
                        return; // cancel operation
                    }
                    else if (dr == DialogResult.No)
                    {
                        export = false; // continue confirming without exporting
                    }
                    else if (!Security.HasPermission(Permission.ExportTransactions))
                    {
                        MessageBox.Show(this, "You do not have permission to export transactions, please contact your administrator", "Access denied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        // Accounts are checked first and vendors second. Declining either warning
                        // stops the confirm before any row is processed.
                        if (!AreExportAccountsValid(integrator, rowsToConfirm))
                        {
                            return;
                        }

                        if (!AreExportVendorsValid(integrator, rowsToConfirm))
                        {
                            return;
                        }
                    }
                }

                // Load and Confirm are disabled while the loop runs, and the finally block turns
                // them back on even after an error or early return.
                btnLoad.Enabled = false;
                btnConfirm.Enabled = false;

                InventoryConfirmController controller = new InventoryConfirmController();

                // Each row is confirmed separately, so rows confirmed before a stop or an error
                // stay confirmed. The integrator is passed even when export was turned off at the
                // prompt.
                foreach (System.Data.DataRow row in rowsToConfirm)
                {
                    int transferId = row.Field<int>("Id");
                    TransferType type = (TransferType)row.Field<byte>("TransferTypeId");
                    int? masterInvTransferId = row.Field<int?>("MasterInvTransferId");
                    bool usesMasterInvoice = row.Field<bool>("UsesMasterInvoice");

                    // Confirm the transaction.
                    InventoryConfirmController.ConfirmTransactionsResponse response
                        = controller.ConfirmTransfer(transferId, type, masterInvTransferId, sendEmail, usesMasterInvoice, export, (IIntegrator)cmbIntegrator.SelectedItem?.ListObject);

                    // The results window is opened or reopened only when this response has
                    // results; while the window is null, an empty result list adds nothing.
                    if (response.IntegrationResults.Count() != 0)
                    {
                        if(exportResultsForm == null || exportResultsForm.IsDisposed)
                        {
                            exportResultsForm = new IntegrationResultsForm() { MdiParent = this.MdiParent };
                            exportResultsForm.Show();
                        }
                    }
                    
                    foreach (IntegrationResult result in response.IntegrationResults)
                    {
                        exportResultsForm.AddResult(result);
                    }

                    // Update the data source rows & row [confirmed] property on success.
                    if (response.Success)
                    {
                        // The email flag is set only when ShouldEmail returns true for this row's
                        // type, master invoice link, email choice and master-invoice setting.
                        if (InventoryConfirmController.ShouldEmail(type, masterInvTransferId, sendEmail, usesMasterInvoice)) { row["EmailFlag"] = true;
                        }
                        // With confirmed rows shown, the row stays and is updated in place: its
                        // status becomes Confirmed and its tick is cleared. Otherwise the row is
                        // deleted from the table.
                        if (chkShowConfirmed.Checked)
                        {
                            row["TransferStatusId"] = TransferStatus.Confirmed;
                            row["Status"] = "Confirmed";
                            row["Confirm?"] = false;
                        }
                        else
                        {
                            row.Delete();
                        }

                        // Committing straight away removes deleted rows from the table and the
                        // grid, and clears the row state before the next iteration.
                        dsTransfers.Tables[0].AcceptChanges();
                        grid.Refresh();

                        // Hack to ensure that UI does not disappear.
                        Application.DoEvents();
                        // DoEvents lets the window repaint, but it also lets the user close the
                        // form, so the loop stops once the form is disposing or disposed.
                        if (this.Disposing || this.IsDisposed)
                        {
                            return; // Exit method because form was disposed.
                        }
                    }
                    // Confirm operation on failure.
                    else if (!continueExport)
                    {
                        // The first failure asks whether to go on. No ends the loop, and Yes stops
                        // further prompts. For example, if rows 2 and 4 of five fail and the user
                        // says Yes at row 2, rows 3 to 5 are still tried and row 4 fails silently.
                        if (MessageBox.Show(this, "Continue processing transactions?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            break; // Stop confirming.
                        }

                        continueExport = true; // Do not confirm again.
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                // A disposed form is caught on its own, in the catch block just above, and
                // ignored; any other exception is shown through ErrorHandler, and the finally
                // block still runs.
                ErrorHandler.Display(ex);
            }
            finally
            {
                // Runs on every exit path, including the early returns after the prompts, so the
                // buttons are always re-enabled.
                btnLoad.Enabled = true;
                btnConfirm.Enabled = Security.HasPermission(Permission.ConfirmTransactions);
                GridHelper.AutoSizeGrid(grid, PerformAutoSizeType.VisibleRows);
            }
        }

        /// <summary>
        /// Returns true when the integrator cannot check vendors, or when every vendor passes.
        /// Otherwise it lists the failures and returns false unless the user answers Yes; No is the
        /// default button.
        /// </summary>
        private bool AreExportVendorsValid(IIntegrator integrator, System.Data.DataRow[] rows)
        {
            if (integrator.CanValidateVendors)
            {
                List<string> invalidVendors = ValidateVendors(rows, integrator);
                if (invalidVendors.Count > 0)
                {
                    string vendorList = string.Join("\r\n", invalidVendors.ToArray());

                    DialogResult dr = MessageBox.Show(this, $"Some vendors do not exist in {integrator.Name} and cannot be exported.\r\n{vendorList}\r\n\r\nContinue anyway?", $"Missing vendors", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (dr != DialogResult.Yes)
                    {
                        return false; // cancel operation
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Works like AreExportVendorsValid, but for customer accounts: true when checking is not
        /// supported or nothing fails, otherwise the user's Yes decides.
        /// </summary>
        private bool AreExportAccountsValid(IIntegrator integrator, System.Data.DataRow[] rows)
        {
            if (integrator.CanValidateAccounts)
            {
                List<string> invalidCustomers = ValidateAccounts(rows, integrator);

                if (invalidCustomers.Count > 0)
                {
                    string customerList = string.Join("\r\n", invalidCustomers.ToArray());

                    DialogResult dr = MessageBox.Show(this, $"Some customers do not exist in {integrator.Name} and cannot be exported.\r\n{customerList}\r\n\r\nContinue anyway?", $"Missing customers", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (dr != DialogResult.Yes)
                    {
                        return false; // cancel operation
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the customer account of each sales invoice, sales credit and master invoice row.
        /// Rows linked to a master invoice are skipped unless they are the master invoice itself.
        /// </summary>
        private static List<string> ValidateAccounts(System.Data.DataRow[] rowsToConfirm, IIntegrator integrator)
        {
            List<string> invalidAccounts = new List<string>();
            // Holds only the accounts that failed, so a failing account appears once in the
            // result, while an account that passes is checked again for each row that uses it.
            List<string> checkedAccounts = new List<string>();

            foreach (System.Data.DataRow row in rowsToConfirm)
            {
                TransferType type = (TransferType)row.Field<byte>("TransferTypeId");
                if (type == TransferType.SalesInvoice || type == TransferType.SalesCredit || type == TransferType.MasterInvoice)
                {
                    string accountId = row["ExportCustomerID"].ToString();
                    string error = null;

                    if (row.IsNull("MasterInvTransferId") || type == TransferType.MasterInvoice)
                    {
                        // Each failure is reported as "account (error text)", using the message
                        // from ValidateAccount.
                        if (!checkedAccounts.Contains(accountId) && !integrator.ValidateAccount(accountId, out error))
                        {
                            checkedAccounts.Add(accountId);
                            invalidAccounts.Add(string.Format("{0} ({1})", accountId, error));
                        }
                    }
                }
            }

            return invalidAccounts;
        }
        /// <summary>
        /// Checks the vendor of each purchase invoice and delivery invoice row, with the same rules
        /// as ValidateAccounts: rows without a master invoice link are checked, and each failing
        /// vendor is listed once.
        /// </summary>
        private static List<string> ValidateVendors(System.Data.DataRow[] rowsToConfirm, IIntegrator integrator)
        {
            List<string> invalidVendors = new List<string>();
            List<string> checkedVendors = new List<string>();

            foreach (System.Data.DataRow row in rowsToConfirm)
            {
                TransferType type = (TransferType)row.Field<byte>("TransferTypeId");
                if (type == TransferType.PurchaseInvoice || type == TransferType.DeliveryInvoice)
                {
                    // The vendor code is taken from the Source column.
                    string vendorCode = row["Source"].ToString();
                    string error = null;

                    if (row.IsNull("MasterInvTransferId") || type == TransferType.MasterInvoice)
                    {
                        if (!checkedVendors.Contains(vendorCode) && !integrator.ValidateVendor(vendorCode, out error))
                        {
                            checkedVendors.Add(vendorCode);
                            invalidVendors.Add(string.Format("{0} ({1})", vendorCode, error));
                        }
                    }
                }
            }

            return invalidVendors;
        }

        private void lnkOpen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SelectTransfers(SelectType.Open);
        }

        private void lnkSelectNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SelectTransfers(SelectType.None);
        }

        private void lnkConfirmed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SelectTransfers(SelectType.Confirmed);
        }

        private void lnkAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SelectTransfers(SelectType.All);
        }

        /// <summary>
        /// Changes the "Confirm?" column on every row of the table, not just the rows in view, and
        /// then refreshes the grid. Before the first load there is no table, and nothing happens.
        /// </summary>
        private void SelectTransfers(SelectType selectType)
        {
            if (dsTransfers != null)
            {
                foreach (System.Data.DataRow row in dsTransfers.Tables[0].Rows)
                {
                    int transferStatusId = Convert.ToInt32(row["TransferStatusId"]);
                    switch (selectType)
                    {
                        case SelectType.All:
                            // Deleted rows are never ticked by All, which matches the locking
                            // applied by DisableDeleted.
                            row["Confirm?"] = transferStatusId != (int)TransferStatus.Deleted;
                            break;
                        case SelectType.Open:
                            row["Confirm?"] = transferStatusId == (int)TransferStatus.Open;
                            break;
                        case SelectType.Confirmed:
                            // Confirmed includes Invoiced, so both statuses can be chosen
                            // together, for example to export them.
                            row["Confirm?"] = transferStatusId == (int)TransferStatus.Confirmed || transferStatusId == (int)TransferStatus.Invoiced;
                            break;
                        case SelectType.None:
                            row["Confirm?"] = false;
                            break;
                        default:
                            // Only a value outside the four listed members gets here.
                            throw new NotSupportedException("Selection type not supported");
                    }
                }

                grid.Refresh();
            }
        }

        /// <summary>
        /// A cleared region leaves the warehouse list as it was.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                LoadWarehouses(cmbRegion.RegionId);
            }
        }

        /// <summary>
        /// Loads the region's warehouses and selects one or all of them. That selection raises
        /// cmbWarehouse_ValueChanged, which updates the Load button.
        /// </summary>
        private void LoadWarehouses(int regionId)
        {
            ProxyCon.Instance.PerformOperation(delegate()
            {
                cmbWarehouse.Load(regionId, false, false, true);
                cmbWarehouse.SelectSingleRecordOrAll();
            }, Cursor, "Error loading warehouses");
        }

        /// <summary>
        /// Only a Confirmed row can be re-opened. The server is updated first, so the row is
        /// changed on screen only if that call succeeds.
        /// </summary>
        private void btnUnconfirm_Click(object sender, EventArgs e)
        {
            if (grid.ActiveRow != null)
            {
                System.Data.DataRowView dataRow = (System.Data.DataRowView)grid.ActiveRow.ListObject;
                if (Convert.ToInt32(dataRow["TransferStatusId"]) == (int)TransferStatus.Confirmed)
                {
                    int transferId = (int)dataRow["Id"];

                    try
                    {
                        // The status is changed and the Status caption is set to the new value by
                        // hand, because the grid row is not reloaded from the server.
                        ProxyCon.Instance.UpdateInvTransferStatus(transferId, TransferStatus.Open);

                        dataRow["TransferStatusId"] = TransferStatus.Open;
                        dataRow["Status"] = "Open";
                        grid.ActiveRow.Refresh();
                        btnUnconfirm.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Display(ex);
                    }
                }
                else
                {
                    MessageBox.Show("Please select a confirmed transaction.");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Please select a confirmed transaction.");
            }
        }

        /// <summary>
        /// Re-opens a Deleted row the same way btnUnconfirm_Click re-opens a confirmed one.
        /// </summary>
        private void btnUndelete_Click(object sender, EventArgs e)
        {
            if (grid.ActiveRow != null)
            {
                System.Data.DataRowView dataRow = (System.Data.DataRowView)grid.ActiveRow.ListObject;
                if (Convert.ToInt32(dataRow["TransferStatusId"]) == (int)TransferStatus.Deleted)
                {
                    int transferId = (int)dataRow["Id"];

                    try
                    {
                        ProxyCon.Instance.UpdateInvTransferStatus(transferId, TransferStatus.Open);

                        dataRow["TransferStatusId"] = TransferStatus.Open;
                        dataRow["Status"] = "Open";
                        // Undoes the ActivateOnly lock set by DisableDeleted, so the re-opened row
                        // can be ticked again.
                        grid.ActiveRow.Cells["Confirm?"].Activation = Activation.AllowEdit;
                        grid.ActiveRow.Refresh();
                        btnUndelete.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Display(ex);
                    }
                }
                else
                {
                    MessageBox.Show("Please select a voided transaction.");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Please select a voided transaction.");
            }
        }

        /// <summary>
        /// Enables Unconfirm for a Confirmed row, but only with the confirm permission; Undelete
        /// needs only the Deleted status.
        /// </summary>
        private void grid_AfterRowActivate(object sender, EventArgs e)
        {
            if (grid.ActiveRow != null)
            {
                TransferStatus status = (TransferStatus)Convert.ToInt32(((System.Data.DataRowView)grid.ActiveRow.ListObject)["TransferStatusId"]);
                btnUnconfirm.Enabled = status == TransferStatus.Confirmed && Security.HasPermission(Permission.ConfirmTransactions);
                btnUndelete.Enabled = status == TransferStatus.Deleted;
            }
            else
            {
                btnUnconfirm.Enabled = false;
                btnUndelete.Enabled = false;
            }
        }

        /// <summary>
        /// Saved as 1 or 0 under the same name that the Load handler reads.
        /// </summary>
        private void chkEmailInvoices_CheckedChanged(object sender, EventArgs e)
        {
            RegHelper.SetDWORD("HKEY_CURRENT_USER", "UserInterface", "ConfirmInventoryEmailInvoicesFlag", chkEmailInvoices.Checked ? 1 : 0);
        }

        /// <summary>
        /// Saves the displayed integrator name, which the Load handler later finds with FindString.
        /// </summary>
        private void cmbIntegrator_ValueChanged(object sender, EventArgs e)
        {
            if (!loadingIntegrators) {
                RegHelper.SetString("HKEY_CURRENT_USER", "UserInterface", "ConfirmInventoryIntegrator", cmbIntegrator.Text);
            }
        }

        /// <summary>
        /// Exports ticked rows that have already been confirmed. It refuses to run while any ticked
        /// row still has TransferStatusId 1, asks for confirmation, runs the account and vendor
        /// checks, and then exports the rows one at a time.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!Security.HasPermission(Permission.ExportTransactions))
            {
                MessageBox.Show(this, "You do not have permission to export transactions, please contact your administrator", "Access denied", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // SelectedItem is read before the null check on the integrator.
            IIntegrator integrator = (IIntegrator)cmbIntegrator.SelectedItem.ListObject;
            if (integrator == null)
            {
                MessageBox.Show(this, "Select an export target before exporting transactions", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Any ticked row with TransferStatusId 1 blocks the whole export; the message gives
            // the number of such rows.
            System.Data.DataRow[] dataRows = dsTransfers.Tables[0].Select("[Confirm?] = 1 And TransferStatusId = 1");
            if (dataRows.Length != 0)
            {
                MessageBox.Show(this, string.Format("{0} selected transactions are not confirmed yet, and cannot be exported. First confirm these transactions, then retry the export.", dataRows.Length), "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Only ticked rows with any other status are exported.
            dataRows = dsTransfers.Tables[0].Select("[Confirm?] = 1 And TransferStatusId <> 1");

            DialogResult dr = MessageBox.Show(this, String.Format("Are you sure you want to export {0} transactions to {1}?", dataRows.Length, cmbIntegrator.Text), "Export", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (dr != DialogResult.Yes)
            {
                return; // cancel operation
            }

            if (!AreExportAccountsValid(integrator, dataRows))
            {
                return;
            }

            if (!AreExportVendorsValid(integrator, dataRows))
            {
                return;
            }

            InventoryConfirmController controller = new InventoryConfirmController();
            bool continueExporting = false;

            // Each row is exported on its own, and a success is shown at once, so rows exported
            // before a stop stay marked as exported.
            foreach (System.Data.DataRow row in dataRows)
            {
                int transferId = row.Field<int>("Id");
                TransferType type = (TransferType)row.Field<byte>("TransferTypeId");
                int? masterInvTransferId = row.Field<int?>("MasterInvTransferId");
                bool usesMasterInvoice = row.Field<bool>("UsesMasterInvoice");

                InventoryConfirmController.ConfirmTransactionsResponse response = null;
                // Export the transaction.
                InventoryConfirmController.ConfirmTransactionsResponse exportResponse = controller.ExportTransfer(transferId, type, masterInvTransferId, usesMasterInvoice, (IIntegrator)cmbIntegrator.SelectedItem.ListObject, ref response);

                if (exportResponse.IntegrationResults.Count() != 0)
                {
                    if (exportResultsForm == null || exportResultsForm.IsDisposed)
                    {
                        exportResultsForm = new IntegrationResultsForm();
                        exportResultsForm.MdiParent = this.MdiParent;
                        exportResultsForm.Show();
                    }
                }

                foreach (IntegrationResult result in exportResponse.IntegrationResults)
                {
                    exportResultsForm.AddResult(result);
                }

                // Update the data source rows on success.
                if (exportResponse.Success)
                {
                    // On success the row is marked Exported and unticked, so a second export run
                    // skips it.
                    row["Exported"] = "Yes";
                    row["Confirm?"] = false;
                    dsTransfers.Tables[0].AcceptChanges();
                    grid.Refresh();

                    // Hack to ensure that UI does not disappear.
                    Application.DoEvents();
                    if (this.Disposing || this.IsDisposed)
                    {
                        return; // Exit method because form was disposed.
                    }
                }
                // Ask whether to continue on failure.
                else if (!continueExporting)
                {
                    // As in ConfirmSelectedTransfers, the user is asked only at the first failure;
                    // after Yes, later failures go on without a prompt.
                    if (MessageBox.Show(this, "Continue exporting transactions?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        break; // Stop exporting.
                    }

                    continueExporting = true; // Do not ask again.
                }

            }
        }

        /// <summary>
        /// Prints every ticked row, whatever its status. Each sales invoice or sales credit opens
        /// its own SalesInvoicePrintForm, and all the other types are collected into one
        /// RouteInvMultiPrintForm.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            System.Data.DataRow[] rowsToPrint = dsTransfers.Tables[0].Select("[Confirm?] = 1");
            List<System.Data.DataSet> invoices = new List<System.Data.DataSet>();

            List<SalesInvoicePrintForm> salesInvoices = new List<SalesInvoicePrintForm>();

            foreach (System.Data.DataRow row in rowsToPrint)
            {
                TransferType type = (TransferType)row.Field<byte>("TransferTypeId");

                if (type == TransferType.SalesInvoice || type == TransferType.SalesCredit)
                {
                    // Each sales document is fetched from the server and wrapped in a SalesInvoice
                    // before its form is created; all of these forms are shown after the loop.
                    var invoice = new SalesInvoice(ProxyCon.Instance.GetSalesInvoice(row.Field<int>("Id"), false), type);
                    salesInvoices.Add(new SalesInvoicePrintForm(type, invoice, false) { MdiParent = MdiParent });
                }
                else
                {
                    // Master invoices and every type other than sales invoice and sales credit are
                    // fetched with GetInvTransfer.
                    invoices.Add(ProxyCon.Instance.GetInvTransfer(row.Field<int>("Id")));
                }
            }

            if (invoices.Count() > 0)
            {
                RouteInvMultiPrintForm printForm = new RouteInvMultiPrintForm(invoices, true) { MdiParent = MdiParent };
                printForm.Show();
            }

            if (salesInvoices.Count() > 0)
            {
                foreach (SalesInvoicePrintForm f in salesInvoices)
                {
                    f.Show();
                }
            }
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            // The file name holds the start and end dates of the range, each as eight digits in
            // month-day-year order.
            ExcelHelper.ExportGrid(grid, $"Transactions {dateRange.FromDate.ToString("MMddyyyy")}-{dateRange.ToDate.ToString("MMddyyyy")}");
        }
        #endregion


        /// <summary>
        /// Lists the chosen rows that will not be emailed and asks whether to go on. It returns
        /// true only when such rows exist and the user answers anything but Yes, and it returns
        /// false without a prompt when there are none.
        /// </summary>
        private bool ShouldCancelEmail(System.Data.DataRow[] rowsToConfirm)
        {
            // && binds tighter than ||, so a row matches when it is a sales invoice, master
            // invoice or sales credit with EmailInvoicePc false, or when it is a sales invoice or
            // sales credit that uses master invoicing. For example, a sales credit with
            // EmailInvoicePc true and UsesMasterInvoice true matches the second case, while a
            // master invoice with EmailInvoicePc true matches neither.
            IEnumerable<System.Data.DataRow> cancelEmailRows = rowsToConfirm.Where(r =>
                        (r.Field<byte>("TransferTypeId") == (byte)TransferType.SalesInvoice ||
                        r.Field<byte>("TransferTypeId") == (byte)TransferType.MasterInvoice ||
                        r.Field<byte>("TransferTypeId") == (byte)TransferType.SalesCredit)
                        && !r.Field<bool>("EmailInvoicePc")
                        || (r.Field<byte>("TransferTypeId") == (byte)TransferType.SalesInvoice|| r.Field<byte>("TransferTypeId") == (byte)TransferType.SalesCredit)
                        && r.Field<bool>("UsesMasterInvoice"));

            if (cancelEmailRows.Count() > 0)
            {
                var sb = new StringBuilder("The following sales invoices/credits will not have emails sent due to Invoice Email PC not checked on the account or the account uses master invoicing:" + Environment.NewLine);
                foreach (var r in cancelEmailRows)
                {
                    sb.Append($"\t{r.Field<int>("Id")}{Environment.NewLine}");
                }
                sb.Append("Is this ok?");

                if (MessageBox.Show(this, sb.ToString(), "Not sending emails", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Emails every ticked row, whatever its status. Each row is tried on its own; the failures
        /// are collected and shown together after a summary of how many were sent.
        /// </summary>
        private void BtnEmailSelected_Click(object sender, EventArgs e)
        {
            System.Data.DataRow[] rowsToConfirm = dsTransfers.Tables[0].Select("[Confirm?] = 1");
            if (rowsToConfirm.Length > 0)
            {
                List<string> errorDisplay = new List<string>();
                int executedCount = 0;

                if (ShouldCancelEmail(rowsToConfirm))
                {
                    return;
                }

                // The wait cursor is set and DoEvents is called so the cursor change shows before
                // the sending starts.
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                foreach (System.Data.DataRow row in rowsToConfirm)
                {
                    TransferType tType = (TransferType)row.Field<byte>("TransferTypeId");
                    int transferId = row.Field<int>("Id");
                    switch (tType)
                    {
                        case TransferType.SalesCredit:
                        case TransferType.SalesInvoice:
                        case TransferType.MasterInvoice:
                            try
                            {
                                // A row counts as sent once SendEmail returns. If the audit or
                                // date update then throws, the row is still counted, but it is
                                // also listed as an error and its EmailFlag is not set.
                                SalesInvoicePrintForm.SendEmail(tType, transferId, true, false);
                                executedCount++;
                                ProxyCon.Instance.SaveAudit(new Model.SaveAuditModel { TableName = "InvTransfer", Operation = "U", RecordId1 = transferId, StringParam1= "Email" });
                                ProxyCon.Instance.UpdateInvTransferEmailExportDates(transferId, null, DateTime.Now);
                                row["EmailFlag"] = true;
                            }
                            catch (Exception ex)
                            {
                                errorDisplay.Add(string.Format("Error emailing invoice ID {0} - {1}", transferId, ex.Message));
                            }
                            break;
                        default:
                            // Other types are not sent, and each one adds a line to the error list
                            // instead.
                            errorDisplay.Add($"Transaction ID {transferId} is not a sales invoice, credit or master invoice and cannot be emailed");
                            break;
                    }
                }

                Cursor = Cursors.Default;
                // The summary shows whether anything was sent; the error list follows in a
                // separate message box.
                if (executedCount > 0)
                {
                    MessageBox.Show(this, string.Format(Strings.ConfirmTransactionsForm_EmailsSent, executedCount), Strings.EmailSentSuccessfully);
                }
                else
                {
                    MessageBox.Show(this, Strings.ConfirmTransactionsForm_NoEmailsWereSent, Strings.EmailErrorCaption);
                }

                if (errorDisplay.Count > 0)
                {
                    MessageBox.Show(this, string.Join("\r\n", errorDisplay), Strings.Error);
                }
                grid.Refresh();
            }
            else
            {
                MessageBox.Show(this, Strings.SelectOneOrMoreInvoices, Strings.Error);
            }
        }
    }
}
