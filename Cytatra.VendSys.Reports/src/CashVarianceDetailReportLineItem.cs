/*
 * Holds one row of the cash variance detail report as plain properties, without logic. It is the
 * item type that the report's binding source and data source expect.
 */
namespace Cytatra.VendSys.Reports
{
    using System;

    /// <summary>
    /// The properties are settable and unvalidated. Values arrive unchanged from the LINQ
    /// projection in CashVarianceDetailReport.
    /// </summary>
    public  class CashVarianceDetailReportLineItem
    {
        public DateTime Date { get; set; }

        public string BankMannedCell { get; set; }

        public string Region { get; set; }

        public string Warehouse { get; set; }

        public string RouteSupervisor { get; set; }

        public string Route { get; set; }

        public string BundleRef { get; set; }

        public string ReconciliationRef { get; set; }

        public decimal AmountKept { get; set; }

        public decimal AmountBanked { get; set; }

        public decimal Variance { get; set; }

        public decimal Balance { get; set; }

        public string ReasonCode { get; set; }

        public decimal BankVariance { get; set; }

        public decimal BankingVariance { get; set; }
    }
}
