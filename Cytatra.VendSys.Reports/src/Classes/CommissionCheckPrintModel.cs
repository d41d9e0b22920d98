/*
 * A plain data holder with no behaviour of its own, carrying the payee, payer and address lines,
 * check number, paid-through date and amounts for one commission check print; every property is
 * set and read by other code.
 */
using System;

namespace Cytatra.VendSys.Reports.Classes
{
    public class CommissionCheckPrintModel
    {
        public string AccountNumber { get; set; }
        public string Payee { get; set; }
        public string CompanyName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string CityStateZip { get; set; }
        /// <summary>
        /// CheckNumber, SumSales and SumTaxes are nullable and can be left empty, while
        /// PaidThroughDate, Sales, Taxes and Commission fall back to DateTime.MinValue or 0 when
        /// never set.
        /// </summary>
        public Nullable<int> CheckNumber { get; set; }
        public DateTime PaidThroughDate { get; set; }
        /// <summary>
        /// TotalCommission and AmountWords are strings, so any formatting of the amount must happen
        /// before they are assigned.
        /// </summary>
        public string TotalCommission { get; set; }
        public string AmountWords { get; set; }
        public Nullable<decimal> SumSales { get; set; }
        public Nullable<decimal> SumTaxes { get; set; }
        public string Description { get; set; }
        public decimal Sales { get; set; }
        public decimal Taxes { get; set; }
        public decimal Commission { get; set; }
        public string PayerName { get; set; }
        public string PayerStreetAddress { get; set; }
        public string PayerCityStateZip { get; set; }
    }
}
