/*
 * Payload for placing an order: it names the operator, user, ship-to and distributor account, then
 * lists the order lines as BlueWorldNewOrderItem entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cytatra.VendSys.Model.BlueWorld
{
    public class BlueWorldNewOrderRequest
    {
        [JsonProperty("oper_code")]
        public string OperatorCode { get; set; }

        [JsonProperty("user_id")]
        public int UserId { get; set; }

        [JsonProperty("ship_id")]
        public int ShipId { get; set; }

        [JsonProperty("distributor_id")]
        public int DistributorId { get; set; }

        [JsonProperty("distributor_account_no")]
        public string DistributorAccountNo { get; set; }

        [JsonProperty("ship_date")]
        public int ShipDate { get; set; }

        [JsonProperty("postback_url")]
        public string PostBackUrl { get; set; }

        /// <summary>
        /// No null handling is set on the attribute, so a null list is written as JSON null rather
        /// than left out.
        /// </summary>
        [JsonProperty("items")]
        public List<BlueWorldNewOrderItem> Items { get; set; }
    }
}
