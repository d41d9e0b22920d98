/*
 * Builds one stock-count line item per row of the DataSet's first table, in row order, and keeps
 * them in the public LineItems list.
 */
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class StockCountReport
    {
        public List<StockCountReportLineItem> LineItems = new List<StockCountReportLineItem>();

        public StockCountReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new StockCountReportLineItem(d));
            }
        }
    }
}
