/*
 * Builds one warehouse reconciliation line item per row of the DataSet's third table. The first
 * two tables are not read, and a set with fewer than three tables throws IndexOutOfRangeException.
 */
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class WarehouseRecReport
    {
        public List<WarehouseRecReportLineItem> LineItems = new List<WarehouseRecReportLineItem>();

        public WarehouseRecReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[2].Rows)
            {
                LineItems.Add(new WarehouseRecReportLineItem(d));
            }
        }
    }
}
