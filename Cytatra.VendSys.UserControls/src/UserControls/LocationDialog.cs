/*
 * Edits one location record in a modal dialog by binding the controls to a private working copy
 * (_location), so the caller's model is never edited directly. The public constructors chain to
 * the private one to build the controls, fill _location, bind it and collapse or expand the
 * advanced panel; Shown then syncs the trackbars. Each weekday forecast weight is mirrored between
 * a numeric editor (0–3) and a vertical trackbar (0–30), with ToggleTracker stopping the paired
 * handlers from re-triggering each other, and every change recomputes numTotal. Save pushes
 * pending edits, validates (total must be 7 when advanced is on), normalises empty values and
 * sends the copy through ClientProxy.
 */
using Infragistics.Win;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls
{
    public partial class LocationDialog : Form
    {
        #region Properties & Data Members

        /// <summary>
        /// Reads straight from the working copy, so it is 0 for a new location until SaveLocation
        /// returns and its result is written to _location.Id.
        /// </summary>
        public int LocationId { get { return _location.Id; } }

        /// <summary>
        /// Working copy that every binding, handler and save targets; replacing this instance after
        /// BindControls would leave the controls bound to the old one.
        /// </summary>
        private LocationModel _location;
        /// <summary>
        /// Holds the caller's instance in the edit constructor and is pointed at the saved working
        /// copy after a successful save.
        /// </summary>
        private LocationModel origLocation;
        /// <summary>
        /// Re-entrancy guard shared by all fourteen weight handlers and the Shown handler: while
        /// true, any ValueChanged raised by code writing to a paired control returns at once
        /// instead of writing back.
        /// </summary>
        private bool ToggleTracker;

        #endregion

        #region Constructor & Load Events

        /// <summary>
        /// Only builds the designer controls; both public constructors chain here so the controls
        /// exist before anything is bound to them.
        /// </summary>
        private LocationDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// New location for the given account: Id 0, active, every weight 0 and no day closed;
        /// Description, times and Number are left unset.
        /// </summary>
        public LocationDialog(int accountId) : this()
        {
            _location = new LocationModel
            {
                Id = 0,
                AccountId = accountId,
                Active = true,
                ShowAdvanced = false,
                ForecastWeightMonday = 0,
                ForecastWeightTuesday = 0,
                ForecastWeightWednesday = 0,
                ForecastWeightThursday = 0,
                ForecastWeightFriday = 0,
                ForecastWeightSaturday = 0,
                ForecastWeightSunday = 0,
                ClosedMonday = false,
                ClosedTuesday = false,
                ClosedWednesday = false,
                ClosedThursday = false,
                ClosedFriday = false,
                ClosedSaturday = false,
                ClosedSunday = false
            };

            // Must run after _location is assigned, because each binding is made against this
            // specific instance.
            BindControls();
            // isLoading is true so that collapsing the panel here never shows the clear-weights
            // prompt, whatever the designer default in numTotal is.
            ToggleAdvancedOptions(true);
        }

        public LocationDialog(LocationModel location) : this()
        {
            // Clone the location - this allows us to revert changes if user cancels out of the dialog
            // if cloning is skipped, then when editing a location, and cancelling - the location's details that were edited before cancelling will still show
            origLocation = location;
            // Field-by-field copy, so bound edits land only on the copy and a cancel leaves the
            // caller's object unchanged; a property added to LocationModel must also be added here
            // or it is lost on save.
            _location = new LocationModel
            {
                Id = location.Id,
                AccountId = location.AccountId,
                Active = location.Active,
                Description = location.Description,
                OpeningTime = location.OpeningTime,
                ClosingTime = location.ClosingTime,
                ShowAdvanced = location.ShowAdvanced,
                EstimatedServiceTime = location.EstimatedServiceTime,
                ForecastWeightMonday = location.ForecastWeightMonday,
                ForecastWeightTuesday = location.ForecastWeightTuesday,
                ForecastWeightWednesday = location.ForecastWeightWednesday,
                ForecastWeightThursday = location.ForecastWeightThursday,
                ForecastWeightFriday = location.ForecastWeightFriday,
                ForecastWeightSaturday = location.ForecastWeightSaturday,
                ForecastWeightSunday = location.ForecastWeightSunday,
                ClosedMonday = location.ClosedMonday,
                ClosedTuesday = location.ClosedTuesday,
                ClosedWednesday = location.ClosedWednesday,
                ClosedThursday = location.ClosedThursday,
                ClosedFriday = location.ClosedFriday,
                ClosedSaturday = location.ClosedSaturday,
                ClosedSunday = location.ClosedSunday,
                Number = location.Number
            };

            BindControls();
            ToggleAdvancedOptions(true);
        }

        /// <summary>
        /// Bind the controls
        /// </summary>
        private void BindControls()
        {
            // Property names are passed as strings, so renaming a LocationModel property means
            // changing the matching string here.
            Binder.BindTextEditor(txtDescription, _location, "Description");
            Binder.BindCheckEditor(chkActive, _location, "Active");
            Binder.BindMaskedEdit(edtOpeningTime, _location, "OpeningTime");
            Binder.BindMaskedEdit(edtClosingTime, _location, "ClosingTime");
            Binder.BindMaskedEdit(edtEstServiceTime, _location, "EstimatedServiceTime");
            Binder.BindCheckEditor(chkShowAdvanced, _location, "ShowAdvanced");
            Binder.BindNumericEditor(numSunday, _location, "ForecastWeightSunday");
            Binder.BindNumericEditor(numMonday, _location, "ForecastWeightMonday");
            Binder.BindNumericEditor(numTuesday, _location, "ForecastWeightTuesday");
            Binder.BindNumericEditor(numWednesday, _location, "ForecastWeightWednesday");
            Binder.BindNumericEditor(numThursday, _location, "ForecastWeightThursday");
            Binder.BindNumericEditor(numFriday, _location, "ForecastWeightFriday");
            Binder.BindNumericEditor(numSaturday, _location, "ForecastWeightSaturday");
            // The weekday check boxes are bound to the Closed flags: checked means the location is
            // closed that day.
            Binder.BindCheckEditor(chkMonday, _location, "ClosedMonday");
            Binder.BindCheckEditor(chkTuesday, _location, "ClosedTuesday");
            Binder.BindCheckEditor(chkWednesday, _location, "ClosedWednesday");
            Binder.BindCheckEditor(chkThursday, _location, "ClosedThursday");
            Binder.BindCheckEditor(chkFriday, _location, "ClosedFriday");
            Binder.BindCheckEditor(chkSaturday, _location, "ClosedSaturday");
            Binder.BindCheckEditor(chkSunday, _location, "ClosedSunday");
            // Number's length and characters are not checked here but in ValidateForm when saving.
            Binder.BindTextEditor(txtNumber, _location, "Number");
        }

        /// <summary>
        /// Sets the track bars to the values of the matching numeric fields.
        /// </summary>
        private void SetDefault()
        {                                                      // value * 10 as the range is 0-3 for the numeric controls, but 0-30 for the trackbars 
            // Truncating cast: a weight of 1.5 gives 15 and 1.55 also gives 15; no clamp is
            // applied here, unlike in the numeric handlers.
            trkSunday.Value     = (int)((decimal)numSunday.Value     * 10);
            trkMonday.Value     = (int)((decimal)numMonday.Value     * 10);
            trkTuesday.Value    = (int)((decimal)numTuesday.Value    * 10);
            trkWednesday.Value  = (int)((decimal)numWednesday.Value  * 10);
            trkThursday.Value   = (int)((decimal)numThursday.Value   * 10);
            trkFriday.Value     = (int)((decimal)numFriday.Value     * 10);
            trkSaturday.Value   = (int)((decimal)numSaturday.Value   * 10);
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// btnSave has no DialogResult in the designer, so the dialog only closes when SaveRecord
        /// sets one.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            txtDescription.Update();
            // Commits pending control edits into _location before validation and save read it;
            // without this a value still being typed could be missed.
            BindingContext[_location].EndCurrentEdit();

            // On failure the validator has already reported the problem and the dialog stays open
            // for correction.
            if (ValidateForm())
            {
                SaveRecord();
            }
        }

		/// <summary>
		/// Validate the form prior to save
		/// </summary>
		/// <returns>True if the form is valid; otherwise false</returns>
		private bool ValidateForm()
        {
            // Description - required
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, Strings.DescriptionRequired))
                return false;

            // Location Number - Max length        = 13 chars
            // Location Number - Alphanumeric Only = a-Z and 0-9
            if (txtNumber.Text.Length > 13)
            {
                // Mirrors txtNumber.MaxLength of 13; text assigned from code can exceed MaxLength,
                // which this catches.
                Validator.ShowValidationMessage(Strings.LocationNumberLength);
                return false;
            }
            else if (txtNumber.Text.Any(c => !char.IsLetterOrDigit(c)))
            {
                // char.IsLetterOrDigit accepts any Unicode letter or digit; "A1-2" fails on the
                // hyphen, while empty text passes because Any finds nothing.
                Validator.ShowValidationMessage(Strings.LocationNumberFormatting);
                return false;
            }

            // Forecasted Weightings - if user has chose to use advanced options, need to check that forecastings equal 7
            if (chkShowAdvanced.Checked)
            {
                // Only enforced with advanced options on; for example seven weights of 1.0 sum to
                // 7 and pass, while 1.2 plus six of 1.0 gives 7.2 and fails.
                if (!Validator.ValidateDecimalEqualTo(numTotal, 7, Strings.Location_ForcastedWeightingsSum7))
                {
                    return false;
                }
            }

            // Reaching here means description is non-empty, number is acceptable and, if advanced,
            // the total is 7.
            return true;
        }

        /// <summary>
        /// Save the Location Record
        /// </summary>
        private void SaveRecord()
        {
            // The save steps run inside this lambda, so if SaveLocation throws, the statements
            // after it do not run and neither DialogResult nor origLocation is set.
            ClientProxy.Instance.PerformOperation(() =>
            {
                // Save the location
                // If DBNull, assign null
                _location.EstimatedServiceTime = _location.EstimatedServiceTime == DBNull.Value ? null : _location.EstimatedServiceTime;
                // DBNull.Value is a singleton, so these reference comparisons turn any DBNull in
                // the three time fields into null and leave other values as they are.
                _location.OpeningTime = _location.OpeningTime == DBNull.Value ? null : _location.OpeningTime;
                _location.ClosingTime = _location.ClosingTime == DBNull.Value ? null : _location.ClosingTime;

                // no weightings entered - clear them
                if ((decimal)numTotal.Value == 0)
                {
                    // A zero total means no weighting was entered, so all seven weights are sent
                    // as null rather than as zeros.
                    _location.ForecastWeightMonday = _location.ForecastWeightTuesday = _location.ForecastWeightWednesday = _location.ForecastWeightThursday = _location.ForecastWeightFriday = _location.ForecastWeightSaturday = _location.ForecastWeightSunday = null;
                }

                // An empty location number is sent as null rather than as an empty string.
                if (_location.Number == "")
                {
                    _location.Number = null;
                }

                // Writing the returned Id back is what makes LocationId report the new record's Id
                // to the caller.
                _location.Id = ClientProxy.Instance.SaveLocation(_location);
                // For a dialog shown with ShowDialog, assigning DialogResult closes it once this
                // handler returns.
                this.DialogResult = DialogResult.OK;
                // After saving, origLocation refers to the saved copy, the same instance as
                // _location.
                origLocation = _location;  //cloning.. so we need to update the origLocation as well rather than just cancel it out when we click the Cancel Button.
            }, this.Cursor, Strings.ErrorSavingLocation);
        }

        /// <summary>
        /// btnCancel also carries DialogResult.Cancel in the designer; the working copy is
        /// discarded and the caller's object is untouched.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void LocationDialog_Shown(object sender, EventArgs e)
        {
            // Selecting all the description text lets typing replace it straight away.
            txtDescription.Focus();
            txtDescription.SelectAll();
            ToggleTracker = true;       // suppress the value-changed handlers while the trackbars are synced to the numeric fields
            // Runs after binding has filled the numeric editors, so the trackbars start at the
            // loaded weights rather than at the designer's default of 10.
            SetDefault();
            ToggleTracker = false;
        }

        /// <summary>
        /// Auto-Calculates the total of the forecasted weightings
        /// </summary>
        private void CalculateTotal()
        {
            // Sums the seven editors; for example 1.2 + 5 × 1.0 + 0.8 = 7.0 shows dark green, 0
            // shows black and any other total shows red, within the 0–21 range the designer
            // allows.
            numTotal.Value =   (decimal)numSunday.Value 
                             + (decimal)numMonday.Value 
                             + (decimal)numTuesday.Value 
                             + (decimal)numWednesday.Value
                             + (decimal)numThursday.Value
                             + (decimal)numFriday.Value
                             + (decimal)numSaturday.Value;       

            // Turns the total red if the sum of the weighings
            // is not equal to 7
            if ((decimal)numTotal.Value == 0)
                numTotal.Appearance.ForeColor = System.Drawing.Color.Black;
            else if ((decimal)numTotal.Value != 7)
                numTotal.Appearance.ForeColor = System.Drawing.Color.Red;
            else
                numTotal.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
        }

        #region Forecasted Weightings Events

        /// <summary>
        /// Numeric-to-trackbar direction for Sunday; the other weekdays repeat this pattern with
        /// their own controls and model property.
        /// </summary>
        private void numSunday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                // An empty editor is replaced with 0 so the decimal casts below have a value; this
                // write does not re-enter because the guard is already set.
                if (numSunday.Value == null || String.IsNullOrEmpty(numSunday.Value.ToString()))
                    numSunday.Value = 0;

                // Scales to trackbar units by truncation: 2.35 becomes 23.
                var val = (int)((decimal)numSunday.Value * 10);
                // Clamped so the trackbar never receives more than its MaxValue of 30.
                trkSunday.Value = val > 30 ? 30 : val;      // over 30 => 30; trkbar range is 0-30, numeric contoller range is 0-3
                // Writes the model directly as well, so _location is current even before the
                // binding commits.
                _location.ForecastWeightSunday = (decimal)numSunday.Value;
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Trackbar-to-numeric direction: 17 becomes 1.70, assigned to the model and the editor in
        /// one expression; the guard stops numSunday_ValueChanged from converting it back.
        /// </summary>
        private void trkSunday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                numSunday.Value = (_location.ForecastWeightSunday = trkSunday.Value / 10.00m);
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Monday copy of the numeric-to-trackbar handler, differing only in controls and model
        /// property.
        /// </summary>
        private void numMonday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                if (numMonday.Value == null || String.IsNullOrEmpty(numMonday.Value.ToString()))
                    numMonday.Value = 0;

                var val = (int)((decimal)numMonday.Value * 10);
                trkMonday.Value = val > 30 ? 30 : val;      // over 30 => 30; trkbar range is 0-30, numeric contoller range is 0-3
                _location.ForecastWeightMonday = (decimal)numMonday.Value;
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Monday copy of the trackbar-to-numeric handler.
        /// </summary>
        private void trkMonday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                numMonday.Value = (_location.ForecastWeightMonday = trkMonday.Value / 10.00m);
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Tuesday copy of the numeric-to-trackbar handler.
        /// </summary>
        private void numTuesday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                if (numTuesday.Value == null || String.IsNullOrEmpty(numTuesday.Value.ToString()))
                    numTuesday.Value = 0;

                var val = (int)((decimal)numTuesday.Value * 10);
                trkTuesday.Value = val > 30 ? 30 : val;      // over 30 => 30; trkbar range is 0-30, numeric contoller range is 0-3
                _location.ForecastWeightTuesday = (decimal)numTuesday.Value;
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Tuesday copy of the trackbar-to-numeric handler.
        /// </summary>
        private void trkTuesday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                numTuesday.Value = (_location.ForecastWeightTuesday = trkTuesday.Value / 10.00m);
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Wednesday copy of the numeric-to-trackbar handler.
        /// </summary>
        private void numWednesday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                if (numWednesday.Value == null || String.IsNullOrEmpty(numWednesday.Value.ToString()))
                    numWednesday.Value = 0;

                var val = (int)((decimal)numWednesday.Value * 10);
                trkWednesday.Value = val > 30 ? 30 : val;      // over 30 => 30; trkbar range is 0-30, numeric contoller range is 0-3
                _location.ForecastWeightWednesday = (decimal)numWednesday.Value;
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Wednesday copy of the trackbar-to-numeric handler.
        /// </summary>
        private void trkWednesday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                numWednesday.Value = (_location.ForecastWeightWednesday = trkWednesday.Value / 10.00m);
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Thursday copy of the numeric-to-trackbar handler.
        /// </summary>
        private void numThursday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                if (numThursday.Value == null || String.IsNullOrEmpty(numThursday.Value.ToString()))
                    numThursday.Value = 0;

                var val = (int)((decimal)numThursday.Value * 10);
                trkThursday.Value = val > 30 ? 30 : val;      // over 30 => 30; trkbar range is 0-30, numeric contoller range is 0-3
                _location.ForecastWeightThursday = (decimal)numThursday.Value;
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Thursday copy of the trackbar-to-numeric handler.
        /// </summary>
        private void trkThursday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                numThursday.Value = (_location.ForecastWeightThursday = trkThursday.Value / 10.00m);
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Friday copy of the numeric-to-trackbar handler.
        /// </summary>
        private void numFriday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                if (numFriday.Value == null || String.IsNullOrEmpty(numFriday.Value.ToString()))
                    numFriday.Value = 0;

                var val = (int)((decimal)numFriday.Value * 10);
                trkFriday.Value = val > 30 ? 30 : val;      // over 30 => 30; trkbar range is 0-30, numeric contoller range is 0-3
                _location.ForecastWeightFriday = (decimal)numFriday.Value;
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Friday copy of the trackbar-to-numeric handler.
        /// </summary>
        private void trkFriday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                numFriday.Value = (_location.ForecastWeightFriday = trkFriday.Value / 10.00m);
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Saturday copy of the numeric-to-trackbar handler.
        /// </summary>
        private void numSaturday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                if (numSaturday.Value == null || String.IsNullOrEmpty(numSaturday.Value.ToString()))
                    numSaturday.Value = 0;

                var val = (int)((decimal)numSaturday.Value * 10);
                trkSaturday.Value = val > 30 ? 30 : val;      // over 30 => 30; trkbar range is 0-30, numeric contoller range is 0-3
                _location.ForecastWeightSaturday = (decimal)numSaturday.Value;
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        /// <summary>
        /// Saturday copy of the trackbar-to-numeric handler.
        /// </summary>
        private void trkSaturday_ValueChanged(object sender, EventArgs e)
        {
            if (!ToggleTracker)
            {
                ToggleTracker = true;
                numSaturday.Value = (_location.ForecastWeightSaturday = trkSaturday.Value / 10.00m);
                CalculateTotal();
                ToggleTracker = false;
            }
        }

        #endregion

        #region Advanced Options & Expansion of the Dialog

        /// <summary>
        /// Passes the working copy's Id, which is 0 for a location created with the accountId
        /// constructor and not yet saved.
        /// </summary>
        private void lblAutoCalculate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Ask the service to calculate the forecast weightings for this location

            var forecasts = ClientProxy.Instance.GetAutoCalculateForecastWaitings(_location.Id);

            // ToggleTracker is false here, so each editor assignment raises its numeric handler,
            // which moves the trackbar, writes the model again and recalculates the total.
            numMonday.Value = (_location.ForecastWeightMonday       = forecasts.ForecastWeightMonday);
            numTuesday.Value = (_location.ForecastWeightTuesday     = forecasts.ForecastWeightTuesday);
            numWednesday.Value = (_location.ForecastWeightWednesday = forecasts.ForecastWeightWednesday);
            numThursday.Value = (_location.ForecastWeightThursday   = forecasts.ForecastWeightThursday);
            numFriday.Value = (_location.ForecastWeightFriday       = forecasts.ForecastWeightFriday);
            numSaturday.Value = (_location.ForecastWeightSaturday   = forecasts.ForecastWeightSaturday);
            numSunday.Value = (_location.ForecastWeightSunday       = forecasts.ForecastWeightSunday);
        }

        /// <summary>
        /// User toggles pass isLoading false, so unchecking with weights entered asks for
        /// confirmation.
        /// </summary>
        private void chkShowAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            ToggleAdvancedOptions(false);
        }

        /// <summary>
        /// Checked expands the form to 490×425 and shows the weightings group; unchecked may
        /// confirm clearing, then shrinks to 490×191 and hides the group.
        /// </summary>
        private void ToggleAdvancedOptions(bool isLoading)
        {
            if (chkShowAdvanced.Checked)
            {
                this.Size = new System.Drawing.Size(490, 425);
                gbForcastedWeightings.Visible = true;
            }
            else
            {
                // The prompt appears only for a user action with a positive total; at load, or
                // with a zero total, the panel collapses silently.
                if ((decimal)numTotal.Value > 0 && !isLoading)           // weightings were entered - confirm before clearing them
                {
                    var result = MessageBox.Show(this, "Clear existing forcast weightings?", "Confirm forcast clear", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result == System.Windows.Forms.DialogResult.Cancel ||
                        result == System.Windows.Forms.DialogResult.No)
                    {
                        // Re-checking raises CheckedChanged again, which runs the checked branch
                        // and re-expands the form before this call returns, so the panel stays
                        // open.
                        chkShowAdvanced.Checked = true;                                     // if user cancel or say no to reset, then ignore the action that just happened - check the show advanced option again.
                        return;
                    }
                    else
                    {
                        // lazy reset
                        _location.ForecastWeightMonday = _location.ForecastWeightTuesday = _location.ForecastWeightWednesday = _location.ForecastWeightThursday = _location.ForecastWeightFriday = _location.ForecastWeightSaturday = _location.ForecastWeightSunday = 0;
                        // With the guard off, each editor assignment runs its handler, zeroing its
                        // trackbar and recalculating; numTotal is set to 0 last.
                        numMonday.Value = numTuesday.Value = numWednesday.Value = numThursday.Value = numFriday.Value = numSaturday.Value = numSunday.Value = numTotal.Value = 0;
                    }
                }

                // resize the window
                this.Size = new System.Drawing.Size(490, 191);
                // Hiding the group keeps the weights in _location: zeros after a confirmed clear,
                // the loaded values when collapsing at load.
                gbForcastedWeightings.Visible = false;
            }
        }

        #endregion
        #endregion
    }
}
