/*
 * Builds a list of line items from each row of the DataSet's first table, copying the route,
 * account, location, model and asset text plus a decimal Total per row.
 */
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class BillChangerDriverCheckoutReport
    {
        #region Properties
        /// <summary>
        /// Rows are added in table order, with no sorting or grouping done here.
        /// </summary>
        public List<BillChangerDriverCheckoutReportLineItem> LineItems = new List<BillChangerDriverCheckoutReportLineItem>(); 
        #endregion

        #region Public Methods
        public BillChangerDriverCheckoutReport(DataSet ds)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                LineItems.Add(new BillChangerDriverCheckoutReportLineItem(dr));
            }
        }
        #endregion
    }

    public class BillChangerDriverCheckoutReportLineItem
    {
        #region Properties
        public int Id { get; set; }
        public string Route { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string Model { get; set; }
        public string AssetNumber { get; set; }
        public decimal Total { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// A missing column makes Field&lt;T&gt; throw. A DBNull in Id or Total also throws because
        /// int and decimal are non-nullable, whereas DBNull text columns come back as null.
        /// </summary>
        public BillChangerDriverCheckoutReportLineItem(DataRow dr)
        {
            Id = dr.Field<int>("Id");
            Route = dr.Field<string>("Route");
            AccountNumber = dr.Field<string>("AccountNumber");
            AccountName = dr.Field<string>("AccountName");
            Location = dr.Field<string>("Location");
            Model = dr.Field<string>("Model");
            AssetNumber = dr.Field<string>("AssetNumber");
            // Total is copied as read, not computed from other columns.
            Total = dr.Field<decimal>("Total");
        }
        #endregion
    }
}
