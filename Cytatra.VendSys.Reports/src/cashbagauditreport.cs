/*
 * Reads the first table of a DataSet into cash bag audit line items, one per row, keeping the
 * audit time as a DateTime and letting the service id, coin and bill columns be null.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class CashBagAuditReport
    {
        #region Properties
        /// <summary>
        /// Left empty when the first table has no rows.
        /// </summary>
        public List<CashBagAuditReportLineItem> LineItems = new List<CashBagAuditReportLineItem>();
        #endregion
        #region Public Methods
        public CashBagAuditReport(DataSet ds)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                LineItems.Add(new CashBagAuditReportLineItem(dr));
            }
        }
        #endregion
    }
    public class CashBagAuditReportLineItem
    {
        #region Properties
        public string Route { get; set; }
        public string Bag { get; set; }
        public DateTime AuditDateTime { get; set; }
        public string Type { get; set; }
        public int? ServiceId { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string AssetNumber { get; set; }
        public string Location { get; set; }
        public decimal? Coins { get; set; }
        public decimal? Bills { get; set; }
        public string Reason { get; set; }
        #endregion
        #region Public Methods
        /// <summary>
        /// Route uses Field&lt;string&gt;, which gives null for DBNull. The other text columns and
        /// AuditDateTime use direct casts, which throw InvalidCastException on DBNull.
        /// </summary>
        public CashBagAuditReportLineItem(DataRow dr)
        {
            Route = dr.Field<string>("Route");
            Bag = (string)dr["Bag"];
            AuditDateTime = (DateTime)dr["AuditDateTime"];
            Type = (string)dr["Type"];
            // Service Id, Coins and Bills are tested with IsNull and become null instead of
            // throwing. The Service Id column name contains a space.
            ServiceId = dr.IsNull("Service Id") ? (int?)null : (int?)dr["Service Id"];
            AccountNumber = (string)dr["AccountNumber"];
            AccountName = (string)dr["AccountName"];
            AssetNumber = (string)dr["AssetNumber"];
            Location = (string)dr["Location"];
            Coins = dr.IsNull("Coins") ? (decimal?)null : (decimal?)dr["Coins"];
            Bills = dr.IsNull("Bills") ? (decimal?)null : (decimal?)dr["Bills"];
            Reason = (string)dr["Reason"];
        }
        #endregion
    }
}
