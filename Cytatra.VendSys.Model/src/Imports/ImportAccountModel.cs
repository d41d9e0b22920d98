/*
 * Holds one imported account row as raw text and validates it column by column through
 * IDataErrorInfo. Yes/no columns stay strings, and the AsBool properties parse them through
 * ParseBoolean on each call. The indexer maps each column name to a GetStringValidation or
 * GetBooleanValidation call, IsValid joins the indexer results for the columns it lists, and Error
 * reflects only Validated and ValidateError. The IsOCSCustomer text decides whether true or false
 * is passed for the billing, route, pricing group and OCS tax code checks.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class ImportAccountModel : BaseImportModel, IDataErrorInfo
    {
        [DataMember]
        public string AutogenerateAccountNumber { get; set; }
        [DataMember]
        public string AccountNumber { get; set; }
        [DataMember]
        public string AccountName { get; set; }
        [DataMember]
        public string Address1 { get; set; }
        [DataMember]
        public string Address2 { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        [DataMember]
        public string Region { get; set; }
        [DataMember]
        public string ParentAccountName { get; set; }
        [DataMember]
        public string ManagementAccountName { get; set; }
        [DataMember]
        public string TaxCode { get; set; }
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public string IsOCSCustomer { get; set; }
        [DataMember]
        public string BillingSameAsDelivery { get; set; }
        [DataMember]
        public string BillingAddress1 { get; set; }
        [DataMember]
        public string BillingAddress2 { get; set; }
        [DataMember]
        public string BillingCity { get; set; }
        [DataMember]
        public string BillingState { get; set; }
        [DataMember]
        public string BillingZipCode { get; set; }
        [DataMember]
        public string Route { get; set; }
        [DataMember]
        public string PricingGroup { get; set; }
        [DataMember]
        public string OCSTaxCode { get; set; }
        /// <summary>
        /// No DataMember attribute, so this message is not serialized with the data contract.
        /// </summary>
        public string ValidateError { get; set; }

        /// <summary>
        /// Parsed on every get, with nothing cached, so changing IsOCSCustomer at once changes the
        /// flag passed for several billing and OCS columns.
        /// </summary>
        public bool IsOCSCustomerAsBool
        {
            get
            {
                return this.ParseBoolean(this.IsOCSCustomer);
            }
        }
        public bool AutogenerateAccountNumberAsBool
        {
            get
            {
                return this.ParseBoolean(this.AutogenerateAccountNumber);
            }
        }

        public bool BillingSameAsDeliveryAsBool
        {
            get
            {
                return this.ParseBoolean(this.BillingSameAsDelivery);
            }
        }
        #region "IDataErrorInfo"

        /// <summary>
        /// True only when every listed column's indexer result is null or empty: the results are
        /// joined into one string, so a single message, say from ZipCode, makes the string
        /// non-empty and IsValid false. A column added to the indexer but not appended here is left
        /// out of this check.
        /// </summary>
        public bool IsValid
        {
            get
            {
                StringBuilder sBuilder = new StringBuilder();

                sBuilder.Append(this["AutogenerateAccountNumber"]);
                sBuilder.Append(this["AccountNumber"]);
                sBuilder.Append(this["AccountName"]);
                sBuilder.Append(this["Address1"]);
                sBuilder.Append(this["Address2"]);
                sBuilder.Append(this["City"]);
                sBuilder.Append(this["State"]);
                sBuilder.Append(this["ZipCode"]);
                sBuilder.Append(this["Region"]);
                sBuilder.Append(this["ParentAccountName"]);
                sBuilder.Append(this["ManagementAccountName"]);
                sBuilder.Append(this["TaxCode"]);
                sBuilder.Append(this["Category"]);
                sBuilder.Append(this["IsOCSCustomer"]);
                sBuilder.Append(this["BillingSameAsDelivery"]);
                sBuilder.Append(this["BillingAddress1"]);
                sBuilder.Append(this["BillingAddress2"]);
                sBuilder.Append(this["BillingCity"]);
                sBuilder.Append(this["BillingState"]);
                sBuilder.Append(this["BillingZipCode"]);
                sBuilder.Append(this["Route"]);
                sBuilder.Append(this["PricingGroup"]);
                sBuilder.Append(this["OCSTaxCode"]);

                return string.IsNullOrEmpty(sBuilder.ToString());
            }
        }

        /// <summary>
        /// Reports validation state, not field errors: while Validated is false it returns
        /// ValidateError if set, else "Not validated"; once Validated is true it returns null even
        /// if ValidateError still holds text.
        /// </summary>
        public string Error
        {
            get
            {
                if (Validated == false)
                {
                    if (this.ValidateError != null)
                    {
                        return this.ValidateError;
                    }

                    return "Not validated";
                }
                else
                {
                    return null;
                }
            }
        }

        public string this[string columnName]
        {
            get
            {
                // A null or unlisted column name falls through to the final return null, which
                // IDataErrorInfo treats as no error.
                if (columnName != null)
                {
                    switch (columnName)
                    {
                        case "AutogenerateAccountNumber":
                            return this.GetBooleanValidation("Autogenerate Account Number", this.AutogenerateAccountNumber);
                        case "AccountNumber":
                            // When autogeneration parses as true the account number is not checked
                            // at all, so an empty or over-long AccountNumber still passes;
                            // otherwise it is checked with true and a length argument of 10.
                            if (this.ParseBoolean(this.AutogenerateAccountNumber) == true)
                            {
                                return null;
                            }
                            return this.GetStringValidation("Account Number", this.AccountNumber, true, 10);
                        case "AccountName":
                            return this.GetStringValidation("Account Name", this.AccountName, true, 50);
                        case "Address1":
                            return this.GetStringValidation("Address 1", this.Address1, true, 50);
                        case "Address2":
                            // Address2 here and the parent and management name columns below are
                            // the only fixed-argument string checks passed false rather than true.
                            return this.GetStringValidation("Address 2", this.Address2, false, 50);
                        case "City":
                            return this.GetStringValidation("City", this.City, true, 50);
                        case "State":
                            return this.GetStringValidation("State", this.State, true, 2);
                        case "ZipCode":
                            // The pattern accepts five digits optionally followed by a hyphen and
                            // four digits: "12345" and "12345-6789" match, "1234" and "12345-67"
                            // do not. The length argument of 10 equals the longer form's length.
                            return this.GetStringValidation("Zip Code", this.ZipCode, true, 10, @"^\d{5}([\-]\d{4})?$");
                        case "Region":
                            return this.GetStringValidation("Region", this.Region, true, 50);
                        case "ParentAccountName":
                            return this.GetStringValidation("Parent Account Name", this.ParentAccountName, false, 50);
                        case "ManagementAccountName":
                            return this.GetStringValidation("Management Account Name", this.ManagementAccountName, false, 50);
                        case "TaxCode":
                            return this.GetStringValidation("Tax Code", this.TaxCode, true, 10);
                        case "Category":
                            return this.GetStringValidation("Category", this.Category, true, 50);
                        case "IsOCSCustomer":
                            return this.GetBooleanValidation("Is OCS Customer?", this.IsOCSCustomer);
                        case "BillingSameAsDelivery":
                            return this.GetBooleanValidation("Billing Same As Delivery?", this.BillingSameAsDelivery);
                        case "BillingAddress1":
                            // From here down the third argument is IsOCSCustomerAsBool, so these
                            // columns get true only when IsOCSCustomer parses as true;
                            // BillingSameAsDelivery does not enter these checks.
                            return this.GetStringValidation("Billing Address 1", this.BillingAddress1, this.IsOCSCustomerAsBool, 50);
                        case "BillingAddress2":
                            return this.GetStringValidation("Billing Address 2", this.BillingAddress2, this.IsOCSCustomerAsBool, 50);
                        case "BillingCity":
                            return this.GetStringValidation("Billing City", this.BillingCity, this.IsOCSCustomerAsBool, 50);
                        case "BillingState":
                            return this.GetStringValidation("Billing State", this.BillingState, this.IsOCSCustomerAsBool, 2);
                        case "BillingZipCode":
                            // Same ZIP pattern and length as the delivery ZipCode, but with
                            // IsOCSCustomerAsBool as the third argument.
                            return this.GetStringValidation("Billing Zip Code", this.BillingZipCode, this.IsOCSCustomerAsBool, 10, @"^\d{5}([\-]\d{4})?$");
                        case "Route":
                            return this.GetStringValidation("Route", this.Route, this.IsOCSCustomerAsBool, 50);
                        case "PricingGroup":
                            return this.GetStringValidation("Pricing Group", this.PricingGroup, this.IsOCSCustomerAsBool, 50);
                        case "OCSTaxCode":
                            return this.GetStringValidation("OCS Tax Code", this.OCSTaxCode, this.IsOCSCustomerAsBool, 10);
                    }
                }

                return null;
            }
        }
        #endregion
    }
}
