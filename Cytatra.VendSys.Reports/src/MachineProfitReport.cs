using System.Collections.Generic;
using System.Data;
using System.Linq;
using Cytatra.VendSys.Resources;


namespace Cytatra.VendSys.Reports
{
    // This is the report object built from a data set.
    public class MachineProfitReport
    {

        // ##Instance_variables##
        // A list of lineItems to contain data for the report.
        public List<MachineProfitReportLineItem> LineItems = new List<MachineProfitReportLineItem>();



        // This builds one line item for each row of the first table.
        public MachineProfitReport(DataSet ds)
        {
            // Only the first table is read, so further tables in the set are ignored. An empty
            // table yields an empty list, and a set with no tables throws.
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                // A row that fails to convert throws out of this constructor, and no partial
                // report is returned.
                LineItems.Add(new MachineProfitReportLineItem(d));
            }
        }


    }
}
