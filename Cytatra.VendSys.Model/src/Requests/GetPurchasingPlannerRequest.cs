/*
 * Options for a purchasing planner run: warehouse and supplier, the current and next delivery
 * dates, a week count, product filters down to a single product, and the Eaches, UseWarehousePar
 * and UseRequisitions flags. ReportType and ReportOption are plain ints, with no enum here.
 */
using System;

namespace Cytatra.VendSys.Model.Requests
{
    public class GetPurchasingPlannerRequest
    {
        public int WarehouseId { get; set; }
        public int SupplierId { get; set; }
        public DateTime DeliveryDate { get; set; }
        public DateTime NextDeliveryDate { get; set; }
        public int OcsWeeks { get; set; }
        public int ReportType { get; set; }
        public int RouteId { get; set; }
        public bool Eaches { get; set; }
        public int ProductCategoryId { get; set; }
        public int ProductGroupId { get; set; }
        public int ProductId { get; set; }
        public int ReportOption { get; set; }
        public bool UseWarehousePar { get; set; }
        public bool UseRequisitions { get; set; }
    }
}
