/*
 * One product on a menu. It holds the product's identity and group, an optional supplier, the
 * delivery schedule, an active flag, optional availability and close-out dates, a recommended
 * retail price, the production line name and the supply days. The XML methods in MenuModel read
 * ProductId, SupplierId, Active, the two dates and SupplyDays.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Food
{
    public class MenuProductModel
    {
        public int ProductId { get; set; }
        public string Group { get; set; }
        public string Product { get; set; }
        public string ProductNumber { get; set; }

        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }

        public DeliverySchedule DeliverySchedule { get; set; }

        public bool Active { get; set; }
        public DateTime? AvailableFromDate { get; set; }
        public DateTime? CloseOutDate { get; set; }
        public decimal? RecommendedRetailPrice { get; set; }
        public string ProductionLine { get; set; }
        public List<short> SupplyDays { get; set; }
    }
}
