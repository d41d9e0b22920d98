/*
 * Holds one delivery instruction for an account, optionally tied to a delivery type, a location
 * and an expiry date.
 */
using System;

namespace Cytatra.VendSys.Model.API {

    public class AccountDeliveryInstruction {

        public int Id { get; set; }
        public int AccountId { get; set; }
        public int? DeliveryTypeId { get; set; }
        public string Instructions { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int? LocationId { get; set; }

    }
}
