/*
 * Turns the first table of a DataSet into a list of line items, one per row in row order; other
 * tables are ignored.
 */
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    public class MachineWasteReport
    {
        public List<MachineWasteReportLineItem> LineItems = new List<MachineWasteReportLineItem>();

        public MachineWasteReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                LineItems.Add(new MachineWasteReportLineItem(d));
            }
        }
    }
}
