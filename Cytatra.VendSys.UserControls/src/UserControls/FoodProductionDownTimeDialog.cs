/*
 * Collects a production down time, restart time and reason, optionally prefilled from an existing
 * model, and returns them as a new model once OK passes validation. OK is the accept button, so
 * Enter also runs validation, and callers read DownTimeModel after the dialog closes with OK.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commissary;
using System;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls {
    public partial class FoodProductionDownTimeDialog : UserInterface.BaseBlankForm {

        /// <summary>
        /// Builds a fresh model from the controls on each read, so it reflects the current edits
        /// rather than the constructor's model.
        /// </summary>
        public FoodProductionDownTimeModel DownTimeModel {
            get {
                return new FoodProductionDownTimeModel() {
                    DownTime = tsDownTime.TimeSpan,
                    RestartTime = tsRestartTime.TimeSpan,
                    Reason = txtReason.Text
                };
            }
        }

        public FoodProductionDownTimeDialog() {
            InitializeComponent();
        }

        public FoodProductionDownTimeDialog(FoodProductionDownTimeModel downTimeModel) {
            InitializeComponent();
            tsDownTime.TimeSpan = downTimeModel.DownTime;
            tsRestartTime.TimeSpan = downTimeModel.RestartTime;
            txtReason.Text = downTimeModel.Reason;
        }

        private void tsDownTime_ValidationError(object sender, Infragistics.Win.UltraWinEditors.TimeSpanEditorValidationErrorEventArgs e) {
            e.Message = "Enter a valid time in the format hh:mm (e.g. 16:45)";
        }

        private void tsRestartTime_ValidationError(object sender, Infragistics.Win.UltraWinEditors.TimeSpanEditorValidationErrorEventArgs e) {
            e.Message = "Enter a valid time in the format hh:mm (e.g. 16:45)";
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so only one message is shown. A zero
        /// time counts as not entered, so 00:00 can never be accepted; equal times pass, e.g. 08:00
        /// and 08:00.
        /// </summary>
        private bool ValidateDialog() {
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtReason, "Enter a reason")) { return false; }
            if (tsDownTime.TimeSpan == TimeSpan.Zero) {
                Validator.ShowValidationMessage("Enter start of down time");
                return false;
            }
            if (tsRestartTime.TimeSpan == TimeSpan.Zero) {
                Validator.ShowValidationMessage("Enter restart time");
                return false;
            }
            if (tsRestartTime.TimeSpan < tsDownTime.TimeSpan) {
                Validator.ShowValidationMessage("Restart time must be after down time");
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e) {
            if (ValidateDialog()) {
                // Setting DialogResult closes a modally shown form; when validation fails the
                // dialog stays open for correction.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
