/*
 * Lists one account's locations in a grid and edits the active one in a details panel. On load the
 * lookup combos are filled first, then the locations are fetched through ClientProxy. Activating a
 * grid row sets `location`, and LoadRecord binds that model to every control. Control change
 * events call EnterEditMode, which does nothing while IsBinding is set, so only user edits lock
 * the grid until Save or Cancel. Each day's forecast weight has a numeric editor (0–3, one
 * decimal) and a trackbar (0–30) that mirror each other through the toggleTracker guard. Each
 * change writes the model and recomputes the total, which must equal 7 when advanced options are
 * shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class LocationForm : BaseDataForm
    {
        /// <summary>
        /// Used only to limit the route combo to this region's routes.
        /// </summary>
        private int regionId;
        /// <summary>
        /// Account whose locations are fetched; also stamped on every location created by OnNew.
        /// </summary>
        private int accountId;
        /// <summary>
        /// Optional location to select on load: a positive id activates the matching row, 0 starts
        /// a new location, and null selects the first row. It is set only by the constructor.
        /// </summary>
        private readonly int? selectedLocationId;
        /// <summary>
        /// Re-entrancy guard for the forecast weight pairs. While it is true, every numeric and
        /// trackbar ValueChanged handler does nothing, so a handler that updates its partner
        /// control does not trigger the partner's handler in return.
        /// </summary>
        private bool toggleTracker;

        /// <summary>
        /// Grid data source, rebuilt on every LoadLocations, so grid rows follow the order of this
        /// list.
        /// </summary>
        private BindingList<LocationModel> locations;
        /// <summary>
        /// Model behind the active grid row; binding, save, delete and auto-calculate all act on
        /// it. It is null until a row has been activated.
        /// </summary>
        private LocationModel location;

        /// <summary>
        /// Set to true by SaveRecord and never reset by this form, so after the form closes it
        /// tells whether any save happened.
        /// </summary>
        public bool LocationsChanged;

        /// <summary>
        /// Returns the active model, which can be an unsaved new location with Id 0.
        /// </summary>
        public LocationModel SelectedLocation { get { return location; } }

        public BindingList<LocationModel> Locations { get { return locations; } }

        #region Constructors

        public LocationForm()
        {
            InitializeComponent();
            DontUseDataSet = true;
            // Runs after InitializeComponent, so it overrides the designer's SearchButtonVisible =
            // true and the search button stays hidden.
            SearchButtonVisible = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LocationForm" /> class.
        /// </summary>
        /// <param name="accountId">The account id.</param>
        public LocationForm(int regionId, int accountId, int? locationId = null) : this()
        {
            this.regionId = regionId;
            this.accountId = accountId;
            selectedLocationId = locationId;
            // Any explicit id, including 0 for a new location, sets ShouldClose on the base form;
            // with no id the base default is kept.
            if(selectedLocationId.HasValue) ShouldClose = true;
        }

        #endregion

        #region Public event handlers

        private void LocationForm_Load(object sender, EventArgs e)
        {
            // The lookups are filled before RefreshLocations, which activates a row and binds its
            // ids into these combos. Each load is wrapped separately with its own error text.
            ClientProxy.TryCatch(LoadRoutes, Cursor, Strings.ErrorLoadingRoutes);
            ClientProxy.TryCatch(LoadPricingGroups, Cursor, Strings.ErrorLoadingAccountPricingGroups);
            ClientProxy.TryCatch(LoadSalesReps, Cursor, Strings.ErrorLoadingSalesReps);
            ClientProxy.TryCatch(LoadSalesManagers, Cursor, Strings.ErrorLoadingSalesRepManagers);
            ClientProxy.TryCatch(LoadInvTransferCategories, Cursor, Strings.ErrorLoadingInvTransferCategories);
            // Loads the grid last, once every combo has its items.
            RefreshLocations();
        }

        /// <summary>
        /// Shared by form load, the include-inactive toggle, Cancel and Delete; each call refetches
        /// the list and reselects a row.
        /// </summary>
        private void RefreshLocations()
        {
            ClientProxy.TryCatch(LoadLocations, Cursor, Strings.ErrorLoadingLocations);
        }

        private void LoadRoutes()
        {
            // Only the routes of the region given to the constructor are offered.
            cmbRoute.LoadFromRegion(regionId, false);
        }

        private void LoadPricingGroups()
        {
            cmbAccountPricingGroup.Load(false, false);
        }

        private void LoadSalesReps()
        {
            cmbSalesRep.Load(false, false);
        }

        private void LoadSalesManagers()
        {
            cmbSalesRepManager.Load(false, false);
        }

        private void LoadInvTransferCategories()
        {
            cmbDefaultInvTransferCategory.Load(false, true, false, false, false);
        }

        private void LoadLocations()
        {
            // Inactive locations are included only when the checkbox is ticked. Replacing the list
            // drops any unsaved new row that OnNew added.
            locations = new BindingList<LocationModel>(ClientProxy.Instance.GetLocations(accountId,
                chkIncludeInactive.Checked));

            // Activating a row below binds values into the controls, which raises their change
            // events. Keeping IsBinding true makes EnterEditMode ignore them.
            IsBinding = true;

            // SetDefault sets trackbar values. With the guard on, their handlers do not write into
            // `location`, which can still be null on the first load.
            toggleTracker = true;
            SetDefault();
            toggleTracker = false;

            // Set the locations grid datasource to the locations collection
            locationsGrid.DataSource = locations;
            // Selection cases: for a positive id, activate the row with that Id; if no row
            // matches, nothing is activated. For 0, add a new location. Otherwise activate the
            // first row, and with an empty list enter search mode.
            if (selectedLocationId.HasValue && selectedLocationId.Value > 0)
            {
                // SingleOrDefault throws if two loaded locations share the requested Id.
                var found = locations.SingleOrDefault(l => l.Id == selectedLocationId.Value);
                // The row is found by its index in `locations`, which relies on the grid rows
                // being in list order.
                if (found != null)
                    locationsGrid.ActiveRow = locationsGrid.Rows[locations.IndexOf(found)];
            }
            else if (selectedLocationId == 0) OnNew();
            else if (locations.Count > 0) locationsGrid.ActiveRow = locationsGrid.Rows.First();
            else EnterSearchMode();
            // From here on, control changes count as user edits.
            IsBinding = false;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Copies each numeric editor value ×10 into its trackbar; for example, the designer
        /// default of 1 gives 10 and 1.5 would give 15. The casts require every editor to hold a
        /// non-null value.
        /// </summary>
        private void SetDefault()
        {
            // Sync all numeric editors/trackbars
            trkSunday.Value = (int)((decimal)numSunday.Value * 10);
            trkMonday.Value = (int)((decimal)numMonday.Value * 10);
            trkTuesday.Value = (int)((decimal)numTuesday.Value * 10);
            trkWednesday.Value = (int)((decimal)numWednesday.Value * 10);
            trkThursday.Value = (int)((decimal)numThursday.Value * 10);
            trkFriday.Value = (int)((decimal)numFriday.Value * 10);
            trkSaturday.Value = (int)((decimal)numSaturday.Value * 10);
        }

        /// <summary>
        /// Binds controls to LocationModel properties by name, so each string must match a model
        /// property exactly. LoadRecord calls it each time the active row changes.
        /// </summary>
        private void BindLocationToView()
        {
            // Now bind location to UI
            Binder.BindTextEditor(txtDescription, location, "Description");
            Binder.BindTextEditor(txtNumber, location, "Number");
            Binder.BindCheckEditor(chkActive, location, "Active");

            // Bind combo boxes
            Binder.BindComboEditor(cmbRoute, location, "RouteId");
            Binder.BindComboEditor(cmbAccountPricingGroup, location, "AccountPricingGroupId");
            Binder.BindComboEditor(cmbSalesRep, location, "SalesRepId");
            Binder.BindComboEditor(cmbSalesRepManager, location, "ManagerSalesRepId");
            Binder.BindComboEditor(cmbDefaultInvTransferCategory, location, "DefaultInvTransferCategoryId");

            Binder.BindTextEditor(txtOCSDeliveryNoteEmailRecipients, location, "OCSDeliveryNoteEmailRecipients");

            // Bind schedule editors
            Binder.BindControl(scheduleEditor, "DeliverySchedule", location, "OCSDeliverySchedule");
            // The single schedule editor exposes three schedules, each bound to its own model
            // property.
            Binder.BindControl(scheduleEditor, "PresellSchedule", location, "OcsPresellSchedule");
            Binder.BindControl(scheduleEditor, "ServiceSchedule", location, "OcsServiceSchedule");

            // Bind date time editors
            Binder.BindDateTimeEditor(dtpStartDate, location, "StartDate", true);
            Binder.BindDateTimeEditor(dtpEndDate, location, "EndDate", true);

            // Bind masked fields
            Binder.BindMaskedEdit(edtOpeningTime, location, "OpeningTime");
            Binder.BindMaskedEdit(edtClosingTime, location, "ClosingTime");
            Binder.BindMaskedEdit(edtEstServiceTime, location, "EstimatedServiceTime");
            Binder.BindTextEditor(txtStandardPONumber, location, "StandardPONumber");

            Binder.BindNumericEditor(numMinimumOrderValue, location, "MinimumOrderValue");
            Binder.BindNumericEditor(numDeliveryCharge, location, "DeliveryCharge");

            Binder.BindTextEditor(txtServiceNotes, location, "OcsServiceNotes");

            // Bind checkboxes
            Binder.BindCheckEditor(chkPONumberRequired, location, "PONumberRequired");
            Binder.BindCheckEditor(chkInvoiceMatchesCustomerPO, location, "InvoiceMatchesCustomerPO");

            Binder.BindCheckEditor(chkEmailDeliveryNotePc, location, "EmailDeliveryNotePc");
            Binder.BindCheckEditor(chkEmailDeliveryNoteHandheld, location, "EmailDeliveryNoteHandheld");
            Binder.BindCheckEditor(chkPrintDeliveryNotePc, location, "PrintDeliveryNotePc");
            Binder.BindCheckEditor(chkPrintDeliveryNoteHandheld, location, "PrintDeliveryNoteHandheld");

            Binder.BindCheckEditor(chkEmailInvoicePc, location, "EmailInvoicePc");
            Binder.BindCheckEditor(chkEmailInvoiceHandheld, location, "EmailInvoiceHandheld");
            Binder.BindCheckEditor(chkPrintInvoicePc, location, "PrintInvoicePc");
            Binder.BindCheckEditor(chkPrintInvoiceHandheld, location, "PrintInvoiceHandheld");

            // Setup client toggles
            Binder.BindCheckEditor(chkShowAdvanced, location, "ShowAdvanced");
            // Setup toggle controls
            Binder.BindNumericEditor(numSunday, location, "ForecastWeightSunday");
            Binder.BindNumericEditor(numMonday, location, "ForecastWeightMonday");
            Binder.BindNumericEditor(numTuesday, location, "ForecastWeightTuesday");
            Binder.BindNumericEditor(numWednesday, location, "ForecastWeightWednesday");
            Binder.BindNumericEditor(numThursday, location, "ForecastWeightThursday");
            Binder.BindNumericEditor(numFriday, location, "ForecastWeightFriday");
            Binder.BindNumericEditor(numSaturday, location, "ForecastWeightSaturday");

            // Closed-day checkboxes; they only put the form in edit mode and take no part in the
            // weight total.
            Binder.BindCheckEditor(chkMonday, location, "ClosedMonday");
            Binder.BindCheckEditor(chkTuesday, location, "ClosedTuesday");
            Binder.BindCheckEditor(chkWednesday, location, "ClosedWednesday");
            Binder.BindCheckEditor(chkThursday, location, "ClosedThursday");
            Binder.BindCheckEditor(chkFriday, location, "ClosedFriday");
            Binder.BindCheckEditor(chkSaturday, location, "ClosedSaturday");
            Binder.BindCheckEditor(chkSunday, location, "ClosedSunday");
        }

        #endregion

        #region BaseDataForm overrides

        /// <summary>
        /// Called when [load record].
        /// </summary>
        /// <param name="key">The key.</param>
        public override bool LoadRecord(object key)
        {
            // The key is not read; the record comes from the `location` field, which
            // AfterRowActivate sets before it calls this method. The method always returns true.
            IsBinding = true;

            // Now bind location to UI
            BindLocationToView();

            // Runs while IsBinding is still set, so the binding events above cannot move the form
            // back to edit mode.
            EnterViewMode();

            IsBinding = false;
            return true;
        }

        /// <summary>
        /// Called when [grid edit new].
        /// </summary>
        protected override void OnNew()
        {
            // Add a new location, clear the controls and prepare for data entry.
            locations.Add(new LocationModel
            {
                Id = default(int),
                Description = string.Empty,
                Number = string.Empty,
                OCSDeliverySchedule = string.Empty,
                OcsPresellSchedule = string.Empty,
                OcsServiceSchedule = string.Empty,
                OcsServiceNotes = string.Empty,
                StandardPONumber = string.Empty,
                AccountId = accountId,
                Active = true
            });


            // Activating the new last row raises AfterRowActivate, which makes the blank model
            // current and binds it before base.OnNew runs.
            locationsGrid.ActiveRow = locationsGrid.Rows.Last();

            base.OnNew();
        }

        /// <summary>
        /// Tell the controls to enter view mode
        /// </summary>
        protected override void EnterViewMode()
        {
            // After a load or save the grid and the inactive toggle are usable again, so the user
            // can pick another row.
            base.EnterViewMode();

            // Enable the details panel and the locations list
            pnlDetails.Enabled = true;
            locationsGrid.Enabled = true;
            chkIncludeInactive.Enabled = true;

            // Re-applies the permission check to the guarded fields.
            SetApiLockedFieldState(true);
        }

        /// <summary>
        /// Tells the controls to enter edit mode
        /// </summary>
        protected override void EnterEditMode()
        {
            // Programmatic changes made during binding must not lock the grid.
            if (IsBinding) return;

            base.EnterEditMode();
            pnlDetails.Enabled = true;
            // While a record is being edited, the user cannot switch rows or reload the list and
            // must save or cancel first.
            locationsGrid.Enabled = false;
            chkIncludeInactive.Enabled = false;

            SetApiLockedFieldState(false);
        }

        /// <summary>
        /// Toggles the controls
        /// </summary>
        private void SetApiLockedFieldState(bool isOnView)
        {
            // The listed controls are enabled exactly when the user has LocationEditable
            // permission, in both view and edit mode. Other panel controls, such as route, times,
            // closed days, invoice email/print and weights, are not touched here and follow
            // pnlDetails.
            var setEnabled = true;
            if (!Security.HasPermission(Permission.LocationEditable))
                setEnabled = false;

            txtDescription.Enabled = setEnabled;
            chkActive.Enabled = setEnabled;
            txtNumber.Enabled = setEnabled;

            dtpStartDate.Enabled = setEnabled;
            dtpEndDate.Enabled = setEnabled;
            cmbSalesRep.Enabled = setEnabled;
            cmbSalesRepManager.Enabled = setEnabled;
            cmbDefaultInvTransferCategory.Enabled = setEnabled;

            chkPONumberRequired.Enabled = setEnabled;
            chkInvoiceMatchesCustomerPO.Enabled = setEnabled;

            txtOCSDeliveryNoteEmailRecipients.Enabled = setEnabled;

            txtStandardPONumber.Enabled = setEnabled;

            chkEmailDeliveryNoteHandheld.Enabled = setEnabled;
            chkPrintDeliveryNoteHandheld.Enabled = setEnabled;

            cmbAccountPricingGroup.Enabled = setEnabled;
        }

        /// <summary>
        /// Enables/disables the controls
        /// </summary>
        protected override void EnterSearchMode()
        {
            // Used when no row is active (for example, an empty list), so there is no record to
            // show in the panel.
            base.EnterSearchMode();

            // Disable the details panel and enable the locations list
            pnlDetails.Enabled = false;
            locationsGrid.Enabled = true;
            chkIncludeInactive.Enabled = true;
        }

        protected override void DeleteRecord()
        {
            // Soft delete: the location is marked inactive, saved through OnSave and the list
            // reloaded. With "Show inactive" unticked, the row then disappears.
            if (location != null)
            {
                location.Active = false;
                OnSave();
                RefreshLocations();
            }

            base.DeleteRecord();
        }

        protected override bool ValidateRecord()
        {
            // Make sure they have at least named the location.
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, Strings.DescriptionRequired)) return false;

            // Matches the designer's MaxLength of 13 on txtNumber.
            if (txtNumber.Text.Length > 13)
            {
                Validator.ShowValidationMessage(Strings.LocationNumberLength);
                return false;
            }

            // Only letters and digits are allowed: "A12" passes, "A-12" fails on '-'. An empty
            // number passes because Any finds no character.
            if (txtNumber.Text.Any(c => !char.IsLetterOrDigit(c)))
            {
                Validator.ShowValidationMessage(Strings.LocationNumberFormatting);
                return false;
            }

            // The email recipients are checked from the text box, which holds the value to be saved.
            if (!Validator.ValidateEmails(txtOCSDeliveryNoteEmailRecipients.Text, Strings.InvalidEmailAddress, true))
                return false;

            // Checking if forcasted waitings equals to 7
            if (chkShowAdvanced.Checked)
                if (!Validator.ValidateDecimalEqualTo(numTotal, 7, Strings.Location_ForcastedWeightingsSum7)) return false;
                
            // All checks passed.
            return true;
        }

        protected override void OnCancel()
        {
            // Bound controls write straight into the model objects, so reloading from the service
            // discards unsaved edits and any unsaved new row.
            RefreshLocations();
            base.OnCancel();
        }

        protected override void SaveRecord()
        {
            // Pushes values still pending in the bound controls into `location` before its
            // properties are read below.
            BindingContext[location].EndCurrentEdit();
            // Adjust dates first
            location.StartDate = location.StartDate != DBNull.Value ? location.StartDate : null;
            location.EndDate = location.EndDate != DBNull.Value ? location.EndDate : null;

            // clear the weightings when advanced is toggled off
            if (!location.ShowAdvanced)
            {
                // With advanced options off, all seven weights are stored as null whatever the
                // editors show.
                location.ForecastWeightMonday = null;
                location.ForecastWeightTuesday = null;
                location.ForecastWeightWednesday = null;
                location.ForecastWeightThursday = null;
                location.ForecastWeightFriday = null;
                location.ForecastWeightSaturday = null;
                location.ForecastWeightSunday = null;
            }

            // Store the location
            location.Id = ClientProxy.Instance.SaveLocation(location);
            // Tells the caller that at least one location was saved.
            LocationsChanged = true;
            base.SaveRecord();
        }

        #endregion

        private void toggleAdvancedOptions(bool isLoading)
        {
            // Only the checkbox state decides whether the weightings group is visible; the
            // argument does not affect the result.
            if (chkShowAdvanced.Checked)
            {
                gbForcastedWeightings.Visible = true;
            }
            else
            {
                gbForcastedWeightings.Visible = false;
            }
        }

        private void CalculateTotal()
        {
            // Sums the seven editors; for example, six days at 1.0 and Sunday at 1.5 give 7.5.
            // numTotal's maximum of 21 is 7 × 3, the highest each day can hold.
            numTotal.Value = (decimal)numSunday.Value + (decimal)numMonday.Value +
                             (decimal)numTuesday.Value + (decimal)numWednesday.Value +
                             (decimal)numThursday.Value + (decimal)numFriday.Value + (decimal)numSaturday.Value;
            // Update font color on total controls
            if ((decimal)numTotal.Value == 0)
            {
                // A total of 0 (no weights entered) is shown neutral, not as an error.
                numTotal.Appearance.ForeColor = Color.Black;
            }
            else if ((decimal)numTotal.Value != 7)
            {
                // Any nonzero total other than 7 is shown in red, the same rule ValidateRecord
                // enforces.
                numTotal.Appearance.ForeColor = Color.Red;
            }
            else
            {
                numTotal.Appearance.ForeColor = Color.DarkGreen;
            }
            // Any weight change counts as an edit, except while IsBinding is set.
            EnterEditMode();
        }

        #region Event handlers

        private void numSunday_ValueChanged(object sender, EventArgs e)
        {
            // The guard stops the trackbar update below from re-entering through
            // trkSunday_ValueChanged.
            if (!toggleTracker)
            {
                toggleTracker = true;
                // A cleared editor is reset to 0 so that the decimal casts here and in
                // CalculateTotal do not fail.
                if (numSunday.Value == null || string.IsNullOrEmpty(numSunday.Value.ToString()))
                {
                    numSunday.Value = 0;
                }
                // The editor value is scaled ×10 and truncated to the trackbar's integer steps:
                // 2.5 becomes 25.
                var value = (int)((decimal)numSunday.Value * 10);
                // Capped at 30, the trackbar's MaxValue.
                trkSunday.Value = value > 30 ? 30 : value;
                // Written to the model directly as well as through binding, so the value is
                // current even before EndCurrentEdit.
                location.ForecastWeightSunday = (decimal)numSunday.Value;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        private void trkSunday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                // The reverse mapping: trackbar 25 becomes 2.5, assigned to both the model and the
                // editor. The guard keeps the editor's handler from running again.
                numSunday.Value = location.ForecastWeightSunday = (decimal?)trkSunday.Value / 10;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as numSunday_ValueChanged, for Monday.
        /// </summary>
        private void numMonday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                if (numMonday.Value == null || string.IsNullOrEmpty(numMonday.Value.ToString()))
                {
                    numMonday.Value = 0;
                }
                var value = (int)((decimal)(numMonday.Value) * 10);
                trkMonday.Value = value > 30 ? 30 : value;
                location.ForecastWeightMonday = (decimal)numMonday.Value;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as trkSunday_ValueChanged, for Monday.
        /// </summary>
        private void trkMonday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                numMonday.Value = location.ForecastWeightMonday = (decimal?)trkMonday.Value / 10;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as numSunday_ValueChanged, for Tuesday.
        /// </summary>
        private void numTuesday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                if (numTuesday.Value == null || string.IsNullOrEmpty(numTuesday.Value.ToString()))
                {
                    numTuesday.Value = 0;
                }
                var value = (int)((decimal)(numTuesday.Value) * 10);
                trkTuesday.Value = value > 30 ? 30 : value;
                location.ForecastWeightTuesday = (decimal)numTuesday.Value;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as trkSunday_ValueChanged, for Tuesday.
        /// </summary>
        private void trkTuesday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                numTuesday.Value = location.ForecastWeightTuesday = (decimal?)trkTuesday.Value / 10;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as numSunday_ValueChanged, for Wednesday.
        /// </summary>
        private void numWednesday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                if (numWednesday.Value == null || string.IsNullOrEmpty(numWednesday.Value.ToString()))
                {
                    numWednesday.Value = 0;
                }
                var value = (int)((decimal)(numWednesday.Value) * 10);
                trkWednesday.Value = value > 30 ? 30 : value;
                location.ForecastWeightWednesday = (decimal)numWednesday.Value;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as trkSunday_ValueChanged, for Wednesday.
        /// </summary>
        private void trkWednesday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                numWednesday.Value = location.ForecastWeightWednesday = (decimal?)trkWednesday.Value / 10;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as numSunday_ValueChanged, for Thursday.
        /// </summary>
        private void numThursday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                if (numThursday.Value == null || string.IsNullOrEmpty(numThursday.Value.ToString()))
                {
                    numThursday.Value = 0;
                }
                var value = (int)((decimal)(numThursday.Value) * 10);
                trkThursday.Value = value > 30 ? 30 : value;
                location.ForecastWeightThursday = (decimal)numThursday.Value;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as trkSunday_ValueChanged, for Thursday.
        /// </summary>
        private void trkThursday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                numThursday.Value = location.ForecastWeightThursday = (decimal?)trkThursday.Value / 10;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as numSunday_ValueChanged, for Friday.
        /// </summary>
        private void numFriday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                if (numFriday.Value == null || string.IsNullOrEmpty(numFriday.Value.ToString()))
                {
                    numFriday.Value = 0;
                }
                var value = (int)((decimal)(numFriday.Value) * 10);
                trkFriday.Value = value > 30 ? 30 : value;
                location.ForecastWeightFriday = (decimal)numFriday.Value;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as trkSunday_ValueChanged, for Friday.
        /// </summary>
        private void trkFriday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                numFriday.Value = location.ForecastWeightFriday = (decimal?)trkFriday.Value / 10;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as numSunday_ValueChanged, for Saturday.
        /// </summary>
        private void numSaturday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                if (numSaturday.Value == null || string.IsNullOrEmpty(numSaturday.Value.ToString()))
                {
                    numSaturday.Value = 0;
                }
                var value = (int)((decimal)(numSaturday.Value) * 10);
                trkSaturday.Value = value > 30 ? 30 : value;
                location.ForecastWeightSaturday = (decimal)numSaturday.Value;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        /// <summary>
        /// Same flow as trkSunday_ValueChanged, for Saturday.
        /// </summary>
        private void trkSaturday_ValueChanged(object sender, EventArgs e)
        {
            if (!toggleTracker)
            {
                toggleTracker = true;
                numSaturday.Value = location.ForecastWeightSaturday = (decimal?)trkSaturday.Value / 10;
                CalculateTotal();
                toggleTracker = false;
            }
        }

        private void lblAutoCalculate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Service errors are reported with their own message through TryCatch.
            ClientProxy.TryCatch(DoAutocalculateForecastWeightings, Cursor, Strings.ErrorAutocalculatingForecastWeightings);
        }

        private void DoAutocalculateForecastWeightings()
        {
            // The service computes the weights from the location's Id; a new, unsaved location
            // asks with Id 0.
            var rate = ClientProxy.Instance.GetAutoCalculateForecastWaitings(location.Id);

            // toggleTracker is false here, so each editor's ValueChanged handler also moves its
            // trackbar, updates the total and puts the form in edit mode.
            numMonday.Value = location.ForecastWeightMonday = rate.ForecastWeightMonday;
            numTuesday.Value = location.ForecastWeightTuesday = rate.ForecastWeightTuesday;
            numWednesday.Value = location.ForecastWeightWednesday = rate.ForecastWeightWednesday;
            numThursday.Value = location.ForecastWeightThursday = rate.ForecastWeightThursday;
            numFriday.Value = location.ForecastWeightFriday = rate.ForecastWeightFriday;
            numSaturday.Value = location.ForecastWeightSaturday = rate.ForecastWeightSaturday;
            numSunday.Value = location.ForecastWeightSunday = rate.ForecastWeightSunday;
        }

        #region Locations grid event handlers

        private void locationsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Show only the description, number and active columns
            GridHelper.KeepNamedColumnsInBand(e.Layout.Bands[0], new[] { "Description", "Number", "Active" });
            // The grid shows only the Description, Number and Active columns.
            GridHelper.AutoSizeGrid(locationsGrid, PerformAutoSizeType.VisibleRows);
        }

        private void locationsGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (locationsGrid.ActiveRow != null)
            {
                // Sets the current model before LoadRecord, which binds from this field rather
                // than from its key argument.
                location = locationsGrid.ActiveRow.ListObject as LocationModel;
                // Loads location information
                LoadRecord(location.Id);
            }
            else EnterSearchMode();
        }

        private void locationsGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Cells are never edited in place; all editing happens in the details panel.
            e.Cancel = true;
        }
        #endregion

        /// <summary>
        /// Each plain change handler below only calls EnterEditMode, which ignores events raised
        /// while IsBinding is set.
        /// </summary>
        private void txtDescription_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtNumber_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbAccountPricingGroup_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbSalesRep_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbSalesRepManager_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbDefaultInvTransferCategory_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtOCSDeliveryNoteEmailRecipients_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void ocsDeliverySchedule_OnScheduleChanged(object sender, PropertyChangedEventArgs e)
        {
            EnterEditMode();
        }

        private void chkMonday_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkTuesday_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkWednesday_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkThursday_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkFriday_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkSaturday_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkSunday_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void dtpEndDate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// The time editors report edits through MaskChanged, not ValueChanged.
        /// </summary>
        private void edtOpeningTime_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {
            EnterEditMode();
        }

        private void edtClosingTime_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {
            EnterEditMode();
        }

        private void edtEstServiceTime_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles both the standard PO number and the service notes editors, per the designer
        /// wiring.
        /// </summary>
        private void txtPONumber_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkPONumberRequired_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numMinimumOrderValue_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numDeliveryCharge_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }


        private void chkEmailDeliveryNotePc_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkEmailDeliveryNoteHandheld_CheckedChanged(object sender, EventArgs e)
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

        private void chkEmailInvoicePc_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkEmailInvoiceHandheld_CheckedChanged(object sender, EventArgs e)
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

        /// <summary>
        /// The checkbox is disabled in edit mode, so a reload here never discards edits in
        /// progress.
        /// </summary>
        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            RefreshLocations();
        }

        private void chkShowAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            // The visibility update runs even during binding, so the weightings group follows each
            // loaded location's ShowAdvanced value.
            toggleAdvancedOptions(false);
            EnterEditMode();
        }

        private void chkInvoiceMatchesCustomerPO_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Raised by the schedule editor when any of its three schedules changes.
        /// </summary>
        private void scheduleEditor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            EnterEditMode();
        }

        #endregion
    }
}
