using System.Collections.Generic;
using System.Data;
using System.Linq;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.Reports
{
    // This is the report object built from a data set.
    public class ConnectionGridReport
    {

        // ##Instance_variables##
        // A list of lineItems to contain data for the report.
        public List<ConnectionGridReportLineItem> LineItems = new List<ConnectionGridReportLineItem>();

       

        // This builds one line item for each row of the first table.
        public ConnectionGridReport(DataSet ds)
        {
            // Only the first table is read, so further tables in the set are ignored. An empty
            // table yields an empty list, and a set with no tables throws.
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                // Rows are added in table order, so the list keeps whatever ordering the query
                // returned.
                LineItems.Add(new ConnectionGridReportLineItem(d));
            }
        }

      
    }
}
