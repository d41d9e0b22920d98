/*
 * Builds a three-level billing report, location to price group to product, where only ProductLevel
 * stores Qty, Retail and Billing and each level above sums its children on every read.
 * Constructors start each list empty, so a new instance totals zero; setting a list to null makes
 * that level's totals throw.
 */
using System.Collections.Generic;
using System.Linq;

namespace Cytatra.VendSys.Model
{
    public class SummaryBillingReportModel
    {
        public SummaryBillingReportModel()
        {
            Locations = new List<LocationLevel>();
        }

        public List<LocationLevel> Locations { get; set; }
        /// <summary>
        /// Totals are recomputed through every level on each access, not cached; for example two
        /// locations whose products hold Qty 3 and 4 give Qty 7.
        /// </summary>
        public int Qty { get { return Locations.Sum(l => l.Qty); } }
        public decimal Retail { get { return Locations.Sum(l => l.Retail); } }
        public decimal Billing { get { return Locations.Sum(l => l.Billing); } }

        public class LocationLevel
        {
            public LocationLevel()
            {
                PriceGroups = new List<PriceGroupLevel>();
            }

            public string Location { get; set; }
            public List<PriceGroupLevel> PriceGroups { get; set; }
            public int Qty { get { return PriceGroups.Sum(pg => pg.Qty); } }
            public decimal Retail { get { return PriceGroups.Sum(pg => pg.Retail); } }
            public decimal Billing { get { return PriceGroups.Sum(pg => pg.Billing); } }
        }

        public class PriceGroupLevel
        {
            public PriceGroupLevel()
            {
                Products = new List<ProductLevel>();
            }

            public string PriceGroup { get; set; }
            public List<ProductLevel> Products { get; set; }
            public int Qty { get { return Products.Sum(p => p.Qty); } }
            public decimal Retail { get { return Products.Sum(p => p.Retail); } }
            public decimal Billing { get { return Products.Sum(p => p.Billing); } }
        }

        public class ProductLevel
        {
            public string Product { get; set; }
            public int Qty { get; set; }
            public decimal Retail { get; set; }
            public decimal Billing { get; set; }
        }
    }
}
