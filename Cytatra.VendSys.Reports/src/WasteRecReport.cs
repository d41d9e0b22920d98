/*
 * Builds one waste reconciliation line item per row of the DataSet's first table. It passes the
 * same groupByRoute flag to each row, so every item labels itself the same way.
 */
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class WasteRecReport
    {
        public List<WasteRecReportLineItem> LineItems = new List<WasteRecReportLineItem>();

        public WasteRecReport(DataSet ds, bool groupByRoute)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new WasteRecReportLineItem(d, groupByRoute));
            }
        }
    }
}
