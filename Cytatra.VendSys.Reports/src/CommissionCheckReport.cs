using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// A line of a commission check: the commission line it was made from, the number of the
    /// check it is printed on and the date commissions are paid through.
    /// </summary>
    public class CommissionCheckReport : CommissionReportLineItem
    {
        public int CheckNumber { get; set; }
        public DateTime PaidThroughDate { get; set; }

        /// <summary>
        /// One check per billing account, in order of billing account number, numbered on from the
        /// starting check number.
        /// </summary>
        public static IList<CommissionCheckReport> Create(IEnumerable<CommissionReportLineItem> lineItems, int startingCheckNumber, DateTime paidThroughDate)
        {
            var checks = new List<CommissionCheckReport>();
            int checkNumber = startingCheckNumber;

            foreach (var account in lineItems.GroupBy(l => l.BillingAccountNumber).OrderBy(g => g.Key))
            {
                foreach (var line in account)
                {
                    checks.Add(new CommissionCheckReport
                    {
                        CheckNumber = checkNumber,
                        PaidThroughDate = paidThroughDate,
                        AccountNumber = line.AccountNumber,
                        AccountName = line.AccountName,
                        BillingAccountNumber = line.BillingAccountNumber,
                        CompanyName = line.CompanyName,
                        Payee = line.Payee,
                        Address1 = line.Address1,
                        Address2 = line.Address2,
                        City = line.City,
                        State = line.State,
                        Zip = line.Zip,
                        Description = line.Description,
                        Qty = line.Qty,
                        Sales = line.Sales,
                        Taxes = line.Taxes,
                        Commission = line.Commission,
                        PayerName = line.PayerName,
                        PayerStreetAddress = line.PayerStreetAddress,
                        PayerCityStateZip = line.PayerCityStateZip,
                        Logo = line.Logo
                    });
                }

                checkNumber++;
            }

            return checks;
        }
    }
}
