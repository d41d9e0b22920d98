/*
 * The shape of a cash-collection report: a list of flat lines, each tying one transaction to its
 * region, warehouse, route, account, location and asset, along with cash, check and bag details.
 */
using System;
using System.Collections.Generic;
using Cytatra.VendSys.Model.Requests;


namespace Cytatra.VendSys.Model.Reports
{
    public class ConsolidatedCashReport
    {
        public List<ConsolidatedCashReportLineItem> LineItems { get; set; }        
    }

    public class ConsolidatedCashReportLineItem
    {
        public string Region { get; set; }
        public string Warehouse { get; set; }
        public string Route { get; set; }
        public DateTime TransactionDate { get; set; }
        public string TransactionId { get; set; }
        public string TransactionType { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string AssetNumber { get; set; }
        public string ModelCategory { get; set; }
        /// <summary>
        /// Cash and check amounts are nullable, so a line can carry one kind of payment and leave
        /// the other null rather than zero.
        /// </summary>
        public decimal? CashCollected { get; set; }
        public decimal? CheckValue { get; set; }
        public string CheckNumber { get; set; }
        public int? BagNumber { get; set; }
    }
}
