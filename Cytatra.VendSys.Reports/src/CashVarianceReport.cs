/*
 * Wraps each row of a DataSet's first table in a CashVarianceReportLineItem, keeping row order; an
 * empty table gives an empty list.
 */
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class CashVarianceReport
    {
        public List<CashVarianceReportLineItem> LineItems = new List<CashVarianceReportLineItem>();
        public CashVarianceReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new CashVarianceReportLineItem(d));
            }
        }
    }
}
