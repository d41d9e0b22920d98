/*
 * Builds one line item per row of the first table, passing each the first row of the second table
 * as shared totals; an empty second table throws.
 */
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class ServiceCardDetailReport
    {
        public List<ServiceCardDetailReportLineItem> LineItems = new List<ServiceCardDetailReportLineItem>();

        public ServiceCardDetailReport(DataSet ds)
        {
            var totalsRow = ds.Tables[1].Rows[0];
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                LineItems.Add(new ServiceCardDetailReportLineItem(r, totalsRow));
            }
        }
    }
}
