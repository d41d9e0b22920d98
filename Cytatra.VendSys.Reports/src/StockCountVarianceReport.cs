/*
 * Builds one variance line item per row of the DataSet's first table. The class has no access
 * modifier, so it is internal to this assembly even though its line item type is public.
 */
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    class StockCountVarianceReport
    {
        public List<StockCountVarianceReportLineItem> LineItems = new List<StockCountVarianceReportLineItem>();

        public StockCountVarianceReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new StockCountVarianceReportLineItem(d));
            }
        }
    }
}
