/*
 * Turns the first table of a DataSet into a list of line items, one per row in row order, each
 * copying its columns into typed properties. The reading is done in the line item constructor, and
 * the report only loops over the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.Reports
{
    public class BillChangerCollectsReport
    {
        #region Properties
        /// <summary>
        /// Filled once by the constructor, and an empty first table leaves it empty. Only Tables[0]
        /// is read, so a DataSet with no tables throws.
        /// </summary>
        public List<BillChangerCollectsReportLineItem> LineItems = new List<BillChangerCollectsReportLineItem>();
        #endregion

        #region Public Methods
        public BillChangerCollectsReport(DataSet ds)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                LineItems.Add(new BillChangerCollectsReportLineItem(dr));
            }
        }
        #endregion
    }

    public class BillChangerCollectsReportLineItem
    {
        #region Properties
        public int Id { get; set; }
        public string Route { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string AssetNumber { get; set; }
        public int RestockId { get; set; }
        public string DateServiced { get; set; }
        public decimal SalesMeter { get; set; }
        public decimal CountedBills { get; set; }
        public decimal CountedCoins { get; set; }
        public decimal DriverRefunds { get; set; }
        public decimal DepletionPercent { get; set; }
        public decimal OverShort { get; set; }
        public decimal PreviousLoad { get; set; }
        public decimal NewLoad { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Each Field&lt;T&gt; call throws if the named column is absent. The int and decimal reads
        /// also throw on a DBNull value, while the string reads return null.
        /// </summary>
        public BillChangerCollectsReportLineItem(DataRow dr)
        {
            Id = dr.Field<int>("Id");
            Route = dr.Field<string>("Route");
            AccountNumber = dr.Field<string>("AccountNumber");
            AccountName = dr.Field<string>("AccountName");
            AssetNumber = dr.Field<string>("AssetNumber");
            RestockId = dr.Field<int>("RestockId");
            // The date is turned into text here with the shared short-date-no-year format, so the
            // DateTime itself is not kept on the item.
            DateServiced = dr.Field<DateTime>("DateServiced").ToString(International.ShortDateNoYearFormat);
            SalesMeter = dr.Field<decimal>("SalesMeter");
            CountedBills = dr.Field<decimal>("CountedBills");
            CountedCoins = dr.Field<decimal>("CountedCoins");
            DriverRefunds = dr.Field<decimal>("DriverRefunds");
            DepletionPercent = dr.Field<decimal>("DepletionPercent");
            OverShort = dr.Field<decimal>("OverShort");
            PreviousLoad = dr.Field<decimal>("PreviousLoad");
            NewLoad = dr.Field<decimal>("NewLoad");
        }
        #endregion
    }
}
