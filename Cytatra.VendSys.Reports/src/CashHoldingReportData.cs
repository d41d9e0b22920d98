/*
 * Turns the rows of the first table of a DataSet into cash holding line items, one per row and in
 * row order. Each line item copies named columns into its properties.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class CashHoldingReport
    {
        /// <summary>
        /// Filled only by the constructor; an empty first table leaves it empty.
        /// </summary>
        public List<CashHoldingReportLineItem> LineItems = new List<CashHoldingReportLineItem>();
        public CashHoldingReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new CashHoldingReportLineItem(d));
            }
        }

    }
    public class CashHoldingReportLineItem
    {

        public string Route { get; set; }
        public string Asset { get; set; }
        public string AssetType { get; set; }
        public string Account { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// Money columns are read as nullable, so a database null stays null here rather than
        /// throwing.
        /// </summary>
        public decimal? ChangerPar { get; set; }
        public decimal? BillChangerPar { get; set; }
        public decimal? RouteChangeFund { get; set; }
        public string ClassId { get; set; }
        public string LastService { get; set; }
        public decimal? RefundBank { get; set; }

        public CashHoldingReportLineItem(DataRow dr)
        {
            Route = dr.Field<string>("Route");
            Asset = dr.Field<string>("Asset");
            AssetType = dr.Field<string>("AssetType");
            ChangerPar =dr.Field<decimal?>("ChangerPar");
            BillChangerPar = dr.Field<decimal?>("BillChangerPar");
            RouteChangeFund = dr.Field<decimal?>("RouteChangeFund");
            AccountNumber = dr.Field<string>("AccountNumber");
            // Account is filled from the AccountName column, not from a column called Account.
            Account = dr.Field<string>("AccountName");
            ClassId = dr.Field<string>("ClassId");
            // A null LastService becomes an empty string; otherwise the date is formatted with the
            // current culture's short date pattern, so the text depends on locale.
            LastService = dr.IsNull("LastService")? String.Empty : dr.Field<DateTime>("LastService").ToShortDateString();
            RefundBank = dr.Field<decimal?>("RefundBank");
        }
    }
}
