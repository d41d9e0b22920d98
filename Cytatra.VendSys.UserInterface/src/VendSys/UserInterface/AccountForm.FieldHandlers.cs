using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
	/// Summary description for AccountForm.
	/// </summary>
	public partial class AccountForm : BaseDataForm
    {
        #region Private methods

        /// <summary>
        /// Loads combos for tabs without loading their data.
        /// </summary>
        private void LoadComboEditors()
        {
            PerfTimer timer = new PerfTimer("AccountLoad", true);

            // Runs every lookup call in one guarded operation. If one call fails, the rest of the
            // block is skipped and comboEditorsLoaded stays false.
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbRegion.Load();
                cmbDeliveryType.Load();
                cmbPricingGroup.Load();
                cmbCategory.Load(false);
                cmbAutoRenew.Load();
                cmbPaymentMethod.Load();
                cmbPaymentTerms.Load();
                cmbSalesRep.Load();
                cmbManagerSalesRep.Load();
                cmbAccountSource.Load();
                cmbDefaultTechnician.Load(true);
                cmbUsdaComplianceLevelId.Load();
                cmbMenu.Load();

                cmbBackorderOption.DataSource = ClientProxy.Instance.GetBackorderOptions(false);
                cmbBackorderOption.DisplayMember = "Description";
                cmbBackorderOption.ValueMember = "Id";
                cmbBackorderOption.DataBind();

                cmbPackoutLineCode.DataSource = ClientProxy.Instance.GetPackoutLines(true, false);
                cmbPackoutLineCode.DisplayMember = "Code";
                cmbPackoutLineCode.ValueMember = "Code";
                cmbPackoutLineCode.DataBind();

                cmbDefaultInvTransferCategory.Load(false, true, false, false, false);

                LoadStates();

                dtPriceType = ClientProxy.Instance.GetPriceTypes().Tables[0];
                dtDeliveryType = ClientProxy.Instance.GetDeliveryTypes().Tables[0];

                // Set last, so it is true only when every lookup above has loaded.
                comboEditorsLoaded = true;

            }, Cursor, "Error loading lookup values");

            timer.Stop();
        }

        /// <summary>
        /// We only load State comboboxes after an account was found/selected to avoid the round trip on each form load.
        /// </summary>
        private void LoadStates()
        {
            // Both flags stay raised for the whole load so neither state ValueChanged handler
            // treats the loading as a user edit. For example, loading cmbState would otherwise
            // copy its value to billing and clear geocode verification.
            loadingStates = true;
            loadingBillingStates = true;            // May not need, but keep for consistenCy
            cmbState.Load();
            cmbBillingState.Load();
            loadingStates = false;
            loadingBillingStates = false;
        }

        /// <summary>
        /// Force an end to any in-progress data edit.
        /// </summary>
        private void EndCurrentEdit()
        {
            // Skips the call when no account row is loaded or the table was never bound to a
            // control, so the binding context does not create a new manager just to end an edit.
            if (accountDataRow != null && BindingContext.Contains(accountDataRow.Table))
            {
                BindingContext[accountDataRow.Table].EndCurrentEdit();
            }
        }

        #endregion Private methods

        #region Event handlers

        /// <summary>
        /// Handles the Click event of the btnCommission control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnCommission_Click(object sender, EventArgs e)
        {            
            // Assumes an account is loaded. accountId.Value throws when it has no value.
            CommissionForm commissionForm = new CommissionForm(accountId.Value, txtAccountNumber.Text, txtAccountName.Text);
            commissionForm.MdiParent = MdiParent; 
            commissionForm.Show();
        }

        /// <summary>
        /// Sets the account number field enabled field to match the state of the auto-generate account number checkbox.
        /// </summary>
        private void SetAccountNumberFieldEnabled()
        {
            if (chkAutoGenerate.Checked)
            {
                txtAccountNumber.Enabled = false;
            }
            else
            {
                txtAccountNumber.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkAutoGenerate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkAutoGenerate_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
            SetAccountNumberFieldEnabled();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtAddress1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtAddress1_ValueChanged(object sender, EventArgs e)
        {
            // Only a user edit is copied to billing; IsBinding is raised around the copy so the
            // billing handler does not see it as a manual edit and clear chkSameAsDelivery.
            if (chkSameAsDelivery.Checked && IsBinding == false)
            {
                IsBinding = true;
                txtBillingAddress1.Text = txtAddress1.Text;
                IsBinding = false;
            }

            // Checked after the copy block, which restores IsBinding to false, so any user edit to
            // the delivery street clears the geocode verification, whether or not billing is
            // linked.
            if (!IsBinding)
            {
                SetAddressGeocodeVerified(false, false);
            }

            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtAddress2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtAddress2_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as Address1: a user edit is mirrored to billing under IsBinding so the
            // linked checkbox stays checked.
            if (chkSameAsDelivery.Checked && IsBinding == false)
            {
                IsBinding = true;
                txtBillingAddress2.Text = txtAddress2.Text;
                IsBinding = false;
            }

            if (!IsBinding)
            {
                SetAddressGeocodeVerified(false, false);
            }

            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtCity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtCity_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as Address1: a user edit is mirrored to billing under IsBinding so the
            // linked checkbox stays checked.
            if (chkSameAsDelivery.Checked && IsBinding == false)
            {
                IsBinding = true;
                txtBillingCity.Text = txtCity.Text;
                IsBinding = false;
            }

            if (!IsBinding)
            {
                SetAddressGeocodeVerified(false, false);
            }

            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbState control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbState_ValueChanged(object sender, EventArgs e)
        {
            // While LoadStates fills the combo, value changes come from loading, not the user, so
            // they must not copy to billing, clear geocoding or enter edit mode.
            if (!loadingStates)
            {
                // The billing state is set under IsBinding so cmbBillingState_ValueChanged does
                // not uncheck chkSameAsDelivery.
                if (chkSameAsDelivery.Checked && IsBinding == false)
                {
                    IsBinding = true;
                    cmbBillingState.Value = cmbState.Value;
                    IsBinding = false;
                }

                if (!IsBinding)
                {
                    SetAddressGeocodeVerified(false, false);
                }
                EnterEditMode();
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkActive control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbRegion control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
            }
            // The tax codes and routes are reloaded on every region change, including while
            // binding, because both lists depend on the region.
            RefreshTaxCodes();
            RefreshRoutes();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbTaxCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbTaxCode_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
                // Set only for user changes, so loading an account does not mark the tax code as
                // changed.
                taxCodeChanged = true;
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbManagementAccount control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbManagementAccount_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the KeyDown event of the txtFindAccount control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void txtFindAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Searching is blocked while there are unsaved edits, so loading another account
                // cannot throw them away. An empty box does not search, and Return and Tab pass
                // through normally.
                if (!InEditMode && txtFindAccount.Text.Length > 0)
                {
                    using (AccountSearchForm searchForm = new AccountSearchForm(txtFindAccount.Text))
                    {
                        if (searchForm.ShowDialog(this) == DialogResult.OK)
                        {
                            // Loads the chosen account and starts it in view mode with no pending
                            // edits.
                            LoadRecord((int)searchForm.SelectedRecord["Id"]);
                            EnterViewMode();
                        }
                    }

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Handles the Enter event of the txtFindAccount control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtFindAccount_Enter(object sender, EventArgs e)
        {
            txtFindAccount.SelectAll();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtAccountNumber control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtAccountNumber_ValueChanged(object sender, EventArgs e)
        {
            // The first load of an account number does not count as an edit when no account id is
            // set.
            if (accountId != 0)
            {
                EnterEditMode();
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtAccountName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtAccountName_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbCategory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbCategory_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkHasCustomer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkHasCustomer_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtBillingAddress1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtBillingAddress1_ValueChanged(object sender, EventArgs e)
        {
            // A user edit to any billing field breaks the link to the delivery address. IsBinding
            // is raised while unchecking so chkSameAsDelivery_CheckedChanged does not copy the
            // delivery address back over this edit.
            if (!IsBinding)
            {
                IsBinding = true;
                chkSameAsDelivery.Checked = false;
                IsBinding = false;
            }

            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtBillingAddress2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtBillingAddress2_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                IsBinding = true;
                chkSameAsDelivery.Checked = false;
                IsBinding = false;
            }

            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtBillingCity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtBillingCity_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                IsBinding = true;
                chkSameAsDelivery.Checked = false;
                IsBinding = false;
            }

            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtBillingZipCode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtBillingZipCode_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                IsBinding = true;
                chkSameAsDelivery.Checked = false;
                IsBinding = false;
            }

            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbBillingState control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbBillingState_ValueChanged(object sender, EventArgs e)           
        {
            // Ignores value changes caused by LoadStates filling the combo.
            if (!loadingBillingStates)
            {
                if (!IsBinding)
                {
                    IsBinding = true;
                    chkSameAsDelivery.Checked = false;
                    IsBinding = false;
                }

                EnterEditMode();
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkSameAsDelivery control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkSameAsDelivery_CheckedChanged(object sender, EventArgs e)
        {
            //Note: Do not gray out billing address fields since this causes a significant UI delay when checkbox is toggled
            if (!IsBinding)
            {
                // Copies every delivery field, zip code included, to billing. Because IsBinding is
                // set, the billing handlers leave the checkbox alone. The copy runs on any user
                // toggle, so unchecking also overwrites billing with the delivery address.
                IsBinding = true;
                txtBillingAddress1.Text = txtAddress1.Text;
                txtBillingAddress2.Text = txtAddress2.Text;
                txtBillingCity.Text = txtCity.Text;
                txtBillingZipCode.Text = txtZipCode.Text;
                cmbBillingState.Value = cmbState.Value;
                IsBinding = false;
            }

            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtExportCustomerID control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void txtExportCustomerID_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtExportVendorID control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void txtExportVendorID_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Updates the at risk reason icon.
        /// </summary>
        private void UpdateAtRiskReasonIcon()
        {
            // Shows the warning image only while a reason is entered.
            if (txtAtRiskReason.Text.Length > 0)
            {
                pbAtRiskReason.BackgroundImage = images.Images[2];
            }
            else
            {
                pbAtRiskReason.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtAtRiskReason control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtAtRiskReason_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
            UpdateAtRiskReasonIcon();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtManagementAccountRef control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtManagementAccountRef_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbAccountSource control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbAccountSource_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbSalesRep control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbSalesRep_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbManagerSalesRep control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbManagerSalesRep_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the dtpStartDate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the dtpEndDate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dtpEndDate_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the numEmployees control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void numEmployees_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the curCreditLimit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void curCreditLimit_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtNotes_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the numCallScheduleDays control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void numCallScheduleDays_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbDefaultTechnician control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbDefaultTechnician_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbUsdaComplianceLevelId control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbUsdaComplianceLevelId_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkOnlyFitPickSelectProductsAllowed control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkOnlyFitPickSelectProductsAllowed_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkEmailServiceCallsToSalesRep control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkEmailServiceCallsToSalesRep_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkOneChargePerAccountVisit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkOneChargePerAccountVisit_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the edtOpeningTime control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void edtOpeningTime_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the edtClosingTime control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void edtClosingTime_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the edtEstServiceTime control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void edtEstServiceTime_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbDefaultInvTransferCategory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void cmbDefaultInvTransferCategory_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the Click event of the btnCommissionHistory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnCommissionHistory_Click(object sender, EventArgs e)
        {
            CommissionHistoryForm commissionHistoryForm = new CommissionHistoryForm((int)accountId);
            commissionHistoryForm.MdiParent = MdiParent;
            commissionHistoryForm.Show();
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtTaxExemptVendingId control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void txtTaxExemptVendingId_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtTaxExemptMarketId control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void txtTaxExemptMarketId_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the txtTaxExemptOcsId control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void txtTaxExemptOcsId_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkTaxExemptVending control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void chkTaxExemptVending_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling of the exemption id follows only user toggles. While binding, the id box
            // keeps its current enabled state.
            if (!IsBinding)
            {
                EnterEditMode();
                txtTaxExemptVendingId.Enabled = chkTaxExemptVending.Checked;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkTaxExemptMarket control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void chkTaxExemptMarket_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
                txtTaxExemptMarketId.Enabled = chkTaxExemptMarket.Checked;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkTaxExemptOcs control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void chkTaxExemptOcs_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
                txtTaxExemptOcsId.Enabled = chkTaxExemptOcs.Checked;
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkHasContract control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkHasContract_CheckedChanged(object sender, EventArgs e)
        {
            RefreshContractDates();
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the dtpContractStart control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dtpContractStart_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the dtpContractEnd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dtpContractEnd_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbParentAccount control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbParentAccount_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
            // Grouping invoices by billing account needs a parent account. Clearing the parent
            // also unchecks the option.
            if (cmbParentAccount.AccountId != 0)
            {                
                chkGroupInvoicesByBillingAccount.Enabled = true;   
            }
            else
            {
                chkGroupInvoicesByBillingAccount.Checked = false;
                chkGroupInvoicesByBillingAccount.Enabled = false;
            }
        }

        /// <summary>
        /// Refreshes the dynamic controls based on the state of the chkHasContract checkbox.
        /// </summary>
        private void RefreshContractDates()
        {
            // The contract dates and auto-renew controls are shown only while the account has a
            // contract.
            bool hasContract = chkHasContract.Checked;
            lblContractTo.Visible = hasContract;
            dtpContractStart.Visible = hasContract;
            dtpContractEnd.Visible = hasContract;
            cmbAutoRenew.Visible = hasContract;
            lblAutoRenew.Visible = hasContract;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cmbAutoRenew control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbAutoRenew_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the InitializeLayout event of the gridAssets control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="InitializeLayoutEventArgs"/> instance containing the event data.</param>
        private void gridAssets_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // The Location Number column is shown only if at least one asset has a location
            // number.
            if (dtAsset.Select("[Location Number] IS NOT null").Length == 0)
            {
                GridHelper.HideColumn(band, "Location Number");
            }
            else
            {
                GridHelper.ShowColumnIfExists(band, "Location Number");
            }

            GridHelper.HideIDColumns(e.Layout);

            GridHelper.SetColumnFixedWidth(band, "Asset", PerformAutoSizeType.VisibleRows, true);
            GridHelper.AutoSizeGrid(gridAssets, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Handles the BeforeEnterEditMode event of the gridAssets control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void gridAssets_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The asset grid is read-only. Double-clicking a row opens the asset instead.
            e.Cancel = true;
        }

        /// <summary>
        /// Handles the DoubleClickRow event of the gridAssets control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void gridAssets_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (e.Row != null)
            {
                // Rows with no asset id, and users without the ViewAssetDetail permission, do
                // nothing on double-click.
                if (e.Row.Cells["AssetId"].Value != System.DBNull.Value && Security.HasPermission(Permission.ViewAssetDetail))
                {
                    AssetForm assetForm = new AssetForm((int)e.Row.Cells["AssetId"].Value);
                    assetForm.MdiParent = MdiParent;
                    assetForm.Show();
                }
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the numOCSDiscountPercent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void numOCSDiscountPercent_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbRoute control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
                ocsProductsChanged = true;
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the cmbPricingGroup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbPricingGroup_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
                ocsProductsChanged = true;
            }
        }

        /// <summary>
        /// Handles the InitializeLayout event of the gridProducts control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="InitializeLayoutEventArgs"/> instance containing the event data.</param>
        private void gridProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Value lists are loaded before the columns are styled as validated drop-downs, since
            // those drop-downs check values against the lists.
            LoadGridValueLists();

            UltraGridBand band = e.Layout.Bands[0];

            band.ColHeaderLines = 2;
            band.Header.Appearance.TextHAlign = HAlign.Center;

            GridHelper.FormatGridColumns(gridProducts);

            GridHelper.HideColumn(band, "IsProductGroup");
            GridHelper.HideColumn(band, "Active");
            GridHelper.HideColumn(band, "Id");
            GridHelper.HideColumn(band, "ProductId");
            GridHelper.HideColumn(band, "AccountId");
            GridHelper.HideColumn(band, "Category");
            GridHelper.HideColumnIfExists(band, "PriceBreak");

            GridHelper.FormatColumn(band, "Price", "0.00");
            GridHelper.FormatColumn(band, "Cost", "0.000");

            // Allows a price of up to five whole digits with two decimals. MinValue 0 blocks
            // negatives.
            band.Columns["Price"].MaskInput = "nnnnn.nn";
            band.Columns["Price"].MinValue = 0;
            band.Columns["StandardOrderQty"].MinValue = 0;
            band.Columns["Par"].MinValue = 0;

            // Without the ViewMargins permission, both cost and margin are hidden, since either
            // one would give away the other.
            if (!Security.HasPermission(Permission.ViewMargins))
            {
                GridHelper.HideColumn(band, "Cost");
                GridHelper.HideColumn(band, "Margin");
            }

            GridHelper.RenameColumn(band, "Description", "Product");
            GridHelper.RenameColumn(band, "MinimumOrderQty", "Min\nQty");
            GridHelper.RenameColumn(band, "StandardOrderQty", "Std\nOrder");
            GridHelper.RenameColumn(band, "ProductPackageId", "Package");
            GridHelper.RenameColumn(band, "WarehousePrice", "Whs\nPrice");
            GridHelper.RenameColumn(band, "CustomerPrice", "Cust\nPrice");
            GridHelper.RenameColumn(band, "PriceTypeId", "Price\nType");
            GridHelper.RenameColumn(band, "LocationId", "Location");
            GridHelper.RenameColumn(band, "NotDiscountable", "No\nDis.");
            GridHelper.RenameColumn(band, "OrderIndex", "#");
            GridHelper.RenameColumn(band, "DoNotSell", "Do not\nSell");

            band.Columns["ProductPackageId"].Style = ColumnStyle.DropDownValidate;
            band.Columns["PriceTypeId"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["PriceTypeId"].Style = ColumnStyle.DropDownValidate;
            band.Columns["LocationId"].Style = ColumnStyle.DropDownValidate;

            // Allows drag-and-drop and extended selection of rows and cells.
            gridProducts.AllowDrop = true;
            gridProducts.DisplayLayout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            gridProducts.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            band.Columns["Description"].CellClickAction = CellClickAction.EditAndSelectText;
            band.Columns["Number"].CellClickAction = CellClickAction.EditAndSelectText;

            ResizeProductsGrid();
        }

        /// <summary>
        /// Resizes the products grid.
        /// </summary>
        private void ResizeProductsGrid()
        {
            UltraGridBand band = gridProducts.DisplayLayout.Bands[0];
            GridHelper.SetColumnFixedWidths(band);

            // The Location and Product columns are freed from fixed widths so the autosize below
            // can fit their contents.
            band.Columns["LocationId"].ResetMinWidth();
            band.Columns["LocationId"].ResetMaxWidth();

            band.Columns["Description"].ResetMinWidth();
            band.Columns["Description"].ResetMaxWidth();

            GridHelper.AutoSizeGrid(gridProducts, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Handles the BeforeEnterEditMode event of the gridProducts control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void gridProducts_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Assumes an active cell exists and that every row is backed by a DataRowView with a
            // non-null IsProductGroup.
            string columnKey = gridProducts.ActiveCell.Column.Key;
            var rowObject = gridProducts.ActiveCell.Row.ListObject as DataRowView;
            bool isProductGroup = (bool)rowObject["IsProductGroup"];

            // Only these columns can be edited. Every other column, such as Description, Number or
            // Cost, is read-only even for users with AccountProductsEditor.
            List<string> editableColumns = new List<string>(new string[] { "ProductPackageId", "Price", "Active", "PriceTypeId", "MinimumOrderQty", "StandardOrderQty", "Par", "LocationId", "NotDiscountable", "DoNotSell" });

            // A product group has no standard order quantity. InitializeRow shades the same cell
            // grey to match.
            if (isProductGroup)
            {
                editableColumns.Remove("StandardOrderQty");
            }

            if (!editableColumns.Contains(columnKey) || !Security.HasPermission(Permission.AccountProductsEditor))
            {
                e.Cancel = true;
            }

            // Checked separately from the column rule, so a row added through the API shows the
            // message even on a column that is already refused.
            if (rowObject.Row.Field<bool>("AddedByApi") && !Security.HasPermission(Permission.AllowEditingApiAddedProducts))
            {
                MessageBox.Show(this, Strings.AccountForm_CannotEditApiAddedProduct, Strings.AccessDenied, MessageBoxButtons.OK);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handles the InitializeRow event of the gridProducts control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="InitializeRowEventArgs"/> instance containing the event data.</param>
        private void gridProducts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var rowObject = e.Row.ListObject as DataRowView;
            bool isProductGroup = (bool)rowObject["IsProductGroup"];

            bool useStandardOrderQtyEditor = true;

            if (isProductGroup)
            {
                e.Row.Cells["StandardOrderQty"].ToolTipText = "Standard order quantity cannot be entered for product groups.";
                useStandardOrderQtyEditor = false;
            }

            if (!useStandardOrderQtyEditor)
            {
                e.Row.Cells["StandardOrderQty"].Appearance.BackColor = Color.WhiteSmoke;
                e.Row.Cells["StandardOrderQty"].ActiveAppearance.BackColor = Color.WhiteSmoke;
            }

            // DoNotSell must be non-null here. AddProductsRows always sets it for new rows.
            bool doNotSell = rowObject.Row.Field<bool>("DoNotSell");

            if (doNotSell)
            {
                e.Row.Appearance.BackColor = Color.Red;
                e.Row.Appearance.BackColorAlpha = Alpha.Opaque;
                e.Row.Appearance.AlphaLevel = 50;
                e.Row.Appearance.ForegroundAlpha = Alpha.UseAlphaLevel;
                e.Row.Appearance.BorderAlpha = Alpha.UseAlphaLevel;
                e.Row.Appearance.ThemedElementAlpha = Alpha.UseAlphaLevel;
            }
            else
            {
                // Clears the red shading when the flag is cleared, because InitializeRow runs
                // again on the same row.
                e.Row.Appearance.Reset();
            }
        }

        /// <summary>
        /// Handles the CellChange event of the gridProducts control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CellEventArgs"/> instance containing the event data.</param>
        private void gridProducts_CellChange(object sender, CellEventArgs e)
        {
            var cellChanged = e.Cell.Column.Key;

            // If there is another value that needs to be checked, it merits refactoring
            if (cellChanged == "DoNotSell")
            {
                // Re-runs InitializeRow so the red do-not-sell shading updates as soon as the
                // checkbox is toggled, before the cell leaves edit mode.
                e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
            }

            if (!IsBinding)
            {
                EnterEditMode();
                // Marks the product list as changed, the same flag cmbRoute and cmbPricingGroup
                // set.
                ocsProductsChanged = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnAddProduct control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // The warehouse is taken from the selected route, so the product picker is limited to
            // that warehouse.
            AddProductsForm addProductsForm = new AddProductsForm(null, true, true, cmbRoute.WarehouseId);

            if (addProductsForm.ShowDialog(this) == DialogResult.OK)
            {
                DataTable dtNewProduct = addProductsForm.ProductData.Tables["Product"];
                DataTable dtNewProductPackage = addProductsForm.ProductData.Tables["ProductPackage"];

                // Renumbers the existing rows before new rows are added, so the count-based
                // indexes given to new rows follow on after them.
                if (ProductsOrdered())
                {
                    OrderProducts();
                }

                AddProducts(dtNewProduct, dtNewProductPackage, addProductsForm.AddToDoNotSellList);
            }
        }

        /// <summary>
        /// Adds the products.
        /// </summary>
        /// <param name="dtNewProduct">The dt new product.</param>
        /// <param name="dtNewProductPackage">The dt new product package.</param>
        /// <param name="addToDoNotSellList">False by default, True if passed from add products method and the product group (if existing) is marked as 'Do not sell'.</param>
        private void AddProducts(DataTable dtNewProduct, DataTable dtNewProductPackage, bool addToDoNotSellList)
        {
            // The selected tab's key holds the location id. -1 stands for no location, and those
            // rows are added without a LocationId.
            int locationId = int.Parse(tabLocationProducts.SelectedTab.Key);

            DataRow[] newProductRows = null;

            // Some sources mark chosen rows with an Add? column. Without it, every row in the
            // table is added.
            if (dtNewProduct.Columns.Contains("Add?"))
            {
                newProductRows = dtNewProduct.Select("[Add?] = True");
            }
            else
            {
                newProductRows = dtNewProduct.Select();
            }

            AddProductsRows(newProductRows, dtNewProductPackage, locationId, addToDoNotSellList);
        }

        /// <summary>
        /// Adds selected products to grid.
        /// </summary>
        /// <param name="rows">The rows.</param>
        /// <param name="dtNewProductPackage">The dt new product package.</param>
        /// <param name="locationId">The location id.</param>
        /// <param name="addToDoNotSellList">False by default, True if passed from add products method and the product group (if existing) is marked as 'Do not sell'.</param>
        private void AddProductsRows(DataRow[] rows, DataTable dtNewProductPackage, int locationId, bool addToDoNotSellList)
        {
            foreach (DataRow product in rows)
            {
                DataRow newRow = dvProducts.Table.NewRow();
                // -1 marks a row that is not yet saved.
                newRow["Id"] = -1;
                newRow["AccountId"] = accountId;
                newRow["ProductId"] = product["ProductId"];

                int priceTypeId = product.Field<int>("PriceTypeId");

                newRow["PriceTypeId"] = priceTypeId;

                // Only list-price rows take a price from the source product. Every other price
                // type starts at 0.
                if (priceTypeId == (int)PriceType.ListPrice)
                {
                    newRow["Price"] = product["Price"];
                }
                else
                {
                    newRow["Price"] = 0;
                }

                newRow["Active"] = true;
                newRow["Number"] = product["Number"];
                newRow["Description"] = product["Description"];
                newRow["ProductPackageId"] = product["ProductPackageId"];
                newRow["Category"] = product["Category"];
                newRow["Cost"] = product["Cost"];
                newRow["IsProductGroup"] = product["IsProductGroup"];
                newRow["NotDiscountable"] = false;

                // A do-not-sell flag already on the source row wins. Otherwise the caller's
                // addToDoNotSellList decides.
                if (product.Table.Columns.Contains("DoNotSell") && (bool)product["DoNotSell"])
                {
                    newRow["DoNotSell"] = product["DoNotSell"];
                }
                else
                {
                    newRow["DoNotSell"] = addToDoNotSellList;
                }

                if (ProductsOrdered())
                {
                    // Gives each new row the next position at the end of the list. For example,
                    // with 5 rows present the first new row gets 6 and the next gets 7, because
                    // the count rises after each Add.
                    newRow["OrderIndex"] = dvProducts.Table.Rows.Count + 1;
                }
                else
                {
                    newRow["OrderIndex"] = DBNull.Value;
                }

                if (locationId != -1)
                {
                    newRow["LocationId"] = locationId;
                }

                // The optional quantity and price columns are copied only when the source table
                // has them. Otherwise they keep the table defaults.
                if (product.Table.Columns.Contains("MinimumOrderQty"))
                {
                    newRow["MinimumOrderQty"] = product["MinimumOrderQty"];
                }

                if (product.Table.Columns.Contains("StandardOrderQty"))
                {
                    newRow["StandardOrderQty"] = product["StandardOrderQty"];
                }

                if (product.Table.Columns.Contains("WarehousePrice"))
                {
                    newRow["WarehousePrice"] = product["WarehousePrice"];
                }

                if (product.Table.Columns.Contains("CustomerPrice"))
                {
                    newRow["CustomerPrice"] = product["CustomerPrice"];
                }

                if (product.Table.Columns.Contains("Margin"))
                {
                    newRow["Margin"] = product["Margin"];
                }

                newRow["AddedByApi"] = false;

                dvProducts.Table.Rows.Add(newRow);

                DataTable dtProductPackage = Data.Tables["ProductPackage"];

                // get the packages associated with this product
                foreach (DataRow packageRow in dtNewProductPackage.Select(string.Format("ProductId = {0}", product["ProductId"])))
                {
                    // Adds only the packages not already in the shared ProductPackage table, so
                    // adding the same product twice does not add its packages twice.
                    if (dtProductPackage.Select("Id = " + packageRow["Id"]).Length == 0)
                    {
                        var newProductPackageRow = dtProductPackage.NewRow();
                        newProductPackageRow["Id"] = packageRow["Id"];
                        newProductPackageRow["ProductId"] = packageRow["ProductId"];
                        newProductPackageRow["Description"] = packageRow["Description"];
                        newProductPackageRow["Units"] = packageRow["Units"];
                        newProductPackageRow["Price"] = packageRow["Price"];

                        dtProductPackage.Rows.Add(newProductPackageRow);
                    }
                }
            }

            // refresh the value lists
            LoadGridValueLists();

            EnterEditMode();
            ocsProductsChanged = true;

            ResizeProductsGrid();
        }
        #endregion Event handlers
    }
}
