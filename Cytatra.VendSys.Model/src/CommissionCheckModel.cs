/*
 * Holds one commission check row: account number and name, period end date, integer check number
 * and decimal amount.
 */
using System;

namespace Cytatra.VendSys.Model
{
    public class CommissionCheckModel
    {
        public string AccountNumber { get; set; }
        public DateTime PeriodEndDate { get; set; }
        public int CheckNumber { get; set; }
        public decimal Amount { get; set; }
        public string AccountName { get; set; }
    }
}
