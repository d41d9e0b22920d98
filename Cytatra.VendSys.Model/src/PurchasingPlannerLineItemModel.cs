/*
 * One product line of a purchasing plan, carried as a data contract in
 * PurchasingPlannerModel.LineItems: stock on hand, open orders, average and expected sales by
 * channel, days of cover, safety stock and the quantity to order. The weekly averages, days on
 * hand, Par and OrderingMultiple are nullable and may be absent. The expected sales, stock at
 * delivery and order quantities are plain ints that default to zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// One product of a purchasing plan.
    /// </summary>
    [DataContract]
    public class PurchasingPlannerLineItemModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Number { get; set; }
        [DataMember]
        public string Product { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public string SupplierProductCode { get; set; }
        [DataMember]
        public string Package { get; set; }
        [DataMember]
        public int? Par { get; set; }
        [DataMember]
        public int? OrderingMultiple { get; set; }
        [DataMember]
        public int QtyOnHand { get; set; }
        /// <summary>
        /// QtyOnHand, UnitsOnHand and PackagesOnHand are each set on their own; nothing in this
        /// class derives one from another.
        /// </summary>
        [DataMember]
        public int UnitsOnHand { get; set; }
        [DataMember]
        public int PackagesOnHand { get; set; }
        [DataMember]
        public int PacksOnOpenPO { get; set; }
        [DataMember]
        public int PacksOnOpenSO { get; set; }
        [DataMember]
        public int? VendingWeeklyAverageSales { get; set; }
        [DataMember]
        public int? MarketWeeklyAverageSales { get; set; }
        [DataMember]
        public int? OcsWeeklyAverageSales { get; set; }
        [DataMember]
        public int? TotalAvgWeeklySales { get; set; }
        [DataMember]
        public int ExpectedVendingSales { get; set; }
        [DataMember]
        public int ExpectedMarketSales { get; set; }
        [DataMember]
        public int ExpectedOCSSales { get; set; }
        /// <summary>
        /// OCSFillRate is held as a string, unlike the numeric members around it.
        /// </summary>
        [DataMember]
        public string OCSFillRate { get; set; }
        [DataMember]
        public int? DaysOnHand { get; set; }
        [DataMember]
        public int? DaysOnHandAtDelivery { get; set; }
        [DataMember]
        public int UnitsAtDelivery { get; set; }
        [DataMember]
        public int PackagesAtDelivery { get; set; }
        /// <summary>
        /// RunOutDate and NextDeliveryDate are plain DateTime values, so an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime RunOutDate { get; set; }
        [DataMember]
        public DateTime NextDeliveryDate { get; set; }
        [DataMember]
        public int SafetyDays { get; set; }
        [DataMember]
        public int SafetyStock { get; set; }
        /// <summary>
        /// OrderQty and PackageOrderQty are both stored; neither is computed from the other here.
        /// </summary>
        [DataMember]
        public int OrderQty { get; set; }
        [DataMember]
        public int PackageOrderQty { get; set; }
    }
}
