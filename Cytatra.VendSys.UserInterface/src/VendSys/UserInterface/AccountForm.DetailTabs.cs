/*
 * Handles the events behind the account form's detail tabs: closed periods and weekday closures,
 * linked accounts, the geocoded address map, pricing, contacts, delivery instructions and service
 * calls. Most handlers change the in-memory DataTables and DataViews behind the grids and the
 * contact repeater, and then call EnterEditMode. Rows are not removed; they get a Deleted flag.
 * New contact and delivery-instruction rows get negative ids from counters that count down. Closed
 * periods and contacts are edited in modal dialogs. Delivery instructions are edited in place, and
 * modifiedDeliveryInstructionId records whether the shared editors are adding a new row or
 * changing an existing one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Geocoding;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.Diagnostics;
using Microsoft.VisualBasic.PowerPacks;
using Cytatra.VendSys.Resources;
using GMap.NET.WindowsForms;
using Infragistics.Win.UltraWinCalcManager;
using Cytatra.VendSys.Reports;

namespace Cytatra.VendSys.UserInterface
{
    using WinForms=System.Windows.Forms;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

    public partial class AccountForm : BaseDataForm
    {
        #region "Events"

        private void gridHolidays_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            EnterEditMode();
        }

        private void chkOrderFoodByMachine_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Rebuilds the seven weekday checkboxes from dtWeekday. Day numbers run from 1 = Sunday to
        /// 7 = Saturday, and each row's Closed value becomes that box's Checked state. For example,
        /// a row with Day 4 and Closed true checks Wednesday. A row with a Day outside 1–7 matches
        /// no case and is ignored.
        /// </summary>
        private void UpdateWeekdays()
        {
            // The flag stays raised across every Checked assignment below and is lowered only at
            // the end, so code that reads it can tell these programmatic changes from user clicks.
            updatingWeekdays = true;

            // Clear every box first, so a weekday with no row in dtWeekday ends up unchecked
            // rather than keeping a value from a previously shown record.
            this.chkMonday.Checked = false;
            this.chkTuesday.Checked = false;
            this.chkWednesday.Checked = false;
            this.chkThursday.Checked = false;
            this.chkFriday.Checked = false;
            this.chkSaturday.Checked = false;
            this.chkSunday.Checked = false;

            // When dtWeekday is null, all seven boxes stay unchecked.
            if (dtWeekday != null)
            {
                foreach (DataRow dr in dtWeekday.Rows)
                {
                    int day = (int)dr["Day"];
                    bool isChecked = (bool)dr["Closed"];
                    switch (day)
                    {
                        //monday
                        case 2:
                            {
                                this.chkMonday.Checked = isChecked;
                                break;
                            }
                        //tuesday
                        case 3:
                            {
                                this.chkTuesday.Checked = isChecked;
                                break;
                            }
                        //wednesday
                        case 4:
                            {
                                this.chkWednesday.Checked = isChecked;
                                break;
                            }
                        //thursday
                        case 5:
                            {
                                this.chkThursday.Checked = isChecked;
                                break;
                            }
                        //friday
                        case 6:
                            {
                                this.chkFriday.Checked = isChecked;
                                break;
                            }
                        //saturday
                        case 7:
                            {
                                this.chkSaturday.Checked = isChecked;
                                break;
                            }
                        //sunday
                        case 1:
                            {
                                this.chkSunday.Checked = isChecked;
                                break;
                            }
                    }
                }
            }
            updatingWeekdays = false;
        }

        /// <summary>
        /// Adds a closed period from the dialog's From/To dates and description. If a soft-deleted
        /// period already starts on the same date, that row is reused. A live period with the same
        /// start date is refused.
        /// </summary>
        private void btnAddClosedDay_Click(object sender, EventArgs e)
        {
            AddAccountClosedPeriodDialog dlgAdd = new AddAccountClosedPeriodDialog();
            if (dlgAdd.ShowDialog(this) == DialogResult.OK)
            {
                // Only the start date is matched, using its short-date text in the filter
                // expression. The ranges of two periods are not compared.
                DataRow[] existingRowAr = dvClosedPeriods.Table.Select(String.Format("FromDate = '{0}'", dlgAdd.FromDate.ToShortDateString()));
                // Exactly one matching row counts as an existing period. No match, and also more
                // than one match, fall through to adding a new row.
                if (existingRowAr != null && existingRowAr.Length == 1)
                {
                    DataRow existingRow = existingRowAr[0];
                    // the user has added an exclusion on a date that is already excluded.  They've previously deleted that period so we'll revert the deleted status
                    if (existingRow.Field<bool>("Deleted"))
                    {
                        // The row is revived in place with the new description and end date. A
                        // second row with the same start date is not created.
                        existingRow["Description"] = dlgAdd.Description;
                        existingRow["Deleted"] = false;
                        existingRow["ToDate"] = dlgAdd.ToDate;
                    }
                    else
                    {
                        MessageBox.Show(this, "A closed period starting on this date already exists.  Please choose a date range that doesn't overlap with an existing period.", "Overlapping dates", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    // AddNew followed by EndEdit commits the new row into the view's table
                    // straight away, so the grid can show it after the refresh below.
                    DataRowView newRow = dvClosedPeriods.AddNew();
                    newRow["FromDate"] = dlgAdd.FromDate;
                    newRow["ToDate"] = dlgAdd.ToDate;
                    newRow["Description"] = dlgAdd.Description;
                    newRow["Deleted"] = false;
                    newRow.EndEdit();
                }

                // The refresh is followed by re-fitting the date columns and the grid to the
                // visible rows, so the layout matches the changed row set.
                gridClosedPeriods.Refresh();
                GridHelper.SetColumnFixedWidth(gridClosedPeriods.DisplayLayout.Bands[0], "FromDate", PerformAutoSizeType.VisibleRows, true);
                GridHelper.SetColumnFixedWidth(gridClosedPeriods.DisplayLayout.Bands[0], "ToDate", PerformAutoSizeType.VisibleRows, true);
                GridHelper.AutoSizeGrid(this.gridClosedPeriods, PerformAutoSizeType.VisibleRows);
                EnterEditMode();
            }
        }

        /// <summary>
        /// Soft-deletes the period in the active grid row by setting Deleted. The row stays in the
        /// table. With no active row, nothing happens.
        /// </summary>
        private void btnRemoveClosedDay_Click(object sender, EventArgs e)
        {
            if (this.gridClosedPeriods.ActiveRow != null)
            {
                DataRowView rowView = (DataRowView)this.gridClosedPeriods.ActiveRow.ListObject;
                rowView["Deleted"] = true;
                // EndEdit commits the Deleted change before the grid is refreshed and resized.
                rowView.EndEdit();
                gridClosedPeriods.Refresh();
                GridHelper.SetColumnFixedWidth(gridClosedPeriods.DisplayLayout.Bands[0], "FromDate", PerformAutoSizeType.VisibleRows, true);
                GridHelper.SetColumnFixedWidth(gridClosedPeriods.DisplayLayout.Bands[0], "ToDate", PerformAutoSizeType.VisibleRows, true);
                GridHelper.AutoSizeGrid(this.gridClosedPeriods, PerformAutoSizeType.VisibleRows);
                EnterEditMode();
                // The active row can change after the refresh, so the button is enabled again only
                // if a row is still active.
                btnRemoveClosedDay.Enabled = this.gridClosedPeriods.ActiveRow != null;
            }
        }

        /// <summary>
        /// Reduces the grid to the From, To and Description columns and renders the two dates as
        /// date cells.
        /// </summary>
        private void gridClosedPeriods_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // only display the columns we want, delete any others
            GridHelper.KeepNamedColumns(gridClosedPeriods, new string[] { "FromDate", "ToDate", "Description" });
            // Renaming changes only the header text. The lines below still address the columns by
            // the keys FromDate and ToDate.
            GridHelper.RenameColumn(band, "FromDate", "From");
            GridHelper.RenameColumn(band, "ToDate", "To");
            band.Columns["FromDate"].Style = ColumnStyle.Date;
            band.Columns["ToDate"].Style = ColumnStyle.Date;

            GridHelper.SetColumnFixedWidth(band, "FromDate", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "ToDate", PerformAutoSizeType.VisibleRows, true);
            GridHelper.AutoSizeGrid(this.gridClosedPeriods, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Every attempt to edit a cell is cancelled, so this grid is read-only. Periods change
        /// only through the Add and Remove buttons.
        /// </summary>
        private void gridClosedPeriods_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Keeps the Remove button enabled only while a period row is active.
        /// </summary>
        private void gridClosedPeriods_AfterRowActivate(object sender, EventArgs e)
        {
            if (this.gridClosedPeriods.ActiveRow != null)
            {
                btnRemoveClosedDay.Enabled = true;
            }
            else
            {
                btnRemoveClosedDay.Enabled = false;
            }

        }
        


        private void txtOCSDeliverySlipEmailRecipients_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbPackoutLineCode_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        #region "Linked Accounts"

        /// <summary>
        /// Hides the id columns and fits the grid to its visible rows. The hidden Id cell is still
        /// read on double-click.
        /// </summary>
        private void gridLinkedAccounts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            GridHelper.HideIDColumns(e.Layout);
            GridHelper.AutoSizeGrid(this.gridLinkedAccounts, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Opens the linked account in a new AccountForm with the same MDI parent. The id comes
        /// from the row's Id cell, which is cast straight to int.
        /// </summary>
        private void gridLinkedAccounts_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            int accountId = (int)e.Row.Cells["Id"].Value;

            AccountForm frm = new AccountForm();
            frm.MdiParent = this.MdiParent;
            // The form is shown first, and the record is loaded into it afterwards.
            frm.Show();
            frm.LoadRecord(accountId);
        }

        /// <summary>
        /// Cancelling edit mode keeps the linked-accounts list read-only.
        /// </summary>
        private void gridLinkedAccounts_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        #endregion

        #region "Map Tab"

        private void btnGeocodeAddress_Click(object sender, EventArgs e)
        {
            LookupGeocodeAddress();
        }

        /// <summary>
        /// Sends the bill-to address to GeocodeHelper.FindLocation: Address1, City, State and
        /// ZipCode, with an empty string in the second address slot. It then updates the row and
        /// the map from the result. Nothing happens until a record is bound (Data is not null).
        /// </summary>
        private void LookupGeocodeAddress()
        {
            // if we're already bound to a record
            if (this.Data != null)
            {
                bool cancelled;
                GeocodeHelper.GeoAddress verifiedAddress = GeocodeHelper.FindLocation(this, accountDataRow.Field<string>("Address1"), string.Empty, accountDataRow.Field<string>("City"), accountDataRow.Field<string>("State"), accountDataRow.Field<string>("ZipCode"), out cancelled);

                // On cancel, the row and the map are left as they were.
                if (cancelled)
                {
                    // user cancelled the address validation
                    return;
                }

                if (verifiedAddress.IsValid)
                {
                    // always store the lat/lon, once the billto address has been geocode verified
                    accountDataRow["Latitude"] = verifiedAddress.Latitude;
                    accountDataRow["Longitude"] = verifiedAddress.Longitude;
                    // verified so overwrite the billto address with the geocoded address

                    if (MessageBox.Show(this, string.Format("Address verified, standardize to {0} {1} {2} {3}?  (note: Address 2 field will be preserved)", verifiedAddress.Address1, verifiedAddress.City, verifiedAddress.State, verifiedAddress.ZipCode), "Verify success", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // always store the standardized address, once the BillTo address has been geocode verified
                        accountDataRow["Address1"] = verifiedAddress.Address1;
                        accountDataRow["City"] = verifiedAddress.City;
                        accountDataRow["State"] = verifiedAddress.State;
                        accountDataRow["ZipCode"] = verifiedAddress.ZipCode;
                    }
                    // This runs before SetAddressGeocodeVerified, which reads Latitude and
                    // Longitude back from accountDataRow to place the marker.
                    this.EndCurrentEdit();
                    SetAddressGeocodeVerified(true, false);
                }
                else
                {
                    // address not verified
                    SetAddressGeocodeVerified(false, false);
                }
                // EnterEditMode runs after verified, unverified and failed lookups alike. Only a
                // cancelled lookup skips it.
                this.EnterEditMode();
                this.Activate();
            }
        }

        /// <summary>
        /// Switches the map tab between two states. Verified enables the map and zoom bar, hides
        /// the overlay and the Geocode button, and shows the verified label. Unverified does the
        /// reverse and brings the overlay to the front so it covers the disabled map.
        /// </summary>
        private void SetAddressGeocodeVerified(bool verified, bool binding = false)
        {
            this.geocodeAddressVerified = verified;
            if (verified)
            {
                gMap.Enabled = true;
                trackZoom.Visible = true;
                lblMapOverlay.Visible = false;
                btnGeocodeAddress.Visible = false;
                lblAddressVerified.Visible = true;

                double? latitude = accountDataRow.Field<double?>("Latitude");
                double? longitude = accountDataRow.Field<double?>("Longitude");

                //only move if we have both a lat and a long
                if (latitude.HasValue && longitude.HasValue)
                {
                    GMap.NET.PointLatLng pntGMapCoord = new GMap.NET.PointLatLng(latitude.Value, longitude.Value);
                    MoveAndCenterMarker(pntGMapCoord);
                }
            }
            else
            {
                btnGeocodeAddress.Visible = true;
                lblAddressVerified.Visible = false;
                trackZoom.Visible = false;
                gMap.Enabled = false;
                lblMapOverlay.Visible = true;
                // BringToFront puts the overlay label above the map control, which it would
                // otherwise sit behind.
                lblMapOverlay.BringToFront();
            }
        }
        #region "gMapControl"
        /// <summary>
        /// Moves the address marker and the map centre to the same point. The zoom is reset to
        /// DEFAULT_ZOOM each time, whatever zoom was set before.
        /// </summary>
        private void MoveAndCenterMarker(GMap.NET.PointLatLng point)
        {
            addressMarker.Position = point;
            gMap.Position = point;
            gMap.Zoom = DEFAULT_ZOOM;
        }
        
        private void trackZoom_ValueChanged(object sender, EventArgs e)
        {
            // The casts to int drop any fractional part of the trackbar value.
            gMap.Zoom = (int)trackZoom.Value;
        }

        #endregion

        #endregion

        #region "Pricing Tab"

        private void gridPrices_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Column formatting for the prices grid is left entirely to
            // GridHelper.FormatGridColumns.
            GridHelper.FormatGridColumns(this.gridPrices);
        }

        #endregion

        #region "Contact Tab"

        /// <summary>
        /// Creates a placeholder contact row and hands it to AddAccountContactDialog. The dialog
        /// receives the table and the row's index, so the row must already be in the table before
        /// the dialog opens. If the dialog is not confirmed, the placeholder is deleted.
        /// </summary>
        private void btnAddContact_Click(object sender, EventArgs e)
        {
            //assign the next id, will be re-assigned at save if two contacts are added at the same time (unlikely)
            DataTable dtAccountContact = dvAccountContacts.Table;
            DataRow newContactRow = dtAccountContact.NewRow();
            //modify with negative ids
            newContactRow["Id"] = nextAccountContactId--;
            // Deleted, IsCommissionPayee and EmailDeliverySlip are given values before the row is
            // added, so the dialog starts with them filled in.
            newContactRow["Deleted"] = 0;
            newContactRow["IsCommissionPayee"] = false;
            newContactRow["EmailDeliverySlip"] = false;
            dtAccountContact.Rows.Add(newContactRow);
            int rowPosition = dtAccountContact.Rows.IndexOf(newContactRow);

            AddAccountContactDialog dlgAddContact = new AddAccountContactDialog(
                                                            dtAccountContact, rowPosition
                                                            , dtLocation
                                                            , dtAccountContactLocation);
            if (dlgAddContact.ShowDialog(this) != DialogResult.OK)
            {
                // Delete on a row that was added but not yet accepted removes it from the table.
                // No deleted placeholder is left behind.
                newContactRow.Delete();
            }
            else
            {
                //only one contact can be the commission payee
                if (newContactRow.Field<bool>("IsCommissionPayee"))
                {
                    // Clears IsCommissionPayee on every other contact in the view, leaving only
                    // the new contact flagged.
                    foreach (DataRowView row in dvAccountContacts)
                    {
                        if (row.Row.Field<int>("Id") != newContactRow.Field<int>("Id"))
                        {
                            row["IsCommissionPayee"] = 0;
                        }
                    }
                }
            }
            EnterEditMode();
            // Setting the data source to null and then back to the view forces the repeater to
            // rebuild its items from the changed table.
            this.rptContacts.DataSource = null;
            this.rptContacts.DataSource = dvAccountContacts;
        }

        /// <summary>
        /// Soft-deletes the selected contact. A CurrentItemIndex of -1 means nothing is selected,
        /// and then nothing changes.
        /// </summary>
        private void btnRemoveContact_Click(object sender, EventArgs e)
        {
            //something is selected
            if (rptContacts.CurrentItemIndex >= 0)
            {
                //mark it as deleted in the table
                dvAccountContacts[rptContacts.CurrentItemIndex]["Deleted"] = true;
                UpdateEditAndRemoveContactButtons();
                EnterEditMode();
                this.rptContacts.DataSource = null;
                this.rptContacts.DataSource = dvAccountContacts;
            }
        }

        private void btnEditContact_Click(object sender, EventArgs e)
        {
            EditSelectedContact();
        }

        private void rptContacts_CurrentItemIndexChanged(object sender, EventArgs e)
        {
            UpdateEditAndRemoveContactButtons();
        }

        /// <summary>
        /// Edit and Remove both depend on the same condition: a current item in the repeater.
        /// </summary>
        private void UpdateEditAndRemoveContactButtons()
        {
            if (rptContacts.CurrentItem == null)
            {
                btnRemoveContact.Enabled = false;
                btnEditContact.Enabled = false;
            }
            else
            {
                btnRemoveContact.Enabled = true;
                btnEditContact.Enabled = true;
            }
        }

        private void rptContacts_ItemTemplate_DoubleClick(object sender, EventArgs e)
        {
            EditSelectedContact();
        }

        /// <summary>
        /// Opens the default mail handler through a mailto: URI. Empty link text is ignored.
        /// </summary>
        private void lnkContactEmailAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel linkLabel = (LinkLabel)sender;
            if (linkLabel.Text.Length > 0)
            {
                Process.Start("mailto:" + linkLabel.Text);
            }
        }

        private void accountContactControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditSelectedContact();
        }

        /// <summary>
        /// Reopens AddAccountContactDialog on the selected contact. The contact's position in the
        /// view is converted to its row index in the underlying table, which is what the dialog
        /// expects. The repeater is rebound only when the dialog returns OK.
        /// </summary>
        private void EditSelectedContact()
        {
            if (rptContacts.CurrentItemIndex >= 0)
            {
                DataRowView dataRowView = dvAccountContacts[rptContacts.CurrentItemIndex];

                AddAccountContactDialog dlgAddContact = new AddAccountContactDialog(
                                                                dvAccountContacts.Table
                                                                , dvAccountContacts.Table.Rows.IndexOf(dataRowView.Row)
                                                                , dtLocation
                                                                , dtAccountContactLocation);
                if (dlgAddContact.ShowDialog(this) == DialogResult.OK)
                {
                    //re-assign the list
                    UpdateEditAndRemoveContactButtons();
                    EnterEditMode();
                    this.rptContacts.DataSource = null;
                    this.rptContacts.DataSource = dvAccountContacts;
                }
            }
        }

        /// <summary>
        /// Formats the phone numbers of each repeater item and highlights the current item. The
        /// values are stored as longs and shaped with custom numeric formats. For example,
        /// 2125550100 becomes "(212) 555-0100", and an extension of 42 becomes "x42". A null column
        /// gives an empty label rather than stale text from a reused item.
        /// </summary>
        private void rptContacts_DrawItem(object sender, DataRepeaterItemEventArgs e)
        {
            DataRowView rowView = dvAccountContacts[e.DataRepeaterItem.ItemIndex];

            UltraLabel lblPhone = (UltraLabel)e.DataRepeaterItem.Controls["lblContactOfficePhone"];
            UltraLabel lblExt = (UltraLabel)e.DataRepeaterItem.Controls["lblContactOfficeExt"];
            UltraLabel lblMobile = (UltraLabel)e.DataRepeaterItem.Controls["lblContactCellPhone"];
            UltraLabel lblFax = (UltraLabel)e.DataRepeaterItem.Controls["lblContactFax"];
            if (rowView.Row.IsNull("OfficePhone"))
            {
                lblPhone.Text = string.Empty;
            }
            else
            {
                lblPhone.Text = ((long)rowView["OfficePhone"]).ToString("(###) ###-####");
            }
            if (rowView.Row.IsNull("OfficePhoneExt"))
            {
                lblExt.Text = string.Empty;
            }
            else
            {
                lblExt.Text = ((long)rowView["OfficePhoneExt"]).ToString("x#####");
            }
            if (rowView.Row.IsNull("CellPhone"))
            {
                lblMobile.Text = string.Empty;
            }
            else
            {
                lblMobile.Text = ((long)rowView["CellPhone"]).ToString("(###) ###-####");
            }
            if (rowView.Row.IsNull("Fax"))
            {
                lblFax.Text = string.Empty;
            }
            else
            {
                lblFax.Text = ((long)rowView["Fax"]).ToString("(###) ###-####");
            }


            // hightlight the current item, re-paint the item as the currency manager changes position
            // this will have to change if the contact tab grows
            if (e.DataRepeaterItem.IsCurrent)
            {
                e.DataRepeaterItem.BackColor = SystemColors.ControlLight;
            }
            else
            {
                e.DataRepeaterItem.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Keeps at most one commission payee. When the box is checked, every other contact is
        /// cleared. When the box is unchecked, no other row changes.
        /// </summary>
        private void chkContactCommissionPayee_CheckedChanged(object sender, EventArgs e)
        {
            //only fires on a manual event
            if (updatingCommissionPayee)
            {
                return;
            }

            //nothing selected
            if (rptContacts.CurrentItem == null)
            {
                return;
            }

            //get the id of the checked sender
            int selectedContactId = Int32.Parse(((Infragistics.Win.Misc.UltraLabel)rptContacts.CurrentItem.Controls["lblContactId"]).Text);

            if (((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked)
            {
                foreach (DataRowView row in dvAccountContacts)
                {
                    if (row.Row.Field<int>("Id") != selectedContactId)
                    {
                        //this will fire the event again and update accordingly via the 'updating' flag
                        updatingCommissionPayee = true;
                        row["IsCommissionPayee"] = false;
                        updatingCommissionPayee = false;
                    }
                }
            }

            //standard form changed
            EnterEditMode();
        }
        #endregion

        #region "Delivery Instructions tab"

        /// <summary>
        /// Validates the editors and then adds a new delivery instruction. Each validator returns
        /// false on failure and stops the add. The combo must have a value, the text must not be
        /// empty, and the expiry date must be empty or in the future.
        /// </summary>
        private void btnAddDeliveryInstructions_Click(object sender, EventArgs e)
        {
            if (!Validator.ValidateComboEditorItemNotNull(cmbDeliveryType, "Select the delivery type")) return;
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtNewDeliveryInstructions, "Instructions cannot be blank")) return;
            if (!Validator.ValidateDateEditorNullOrFuture(dtpNewDeliveryExpiryDate, "Expiry date must be empty or in the future")) return;

           
            DataRow newRow = dvDeliveryInstructions.Table.NewRow();

            //new negative ids, will be fixed on save
            newRow["Id"] = nextDeliveryInstructionId--;
            newRow["DeliveryTypeId"] = (int)cmbDeliveryType.Value;
            newRow["Instructions"] = txtNewDeliveryInstructions.Text;
            newRow["Deleted"] = 0;
            // An empty location combo is stored as DBNull, because a DataRow column does not
            // accept a C# null.
            newRow["LocationId"] = cmbLocation.Value ?? DBNull.Value;
            
            // Expiry is written only when the date editor has a value. Otherwise the column keeps
            // the new row's default.
            if (dtpNewDeliveryExpiryDate.Value != null)  newRow["ExpiryDate"] = dtpNewDeliveryExpiryDate.Value;
            
            dvDeliveryInstructions.Table.Rows.Add(newRow);
            
            this.gridDeliveryInstructions.Update();
       
            GridHelper.AutoSizeGrid(this.gridDeliveryInstructions, PerformAutoSizeType.VisibleRows);

            // The editors are cleared after the add so the next instruction starts blank.
            cmbDeliveryType.SelectedItem = null;
            cmbLocation.SelectedItem = null;
            txtNewDeliveryInstructions.Text = string.Empty;
            dtpNewDeliveryExpiryDate.Value = DBNull.Value;
            
            EnterEditMode();
        }

        /// <summary>
        /// Soft-deletes the active instruction. The form's BindingContext commits the pending edit
        /// on the view before the grid is refreshed.
        /// </summary>
        private void btnRemoveDeliveryInstructions_Click(object sender, EventArgs e)
        {
            if (this.gridDeliveryInstructions.ActiveRow != null)
            {
                DataRowView rowView = (DataRowView)this.gridDeliveryInstructions.ActiveRow.ListObject;
                rowView["Deleted"] = true;
                this.BindingContext[dvDeliveryInstructions].EndCurrentEdit();
                gridDeliveryInstructions.Refresh();

                UpdateDeliveryInstructionsRemoveButton();

                EnterEditMode();
            }
        }

        /// <summary>
        /// Replaces the type and location ids with their descriptions through value lists built
        /// from dtDeliveryType and dtLocation. Id, AccountId and Deleted are hidden. The 40-pixel
        /// row height leaves room for multi-line instruction text with a vertical scroll bar.
        /// </summary>
        private void gridDeliveryInstructions_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            GridHelper.LoadColumnValueList(band, "DeliveryTypeId", dtDeliveryType, "Id", "Description");
            GridHelper.LoadColumnValueList(band, "LocationId", dtLocation, "Id", "Description");
            band.Columns["Instructions"].CellMultiLine = DefaultableBoolean.True;
            band.Columns["Instructions"].CellAppearance.TextVAlign = VAlign.Middle;
            band.Columns["Instructions"].VertScrollBar = true;
            band.Columns["DeliveryTypeId"].CellAppearance.TextHAlign = HAlign.Left;
            band.Columns["DeliveryTypeId"].CellAppearance.TextVAlign = VAlign.Middle;
            band.Columns["LocationId"].CellAppearance.TextHAlign = HAlign.Left;
            band.Columns["LocationId"].CellAppearance.TextVAlign = VAlign.Middle;
            
            band.Columns["ExpiryDate"].CellAppearance.TextHAlign = HAlign.Left;
            band.Columns["ExpiryDate"].CellAppearance.TextVAlign = VAlign.Middle;
            e.Layout.Override.DefaultRowHeight = 40;


            GridHelper.HideIDColumn(gridDeliveryInstructions);
            GridHelper.HideColumn(band, "Deleted");
            GridHelper.HideColumn(band, "AccountId");

            GridHelper.RenameColumn(band, "DeliveryTypeId", "Type");
            GridHelper.RenameColumn(band, "LocationId", "Location");
            
            GridHelper.RenameColumn(band, "ExpiryDate", "Expires");
            // Fixed widths are set by column key. Renaming a column changes only its header.
            GridHelper.SetColumnFixedWidth(band, "ExpiryDate", 50);
            GridHelper.SetColumnFixedWidth(band, "DeliveryTypeId", 75);

            GridHelper.AutoSizeGrid(this.gridDeliveryInstructions, PerformAutoSizeType.VisibleRows);
        }

        private void gridDeliveryInstructions_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UpdateDeliveryInstructionsRemoveButton();
        }

        /// <summary>
        /// Remove is allowed only when a row is selected and no instruction is being modified. A
        /// modifiedDeliveryInstructionId of -1 means not modifying.
        /// </summary>
        private void UpdateDeliveryInstructionsRemoveButton()
        {
            btnRemoveDeliveryInstructions.Enabled = this.gridDeliveryInstructions.Selected.Rows.Count > 0 && modifiedDeliveryInstructionId == -1;
        }

        /// <summary>
        /// Enters modify mode. The clicked row's id is recorded, Add is swapped for Modify, and the
        /// row's values are copied into the shared editors.
        /// </summary>
        private void gridDeliveryInstructions_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            modifiedDeliveryInstructionId = (int)e.Cell.Row.GetCellValue("Id");

            btnAddDeliveryInstructions.Enabled = false;
            btnModifyDeliveryInstructions.Visible = true;

            txtNewDeliveryInstructions.Text =  (string)e.Cell.Row.GetCellValue("Instructions");
            cmbDeliveryType.Value =  (int)e.Cell.Row.GetCellValue("DeliveryTypeId");

            // The expiry value is assigned as-is, including DBNull when the row has no expiry
            // date.
            dtpNewDeliveryExpiryDate.Value = e.Cell.Row.GetCellValue("ExpiryDate");
            object locationId = e.Cell.Row.GetCellValue("LocationId");
            // A missing location is shown as an empty combo rather than as a DBNull value.
            if (locationId == DBNull.Value)
            {
                cmbLocation.Value = null;
            }
            else
            {
                cmbLocation.Value = (int)locationId;
            }

            UpdateDeliveryInstructionsRemoveButton();
        }

        /// <summary>
        /// Runs the same checks as Add, then writes the editors back into the row recorded by the
        /// double-click, clears the editors and leaves modify mode.
        /// </summary>
        private void btnModifyDeliveryInstructions_Click(object sender, EventArgs e)
        {
            if (!Validator.ValidateComboEditorItemNotNull(cmbDeliveryType, "Select the delivery type")) return;
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtNewDeliveryInstructions, "Instructions cannot be blank")) return;
            if (!Validator.ValidateDateEditorNullOrFuture(dtpNewDeliveryExpiryDate, "Expiry date must be empty or in the future")) return;

            // Select returns an array, and [0] takes the first row whose Id matches the recorded
            // id.
            DataRow row = dvDeliveryInstructions.Table.Select(string.Format("Id = {0}",modifiedDeliveryInstructionId))[0];
            row["DeliveryTypeId"] = (int)cmbDeliveryType.Value;
            row["Instructions"] = txtNewDeliveryInstructions.Text;
            // Saving a modification also sets Deleted back to 0 on that row.
            row["Deleted"] = 0;
            // Empty expiry and location editors are stored as DBNull.
            row["ExpiryDate"] = dtpNewDeliveryExpiryDate.Value ?? DBNull.Value;
            row["LocationId"] = cmbLocation.Value ?? DBNull.Value;
            this.gridDeliveryInstructions.Update();
            GridHelper.AutoSizeGrid(this.gridDeliveryInstructions, PerformAutoSizeType.VisibleRows);

            cmbDeliveryType.SelectedItem = null;
            cmbLocation.SelectedItem = null;
            txtNewDeliveryInstructions.Text = string.Empty;
            dtpNewDeliveryExpiryDate.Value = DBNull.Value;
            
            EnterEditMode();

            btnAddDeliveryInstructions.Enabled = true;
            btnModifyDeliveryInstructions.Visible = false;
            // Resetting the id to -1 ends modify mode. UpdateDeliveryInstructionsRemoveButton
            // below uses that value to re-enable Remove.
            modifiedDeliveryInstructionId = -1;

            UpdateDeliveryInstructionsRemoveButton();

        }
        #endregion

        /// <summary>
        /// Cancelling every cell activation keeps the service-calls grid read-only.
        /// </summary>
        private void gridServiceCalls_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion
    }
}
