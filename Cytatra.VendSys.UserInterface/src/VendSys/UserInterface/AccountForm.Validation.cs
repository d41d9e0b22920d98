/*
 * Checks the account form before a save. ValidateRecord tests fields in a fixed order and stops at
 * the first failure, showing a message through Validator and returning false. Delivery, region,
 * tax code and category are always checked; contract fields only when chkHasContract is checked;
 * and the OCS block (email recipients, billing, route, pricing, products) only when chkHasCustomer
 * is checked. ValidateRecord also changes form state: it selects a default tax code or payment
 * method and records taxCodeEffectiveDate. IsDuplicatePriceBreak serves the product loop by
 * comparing price breaks between active rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountForm : BaseDataForm
    {
        /// <summary>
        /// Returns true only when every check passes. Some steps write to controls or fields before
        /// the save, so a failed run can still leave the tax code, payment method or effective date
        /// changed.
        /// </summary>
        protected override bool ValidateRecord()
        {
            if (Security.GetInterfaceType() == InterfaceStructureType.Corporate)
            {
                // Don't require tax code on corporate interface
                if (cmbTaxCode.Items.Count > 0)
                {
                    // Selecting the first item makes the later tax code not-null check pass on the
                    // corporate interface whenever the list has items. With an empty list, that
                    // check still applies.
                    cmbTaxCode.SelectedIndex = 0;
                }
            }

            // The account number is only required when auto-generation is off.
            if (!chkAutoGenerate.Checked && !Validator.ValidateUltraTextBoxNotEmpty(txtAccountNumber, "Account number is required")) return false;
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtAccountName, "Account name is required")) return false;
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtAddress1, "Delivery address is required")) return false;
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtCity, "Delivery city is required")) return false;
            if (!Validator.ValidateZipCode(txtZipCode.Text, "Delivery zip code is in incorrect format: NNNNN or NNNNN-NNNN or ANA NAN or ANANAN", false)) return false;
            if (!Validator.ValidateComboEditorItemNotNull(cmbState, "Delivery state is required")) return false;
            if (!Validator.ValidateComboEditorItemNotNull(cmbRegion, "Region is required")) return false;
            if (!Validator.ValidateComboEditorItemNotNull(cmbTaxCode, "Vending Tax Code is required")) return false;

            // Items are compared by their ToString text, so two different items that show the same
            // text count as equal. The check is skipped when either combo has no selection, so the
            // second tax code is optional.
            if (cmbTaxCode.SelectedItem != null && cmbTaxCodeId2.SelectedItem != null &&
                Equals(cmbTaxCode.SelectedItem.ToString(), cmbTaxCodeId2.SelectedItem.ToString()))
            {
                Validator.ShowValidationMessage("Tax code and 2nd Tax code must be different");
                return false;
            }

            if (chkHasContract.Checked)
            {
                if (!Validator.ValidateDateEditorNotNull(dtpContractStart, "Please enter the contract start date")) return false;
                if (!Validator.ValidateDateEditorNotNull(dtpContractEnd, "Please enter the contract end date")) return false;
                // This runs after both not-null checks, so the range check always gets two dates.
                if (!Validator.ValidateDateEditorRange(dtpContractStart, dtpContractEnd, "Contract start date must be earlier than contract end date")) return false;
                if (!Validator.ValidateComboEditorItemNotNull(cmbAutoRenew, "Auto renew option is required")) return false;
            }
            if (!Validator.ValidateComboEditorItemNotNull(cmbCategory, "Category is required")) return false;

            // Only existing accounts (accountId not 0) with a changed tax code are asked for a
            // date. New accounts never see the dialog.
            if (taxCodeChanged && (accountId != 0))
            {
                // The tax code has been changed so need to get the effective date of the change from user
                using (var taxDialog = new DateSelectDialog { TitleText = "Tax code has changed.  Select the effective date for this tax change:" })
                {
                    // Cancelling the dialog aborts the whole save.
                    if (taxDialog.ShowDialog(this) == DialogResult.Cancel) return false;

                    // Check that change isn't in the future
                    if (taxDialog.SelectedDate > DateTime.Today)
                    {
                        Validator.ShowValidationMessage("The effective date of a tax code change can only be today or in the past");
                        return false;
                    }

                    // The date is kept only after it passes the not-in-the-future check, so it is
                    // always today or earlier.
                    taxCodeEffectiveDate = taxDialog.SelectedDate;
                }
            }

            // This runs before the OCS block, so the later payment method check is met by this
            // default whenever the value 4 matches an item.
            if (cmbPaymentMethod.SelectedItem == null) cmbPaymentMethod.Value = 4;

            if (chkHasCustomer.Checked)
            {
                if (chkEmailInvoiceHandheld.Checked || chkEmailInvoicePc.Checked)
                {
                    if (!Validator.ValidateUltraTextBoxNotEmpty(txtOCSInvoiceEmailRecipients, "OCS - An email address is required when invoice is set to email")) return false;
                    var recipients = txtOCSInvoiceEmailRecipients.Text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var recipient in recipients)
                    {
                        if (!Validator.ValidateEmail(recipient.Trim(), "OCS - Please enter a valid email recipient for invoice delivery", true)) return false;
                    }
                }
                if (chkEmailDeliveryNoteHandheld.Checked || chkEmailDeliveryNotePc.Checked)
                {
                    if (!Validator.ValidateUltraTextBoxNotEmpty(txtOCSDeliveryNoteEmailRecipients, "OCS - An email address is required when delivery is set to email")) return false;
                    var recipients = txtOCSDeliveryNoteEmailRecipients.Text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var recipient in recipients)
                    {
                        if (!Validator.ValidateEmail(recipient.Trim(),
                                                     "OCS - Please enter a valid email recipient for delivery slip delivery",
                                                     true)) return false;
                    }
                }

                if (!Validator.ValidateUltraTextBoxNotEmpty(txtBillingAddress1, "OCS - Billing address is required")) return false;
                if (!Validator.ValidateZipCode(txtBillingZipCode.Text, "OCS - Billing zip code not valid (must be xxxxx or xxxxx-xxxx format)", false)) return false;
                if (!Validator.ValidateUltraTextBoxNotEmpty(txtBillingCity, "OCS - Billing city is required")) return false;
                if (!Validator.ValidateComboEditorItemNotNull(cmbBillingState, "OCS - Billing state is required")) return false;

                if (!Validator.ValidateComboEditorItemNotNull(cmbRoute, "OCS - Delivery route is required")) return false;

                if (!Validator.ValidateComboEditorItemNotNull(cmbPricingGroup, "OCS - Account pricing group is required")) return false;
                if (!Validator.ValidateComboEditorItemNotNull(cmbPaymentMethod, "OCS - Payment method is required")) return false;
                if (chkGroupInvoicesByBillingAccount.Checked && Validator.IsComboEditorItemNull(cmbParentAccount))
                {
                    Validator.ShowValidationMessage("OCS - Billing account must be selected if invoices are grouped on billing account");
                    return false;
                }

                // Only active product rows are checked. Inactive rows pass whatever their price or
                // quantities.
                foreach (var v in dvProducts)
                {
                    var dr = ((DataRowView)v).Row;
                    if (dr.Field<bool>("Active"))
                    {
                        if (dr.IsNull("Price"))
                        {
                            Validator.ShowValidationMessage(string.Format("OCS - Price is invalid for {0}", dr["Description"]));
                            return false;
                        }

                        // A null minimum order quantity is allowed; a set value must be at least
                        // 1.
                        if (!dr.IsNull("MinimumOrderQty") && dr.Field<int>("MinimumOrderQty") < 1)
                        {
                            Validator.ShowValidationMessage(string.Format("OCS - Minimum Order Qty for {0} must be positive", dr["Description"]));
                            return false;
                        }

                        // Null or zero passes; only negative values are rejected.
                        if (!dr.IsNull("StandardOrderQty") && dr.Field<int>("StandardOrderQty") < 0)
                        {
                            Validator.ShowValidationMessage(string.Format("OCS - Standard Order Quantity for {0} must be positive", dr["Description"]));
                            return false;
                        }

                        //Check for duplicate price breaks on the same location before update 
                        if (IsDuplicatePriceBreak(Data.Tables["Product"].Select("Active = True"), dr))
                        {
                            Validator.ShowValidationMessage(string.Format("OCS - {0} has two or more records with the same price break (units x minimum order quantity)", dr["Description"]));
                            return false;
                        }
                    }
                }
            } // end has customer checkbox checked

            return true;
        }

        /// <summary>
        /// Computes the row's price break as MinimumOrderQty (null counts as 1) times the Units of
        /// its ProductPackage (no package or no matching package row counts as 1). It then looks
        /// for another active row with the same ProductId and LocationId that has an equal break.
        /// For example, minimum 2 with 12-unit packages gives 24, and minimum 4 with 6-unit
        /// packages also gives 24, so the two rows are duplicates.
        /// </summary>
        private bool IsDuplicatePriceBreak(DataRow[] products, DataRow dr)
        {
            int minimumOrderQty = dr.Field<int?>("MinimumOrderQty") ?? 1;
            int packageUnits = 1;

            if (!dr.IsNull("ProductPackageId"))
            {
                // The filter is built from an int, so the expression is a plain numeric
                // comparison.
                var rows = Data.Tables["ProductPackage"].Select(string.Format("Id = {0}", dr.Field<int>("ProductPackageId")));
                if (rows.Length > 0)
                {
                    packageUnits = rows[0].Field<int>("Units");
                }
            }
            var priceBreak = minimumOrderQty * packageUnits;

            foreach (var p in products)
            {
                // ReferenceEquals skips the row being tested. The int? comparison makes two null
                // LocationIds equal, so rows without a location are grouped together.
                if (!ReferenceEquals(p, dr) && p.Field<int>("ProductId") == dr.Field<int>("ProductId") &&
                    p.Field<int?>("LocationId") == dr.Field<int?>("LocationId") && p.Field<bool>("Active"))
                {
                    // The variables are reused for the other row, which is safe because priceBreak
                    // already holds the tested row's value.
                    minimumOrderQty = p.Field<int?>("MinimumOrderQty") ?? 1;
                    packageUnits = 1;

                    if (!p.IsNull("ProductPackageId"))
                    {
                        var rows = Data.Tables["ProductPackage"].Select(string.Format("Id = {0}", p.Field<int>("ProductPackageId")));
                        if (rows.Length > 0)
                        {
                            packageUnits = rows[0].Field<int>("Units");
                        }
                    }

                    var thePriceBreak = minimumOrderQty * packageUnits;
                    if (priceBreak == thePriceBreak)
                    {
                        // Returns at the first match; the remaining rows are not examined.
                        return true;
                    }
                }
            }
            // No other active row of the same product and location has this break.
            return false;
        }
    }
}
