/*
 * Handles the account form's activity tabs and a few address and location actions: service calls,
 * the service calendar, account documents, installs and commissions. The calendar and documents
 * load the first time their tab is selected, while the Tag is still null. The calendar keeps its
 * fetched DataSet in mvServiceCalendar.Tag, and RefreshServiceCalendarGrid filters that cached set
 * whenever the active day or the selected appointment changes. The documents grid is bound to a
 * BindingList that upload and delete change in place, so the grid updates without a reload. The
 * install, commission and document grids cancel edit mode and respond only to clicks,
 * double-clicks and cell buttons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Binder = Cytatra.VendSys.Core.Binder;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountForm : BaseDataForm
    {
        /// <summary>
        /// Opens the editor for the service call under a double-clicked data row. A row in the
        /// child band is replaced by its parent, so the Id is always read from the top-level
        /// service call row.
        /// </summary>
        private void gridServiceCalls_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow)
            {
                ClientProxy.Instance.PerformOperation(() =>
                {
                    UltraGridRow parentRow = e.Cell.Row;
                    if (parentRow.ParentRow != null)
                    {
                        parentRow = parentRow.ParentRow;
                    }
                    int serviceCallId = (int)parentRow.Cells["Id"].Value;
                    // Re-fetches the single call by id and passes the first row of the first
                    // table's default view. If the query returns no rows, the [0] index throws
                    // inside the PerformOperation call.
                    EditServiceCallForm editServiceCallForm = new EditServiceCallForm(ClientProxy.Instance.GetServiceCalls(false, false, null, null, serviceCallId).Tables[0].DefaultView[0]);

                    editServiceCallForm.ShowDialog(this);
                }, Cursor, "Error loading service call");
            }
        }

        /// <summary>
        /// The layout reads Bands[1] directly, so the bound data must have a child band under the
        /// service calls.
        /// </summary>
        private void gridServiceCalls_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = e.Layout.Bands[0];
            var childGrid = e.Layout.Bands[1];

            GridHelper.HideIDColumns(e.Layout);

            GridHelper.FormatColumn(grid, "Incident Date", "MM/dd/yy");
            GridHelper.FormatColumn(grid, "Last Update", "MM/dd hh:mm tt");
            GridHelper.FormatColumn(childGrid, "Date", "MM/dd hh:mm tt");

            GridHelper.HideDateTimeDropdown(grid, "Incident Date");
            GridHelper.HideDateTimeDropdown(grid, "Last Update");
            GridHelper.HideDateTimeDropdown(childGrid, "Date");

            // Widths are fixed first, and the two long text columns are then freed with
            // ResetMaxWidth. The order matters: freeing them before the width helpers run would
            // let those helpers cap them again.
            GridHelper.SetColumnFixedWidths(grid);
            GridHelper.SetFixedWidthColumns(childGrid);

            grid.Columns["Reason"].ResetMaxWidth();
            childGrid.Columns["Notes"].ResetMaxWidth();

            // Synchronized sizing means resizing a column in one child row resizes it across the
            // sibling child rows. SiblingRowsOnly auto-sizing measures only those sibling rows.
            childGrid.Override.AllowColSizing = AllowColSizing.Synchronized;
            childGrid.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            childGrid.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

            if (e.Layout.Bands.Count > 1)
            {
                GridHelper.SetColumnFixedWidths(childGrid);
            }

            // The whole grid is sized last, after every band's column widths are set.
            GridHelper.AutoSizeGrid(gridServiceCalls, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Loads a tab's data only while its Tag is null. RefreshAccountCalendar sets
        /// tabCalendar.Tag to true once a load succeeds, so later selections of that tab skip the
        /// query.
        /// </summary>
        private void tab_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.Tab.TabPage == tabCalendar && tabCalendar.Tag == null)
            {
                RefreshAccountCalendar();
            }

            if (e.Tab.TabPage == tabDocuments && tab.Tag == null)
            {
                RefreshAccountDocuments();
            }
        }

        /// <summary>
        /// Queries holidays and scheduled stops for exactly the range the month view shows. For
        /// example, with VisibleWeeks at 6 the end date is the first visible day plus 42 days.
        /// </summary>
        private void RefreshAccountCalendar()
        {
            // A null or zero accountId means the account is not saved yet, so the calendar is
            // emptied and disabled instead of queried.
            if (accountId != null && accountId != 0)
            {
                ClientProxy.Instance.PerformOperation(() =>
                {
                    var startVisibleDate = mvServiceCalendar.FirstVisibleDay.Date;
                    var endVisibleDate = startVisibleDate.AddDays(mvServiceCalendar.VisibleWeeks * 7);
                    var set = ClientProxy.Instance.GetAccountServiceCalendar(accountId.Value, startVisibleDate, endVisibleDate);
                    // The whole set is cached here so RefreshServiceCalendarGrid can filter stops
                    // by day without another server call.
                    mvServiceCalendar.Tag = set;
                    // Table 0 holds per-day rows with Day and IsAccountOpen columns. The
                    // appointments are bound by the table name ScheduledStop.
                    var holidays = set.Tables[0];
                    var appointments = set.Tables[1];
                    mvServiceCalendar.Enabled = true;

                    // Holidays are cleared before being re-added, so repeated loads after
                    // scrolling do not pile up duplicate entries.
                    mvServiceCalendar.CalendarInfo.Holidays.Clear();
                    var binding = mvServiceCalendar.CalendarInfo.DataBindingsForAppointments;
                    // The data source is cleared before SetDataBinding so that the appointments
                    // bind to the new set, not the previous one.
                    binding.DataSource = null;
                    binding.SetDataBinding(set, "ScheduledStop");
                    binding.SubjectMember = "Description";
                    binding.StartDateTimeMember = "ServiceDate";
                    binding.EndDateTimeMember = "EndDate";

                    // Each day with IsAccountOpen = 0 is marked as a holiday labelled Closed.
                    foreach (DataRow holiday in holidays.Select("IsAccountOpen = 0"))
                    {
                        mvServiceCalendar.CalendarInfo.Holidays.Add((DateTime)holiday["Day"], "Closed");
                    }

                    // This line is reached only if every step above succeeded. If anything throws
                    // first, tabCalendar.Tag stays null and the next selection of the tab retries
                    // the load.
                    tabCalendar.Tag = true;

                }, Cursor, "Error loading account service calendar");
            }
            else
            {
                mvServiceCalendar.CalendarInfo.Appointments.Clear();
                mvServiceCalendar.Enabled = false;
            }
        }

        /// <summary>
        /// Every scroll queries again for the newly visible range and replaces the cached set in
        /// the Tag.
        /// </summary>
        private void mvServiceCalendar_AfterScroll(object sender, Infragistics.Win.UltraWinSchedule.AfterScrollEventArgs e)
        {
            RefreshAccountCalendar();
        }

        /// <summary>
        /// Changing the active day re-filters the stop grid to that day.
        /// </summary>
        private void serviceCalendarInfo_AfterActiveDayChanged(object sender, AfterActiveDayChangedEventArgs e)
        {
            DateTime activeDate = e.Day.Date;
            RefreshServiceCalendarGrid(activeDate);
        }

        private void gridServiceCalendar_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow)
            {
                // The AssetId of the clicked stop is sent through the event broker as a ShowAsset
                // event. Opening the asset is left to whatever subscribes to that event.
                var serviceCallId = (int) e.Cell.Row.Cells["AssetId"].Value;
                Cytatra.VendSys.Core.Events.EventBroker
                    .FireEvent(EventType.ShowAsset,new EventParameter(this, serviceCallId));
            }
        }

        /// <summary>
        /// Only the first selected appointment's day is used when several appointments are
        /// selected.
        /// </summary>
        private void serviceCalendarInfo_AfterSelectedAppointmentsChange(object sender, EventArgs e)
        {
            if (serviceCalendarInfo.SelectedAppointments.Count > 0)
            {
                DateTime date = serviceCalendarInfo.SelectedAppointments[0].Day.Date;
                RefreshServiceCalendarGrid(date);
            }
        }

        /// <summary>
        /// Does nothing until the calendar has loaded a set into mvServiceCalendar.Tag.
        /// </summary>
        private void RefreshServiceCalendarGrid(DateTime serviceDate)
        {
            DataSet set = (DataSet)mvServiceCalendar.Tag;
            if (set != null)
            {
                DataView view = set.Tables["ScheduledStop"].DefaultView;
                // The date is formatted with the current culture's default DateTime text, which
                // includes a midnight time. As a result, a stop whose ServiceDate has a nonzero
                // time part does not match the filter.
                view.RowFilter = string.Format("ServiceDate = '{0}'", serviceDate);
                view.Sort = "Description";
                Binder.BindGrid(gridServiceCalendar, view, new string[]
                {
                    "Location",
                    "Category",
                    "Model",
                    "Asset",
                    "Action"
                });
            }
        }

        /// <summary>
        /// When billing mirrors delivery, the zip code is copied across. IsBinding is raised during
        /// the copy so that handlers checking it treat the assignment as programmatic.
        /// </summary>
        private void txtZipCode_ValueChanged(object sender, EventArgs e)
        {
            if (chkSameAsDelivery.Checked && !IsBinding)
            {
                IsBinding = true;
                txtBillingZipCode.Text = txtZipCode.Text;
                IsBinding = false;
            }
            // A user edit clears the geocode-verified state, because the address may no longer
            // match its coordinates. Changes made while binding leave that state alone.
            if (!IsBinding)
            {
                SetAddressGeocodeVerified(false);
            }
            EnterEditMode();
        }

        /// <summary>
        /// Validates the delivery address fields and, on a non-null result, overwrites them with
        /// the returned values and commits them with EndCurrentEdit. A null result leaves the typed
        /// values as they are. Any exception is reported by its message, and the fields stay
        /// unchanged.
        /// </summary>
        private void btnUSPS_Click(object sender, EventArgs e)
        {
            try
            {
                var validAddress = AddressVerifier.Validate(txtAddress1.Text, txtAddress2.Text, txtCity.Text, cmbState.Text, txtZipCode.Text);
                if (validAddress != null)
                {
                    txtAddress1.Text = validAddress.Address2;
                    txtCity.Text = validAddress.City;
                    cmbState.Value = validAddress.State;
                    txtZipCode.Text = validAddress.Zip;
                    EndCurrentEdit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error");
            }
        }

        /// <summary>
        /// Locations can be edited only for a saved account with a selected region, because
        /// LocationForm needs both ids.
        /// </summary>
        private void btnLocations_Click(object sender, EventArgs e)
        {
            if (accountId == null || accountId == 0)
            {
                MessageBox.Show(this, "Please save the account before adding locations", "Save required", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (cmbRegion.SelectedItem == null)
            {
                MessageBox.Show(this, "Select a region before adding locations", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            LocationForm locationForm = new LocationForm(cmbRegion.RegionId, accountId.Value);
            locationForm.ShowDialog(this);
            // After a change, dtLocation is rebuilt from the dialog's list, and every view that
            // depends on locations is refreshed: the grid value list, the per-location product
            // tabs and the products grid width.
            if (locationForm.LocationsChanged)
            {
                dtLocation.Clear();
                foreach (LocationModel location in locationForm.Locations)
                {
                    DataRow row = dtLocation.NewRow();
                    row["Id"] = location.Id;
                    row["Description"] = location.Description;
                    row["Active"] = location.Active;
                    row["Number"] = location.Number;
                    dtLocation.Rows.Add(row);
                }
                // AcceptChanges marks the rebuilt rows as Unchanged, so change tracking on
                // dtLocation does not report them as pending inserts.
                dtLocation.AcceptChanges();
                LoadLocationsGridValueList();
                LoadProductLocationTabs();
                ResizeProductsGrid();
                EnterEditMode();
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            fileDlg.Multiselect = false;
            fileDlg.Title = "Select account document";
            fileDlg.CheckFileExists = true;

            if (fileDlg.ShowDialog(this) == DialogResult.OK)
            {
                // Exceptions from the upload, including those thrown by the save call, are caught
                // by ClientProxy.TryCatch with the caption shown.
                ClientProxy.TryCatch(() => UploadAccountDocument(fileDlg.FileName), Cursor, "Error uploading document");
            }
        }

        /// <summary>
        /// Reads the whole file into memory, rejects oversized files, asks for a description, saves
        /// the document, and appends a matching row to the grid's bound list.
        /// </summary>
        private void UploadAccountDocument(string filename)
        {
            byte[] content = null;
            try
            {
                using (var stream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // The buffer is sized to the stream's length. An IOException, such as a file
                    // locked by another program, shows a message and ends the upload before any
                    // size check.
                    content = new byte[stream.Length];
                    stream.Read(content, 0, Convert.ToInt32(stream.Length));
                }
            }
            catch (System.IO.IOException ioex)
            {
                MessageBox.Show(this, "Cannot read the file (" + ioex.Message + "). Please close this file if it is open in any other applications.", "Error");
                return;
            }
            // The limit is 10 × 1024 × 1024 = 10,485,760 bytes. It is checked after the read, so
            // an oversized file is loaded in full before being rejected.
            const int MAX_FILE_SIZE_BYTES = 10 * 1024 * 1024;

            if (content.Length > MAX_FILE_SIZE_BYTES)
            {
                MessageBox.Show(this, "Documents must be smaller than 10MB", "File too large", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var info = new FileInfo(filename);
            var dialog = new TextInputDialog("Upload document", "Enter a description for this document", 50);
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                var document = new AccountDocumentModel
                {
                    Name = info.Name,
                    Document = content,
                    Active = true,
                    AccountId = accountId.Value,
                    Description = dialog.InputText
                };

                // The id returned by the save is kept, because delete and download later look up
                // the document by this id.
                document.Id = ClientProxy.Instance.SaveAccountDocument(document);

                // The DataSource is the BindingList set by RefreshAccountDocuments. Adding to it
                // shows the new row at once, with the uploader taken from the signed-in user and
                // the upload time taken from the local clock.
                var binding = (IList<AccountDocumentsModel>)documentsGrid.DataSource;
                binding.Add(new AccountDocumentsModel
                {
                    Id = document.Id,
                    Name = document.Name,
                    Description = document.Description,
                    DateUploaded = DateTime.Now,
                    DocumentSize = document.Document.Length,
                    UserId_UploadedBy = Security.User.Id,
                    Active = document.Active,
                    UploadedBy = Security.User.FirstName + " " + Security.User.LastName
                });
                ResizeDocumentsGrid();
            }
        }

        private void documentsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var dataBand = e.Layout.Bands[0];


            // Only these five columns are kept. The Delete column is added unbound, and only if it
            // is missing, because InitializeLayout can run more than once.
            GridHelper.KeepNamedColumns(documentsGrid, new[] {@"Name", "Description", "DocumentSizeString", "DateUploaded", "UploadedBy"});

            if (!dataBand.Columns.Exists("Delete"))
            {
                dataBand.Columns.Add("Delete");
            }
            var btn = dataBand.Columns["Delete"];
            btn.TabStop = false;
            btn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            btn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            // The column is typed as Image so that InitializeRow can put an icon in each Delete
            // cell.
            btn.DataType = typeof(Image);
            // Setting VisiblePosition to the column count places the button after every other
            // column.
            btn.Header.VisiblePosition = dataBand.Columns.Count;

            GridHelper.RenameColumn(dataBand, "DocumentSizeString", "Size");
            GridHelper.RenameColumn(dataBand, "DateUploaded", "Date Uploaded");
            GridHelper.RenameColumn(dataBand, "UploadedBy", "Uploaded By");
            // The button column is given an empty header caption.
            GridHelper.RenameColumn(dataBand, "Delete", "");

            ResizeDocumentsGrid();
        }

        /// <summary>
        /// Applies fixed widths and then frees Name and Description to grow. This runs on layout
        /// and again after each upload adds a row.
        /// </summary>
        private void ResizeDocumentsGrid()
        {
            var dataBand = documentsGrid.DisplayLayout.Bands[0];
            GridHelper.SetColumnFixedWidths(dataBand);
            dataBand.Columns["Name"].ResetMaxWidth();
            dataBand.Columns["Description"].ResetMaxWidth();
            GridHelper.AutoSizeGrid(documentsGrid, PerformAutoSizeType.VisibleRows);
        }

        private void documentsGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only clicks on the Delete button column act. The row's ListObject is the bound
            // AccountDocumentsModel.
            if (e.Cell.Column.Key == "Delete")
            {
                DeleteAccountDocument(e.Cell.Row.ListObject as AccountDocumentsModel);
            }
        }

        /// <summary>
        /// Deletes softly: only Yes proceeds, and Cancel or No do nothing. The model is re-saved
        /// with Active set to false and no document content, then removed from the bound list so
        /// the grid drops the row.
        /// </summary>
        private void DeleteAccountDocument(AccountDocumentsModel document)
        {

            if (MessageBox.Show(this, string.Format("Are you sure you want to delete {0}?", document.Name), "Confirm delete", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                document.Active = false;
                ClientProxy.TryCatch(() =>
                {
                    ClientProxy.Instance.SaveAccountDocument(new AccountDocumentModel
                    {
                        Id = document.Id,
                        Name = document.Name,
                        Description = document.Description,
                        Active = document.Active,
                        AccountId = accountId.Value
                    });
                    ((IList<AccountDocumentsModel>)documentsGrid.DataSource).Remove(document);
                    MessageBox.Show(this, string.Format("Document {0} deleted", document.Name), "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }, Cursor, "Error deleting account document");
            }
        }

        private void RefreshAccountDocuments()
        {
            ClientProxy.TryCatch(() =>
            {
                // Wrapping the result in a new BindingList lets the later Add and Remove calls on
                // the list show in the grid.
                documentsGrid.DataSource = new BindingList<AccountDocumentsModel>(ClientProxy.Instance.GetAccountDocuments(accountId.Value, false));
            }, Cursor, "Error loading account documents");
        }

        private void documentsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Cells.Exists("Delete"))
            {
                // Each Delete cell shows the close icon. The Name cell is styled blue and
                // underlined to mark it as a clickable link handled by ClickCell.
                e.Row.Cells["Delete"].Value = Properties.Resources.close;
            }
            e.Row.Cells["Name"].Appearance.ForeColor = Color.Blue;
            e.Row.Cells["Name"].Appearance.FontData.Underline = DefaultableBoolean.True;

        }

        /// <summary>
        /// A click on Name fetches the document's content and offers open or save. The default
        /// target is the temp folder plus the stored file name. Choosing Save replaces it with the
        /// chosen path, and cancelling that dialog returns without writing anything.
        /// </summary>
        private void documentsGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Name")
            {
                ClientProxy.TryCatch(() =>
                {
                    var document = e.Cell.Row.ListObject as AccountDocumentsModel;
                    var content = ClientProxy.Instance.GetAccountDocument(document.Id);
                    var exportDlg = new OpenSaveDialog();
                    if (exportDlg.ShowDialog(this) == DialogResult.OK)
                    {
                        string exportOption = exportDlg.GetExportOption();
                        // Path.GetFileName strips any directory part from the stored name, so the
                        // temp path stays inside the temp folder.
                        string filename = Path.Combine(Path.GetTempPath(), Path.GetFileName(document.Name));
                        if (exportOption == "Save")
                        {
                            SaveFileDialog saveDlg = new SaveFileDialog();
                            saveDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                            saveDlg.FileName = content.Name;
                            if (saveDlg.ShowDialog(this) == DialogResult.OK)
                            {
                                filename = saveDlg.FileName;
                            }
                            else
                            {
                                return;
                            }
                        }
                        // The content is written to the chosen path and then started with
                        // Process.Start, for both the open and the save choice.
                        File.WriteAllBytes(filename, content.Document);
                        Process.Start(filename);
                    }
                }, Cursor, "Error downloading document");
            }
        }

        private void documentsGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Edit mode is always cancelled so the grid stays read-only. Cell clicks and button
            // clicks still raise their events.
            e.Cancel = true;
        }

        private void documentsGrid_MouseMove(object sender, MouseEventArgs e)
        {
            // Hit-tests the mouse position to find the cell under the pointer. Over a Name cell
            // the cursor becomes a hand to match the link styling, and it is Default everywhere
            // else.
            var element = documentsGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (element == null)
            {
                return;
            }
            var cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
            if (cell != null)
            {
                if (cell.Column.Key == "Name")
                {
                    Cursor.Current = Cursors.Hand;
                    return;
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            else
            {
                Cursor.Current = Cursors.Default;
                return;
            }
        }

        private void gridInstalls_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void gridInstalls_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The asset form opens only for rows with a non-null AssetId and only for users with
            // EditAsset permission. It opens as a sibling under the same MDI parent.
            if (e.Row != null && e.Row.Cells["AssetId"].Value != DBNull.Value && Security.HasPermission(Permission.EditAsset))
            {
                var editAssetForm = new AssetForm((int)e.Row.Cells["AssetId"].Value);
                editAssetForm.MdiParent = this.MdiParent;
                editAssetForm.Show();
            }
        }

        private void gridInstalls_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var dataBand = e.Layout.Bands[0];
            // If no install has a location, hide the location number column
            if (dtInstall.Select("[Location Number] IS NOT null").Length == 0)
            {
                GridHelper.HideColumn(dataBand, "Location Number");
            }
            else
            {
                // The column is shown again when the layout initializes after some install has
                // gained a location number.
                GridHelper.ShowColumnIfExists(dataBand, "Location Number");
            }

            GridHelper.HideIDColumns(e.Layout);
            GridHelper.RenameColumn(dataBand, "AssetNumber", "Asset Number");
            GridHelper.RenameColumn(dataBand, "SerialNumber", "Serial Number");
            GridHelper.RenameColumn(dataBand, "FromDate", "From Date");
            // FormatColumn receives the original key after RenameColumn, so the key must stay
            // valid after a rename.
            GridHelper.FormatColumn(dataBand, "FromDate", "MM/dd/yy");
            GridHelper.RenameColumn(dataBand, "ToDate", "To Date");
            GridHelper.FormatColumn(dataBand, "ToDate", "MM/dd/yy");
            GridHelper.SetColumnFixedWidth(dataBand, "Installs", PerformAutoSizeType.VisibleRows, true);
            GridHelper.AutoSizeGrid(gridInstalls, PerformAutoSizeType.VisibleRows);
        }

        private void gridCommissions_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void gridCommissions_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row != null && e.Row.Cells["Id"].Value != DBNull.Value && Security.HasPermission(Permission.EditAsset))
            {
                // Opens the commission form for this account with the row's commission Id. The
                // same null check and EditAsset permission gate as the installs grid apply.
                var editAssetForm = new CommissionForm(accountId.Value, (int)e.Row.Cells["Id"].Value);
                editAssetForm.MdiParent = this.MdiParent;
                editAssetForm.Show();
            }
        }

        private void gridCommissions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var dataBand = e.Layout.Bands[0];

            // Renames the headers and applies date and two-decimal formats to the rate columns,
            // then fixes the widths and sizes the grid to its visible rows.
            GridHelper.RenameColumn(dataBand, "Id", "Commission Id");
            GridHelper.RenameColumn(dataBand, "FromDate", "From Date");
            GridHelper.FormatColumn(dataBand, "FromDate", "MM/dd/yy");
            GridHelper.RenameColumn(dataBand, "ToDate", "To Date");
            GridHelper.FormatColumn(dataBand, "ToDate", "MM/dd/yy");
            GridHelper.RenameColumn(dataBand, "PercentRate", "Product %");
            GridHelper.FormatColumn(dataBand, "PercentRate", "0.00");
            GridHelper.RenameColumn(dataBand, "PervendRate", "Product per vend");
            GridHelper.FormatColumn(dataBand, "PervendRate", "0.00");
            GridHelper.RenameColumn(dataBand, "GroupRates", "Group rate");
            GridHelper.SetColumnFixedWidth(dataBand, "Commissions", PerformAutoSizeType.VisibleRows, true);
            GridHelper.AutoSizeGrid(gridCommissions, PerformAutoSizeType.VisibleRows);
        }
    }
}
