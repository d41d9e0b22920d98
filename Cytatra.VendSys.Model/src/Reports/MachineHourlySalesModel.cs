/*
 * Holds one hour's cash and card counts, stored as ints, for a machine hourly sales report.
 */
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.Model.Reports
{
    public class MachineHourlySalesModel
    {
        // Public Properties
        public int Hour { get; set; }

        public int Cash { get; set; }

        public int Card { get; set; }
    }
}
