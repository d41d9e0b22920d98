/*
 * Builds one subsidy line item per row of the DataSet's first table, in row order, collected in
 * the public LineItems list.
 */
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class SubsidyReport
    {
        public List<SubsidyReportLineItem> LineItems = new List<SubsidyReportLineItem>();

        public SubsidyReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new SubsidyReportLineItem(d));
            }
        }
    }
}
