/*
 * One row of a commissary production list: product and group, route and machine counts, expiry,
 * ordered quantity and a produced quantity that may be null.
 */
using System;

namespace Cytatra.VendSys.Model.Commissary
{
    public class CommissaryProductionModel
    {
        public int Id { get; set; }
        public string Group { get; set; }
        public string Product { get; set; }
        public int Routes { get; set; }
        public int Machines { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int OrderQty { get; set; }
        public int? QtyProduced { get; set; }

    }
}
