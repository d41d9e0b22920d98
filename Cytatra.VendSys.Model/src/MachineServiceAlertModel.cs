/*
 * Groups a machine's alerts for a service date with the per-product figures and best-seller list
 * they draw on; GetAlertProduct looks up a product in that list by id. ApplyAlert carries one
 * alert choice for an asset and date, with its type stored as a plain int.
 */
namespace Cytatra.VendSys.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class MachineServiceAlertModel {

        /// <summary>
        /// One alert row, typed by the MachineServiceAlertType enum and tied to a product id.
        /// </summary>
        public class Alert {
            public MachineServiceAlertType AlertType { get; set; }
            public int ProductId { get; set; }
            public string Selections { get; set; }
            public string Product { get; set; }
            public string Description { get; set; }
        }

        /// <summary>
        /// Per-product stock and sales figures; nullable members such as DaysToSellout and
        /// AverageServiceDays may be null, while Lanes, Sales, Par and Capacity always hold a
        /// number.
        /// </summary>
        public class AlertProduct {
            public int ProductId { get; set; }
            public string Description { get; set; }
            public string Selections { get; set; }
            public int ShelfLifeDays { get; set; }
            public bool HasSoldoutLastServicesAlert { get; set; }
            public DateTime? DateProductAdded { get; set; }
            public Int32 Lanes { get; set; }
            public Int32 Sales { get; set; }
            public decimal ADS { get; set; }
            public decimal? DaysToSellout { get; set; }
            public Int32 LastQty { get; set; }
            public Int32 Par { get; set; }
            public Int32 Capacity { get; set; }
            public Int32? DaysSinceLastCollect { get; set; }
            public decimal? AverageServiceDays { get; set; }
            public int? MinimumServiceQty { get; set; }
            public int? PackageSize { get; set; }
            public int ProductCategoryId { get; set; }
        }

        public class BestSeller {
            public int ProductId { get; set; }
            public int ProductCategoryId { get; set; }
            public string Description { get; set; }
            public int Units { get; set; }
            public decimal Sales { get; set; }
            public decimal ADS { get; set; }
            public int Machines { get; set; }
        }

        /// <summary>
        /// AlertType is an int here, so moving a value to or from Alert needs an explicit cast with
        /// MachineServiceAlertType; NewProductId is held separately from ProductId.
        /// </summary>
        public class ApplyAlert {
            public int AssetId { get; set; }
            public DateTime ServiceDate { get; set; }
            public int AlertType { get; set; }
            public int ProductId { get; set; }
            public int Lanes { get; set; }
            public int NewProductId { get; set; }
            public int Par { get; set; }
            public int? MinimumServiceQty { get; set; }
            public int? PackageSize { get; set; }
        }

        public int AssetId { get; set; }
        public DateTime ServiceDate { get; set; }
        public List<Alert> Alerts { get; set; }
        public List<AlertProduct> Products { get; set; }
        public List<BestSeller> BestSellers { get; set; }

        public AlertProduct GetAlertProduct(int productId) {
            // Enumerable.Single throws if no product or more than one product has this id, and
            // throws ArgumentNullException while Products is null.
            return Products.Single(p => p.ProductId == productId);
        }
    }
}
