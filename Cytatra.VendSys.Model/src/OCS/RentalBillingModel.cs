/*
 * One asset rental line for billing, carried as a data contract: the account, location and asset
 * it belongs to, its rate and term, and the billing window, periods and amount for it. LocationId,
 * Installed, BillingStartDate, Rate, WarehouseId, RouteId, InvTransferId and LastBillingId are
 * nullable and may be absent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.OCS
{
    /// <summary>
    /// An asset rental due for billing.
    /// </summary>
    [DataContract]
    public class RentalBillingModel
    {
        [DataMember]
        public int AccountId { get; set; }
        [DataMember]
        public string AccountNumber { get; set; }
        [DataMember]
        public string AccountName { get; set; }
        [DataMember]
        public int? LocationId { get; set; }
        [DataMember]
        public string Location { get; set; }
        [DataMember]
        public string Placement { get; set; }
        [DataMember]
        public int AssetId { get; set; }
        [DataMember]
        public string AssetNumber { get; set; }
        [DataMember]
        public string ModelCategory { get; set; }
        [DataMember]
        public DateTime? Installed { get; set; }
        [DataMember]
        public DateTime? BillingStartDate { get; set; }
        [DataMember]
        public decimal? Rate { get; set; }
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public int? WarehouseId { get; set; }
        [DataMember]
        public int? RouteId { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Term { get; set; }
        /// <summary>
        /// BillingFrom and BillingTo are plain DateTime values, so an unset window reads as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime BillingFrom { get; set; }
        [DataMember]
        public DateTime BillingTo { get; set; }
        /// <summary>
        /// BillingPeriods is a decimal, so a part of a period can be carried as a fraction.
        /// </summary>
        [DataMember]
        public decimal BillingPeriods { get; set; }
        [DataMember]
        public decimal RentalAmount { get; set; }
        /// <summary>
        /// Bill defaults to false.
        /// </summary>
        [DataMember]
        public bool Bill { get; set; }
        /// <summary>
        /// A rental with no transfer or earlier billing carries null in these two ids.
        /// </summary>
        [DataMember]
        public int? InvTransferId { get; set; }
        [DataMember]
        public int? LastBillingId { get; set; }
        [DataMember]
        public string GroupBySource { get; set; }
    }
}
