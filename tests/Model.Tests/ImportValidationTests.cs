/*
 * Covers the per-column checks of the account import row. Its string indexer returns null for a
 * good column and a message for a bad one, and IsValid turns false once a column fails. Billing
 * columns become required only when the row is an OCS customer.
 */
using Cytatra.VendSys.Model.Imports;
using Xunit;

namespace Model.Tests
{
    /// <summary>
    /// The import rows' column checks (BaseImportModel) as the rows' IDataErrorInfo indexers use them.
    /// </summary>
    public class ImportValidationTests
    {
        private static ImportAccountModel ValidAccount()
        {
            // Fills every column the checks need. The yes/no columns take the one-letter forms "N"
            // and "Y".
            return new ImportAccountModel
            {
                AutogenerateAccountNumber = "No",
                AccountNumber = "A100",
                AccountName = "Main Street Office",
                Address1 = "1 Main St",
                City = "Springfield",
                State = "IL",
                ZipCode = "62701",
                Region = "North",
                TaxCode = "TX1",
                Category = "Office",
                IsOCSCustomer = "N",
                BillingSameAsDelivery = "Y"
            };
        }

        [Fact]
        public void ValidRow_PassesEveryColumn()
        {
            Assert.True(ValidAccount().IsValid);
        }

        [Fact]
        public void ColumnChecks_ReportRequiredLengthFormatAndYesNo()
        {
            var account = ValidAccount();
            // A single space counts as missing, a three-letter state is too long, and a four-digit
            // ZIP fails the format check.
            account.AccountName = " ";
            account.State = "ILL";
            account.ZipCode = "6270";
            account.IsOCSCustomer = "maybe";

            Assert.NotNull(account["AccountName"]);
            Assert.NotNull(account["State"]);
            Assert.NotNull(account["ZipCode"]);
            Assert.NotNull(account["IsOCSCustomer"]);
            // Address2 is never set and is optional, so its indexer returns null.
            Assert.Null(account["Address2"]);
            Assert.False(account.IsValid);
        }

        [Fact]
        public void OcsCustomer_MakesTheBillingColumnsRequired()
        {
            var account = ValidAccount();
            Assert.Null(account["BillingCity"]);

            // The yes/no reading ignores surrounding spaces and lower case, so " yes " reads as
            // true. That makes the billing columns required, and they are blank in this row.
            account.IsOCSCustomer = " yes ";
            Assert.True(account.IsOCSCustomerAsBool);
            Assert.NotNull(account["BillingCity"]);
        }
    }
}
