/*
 * Holds one account record read from JSON through Newtonsoft key mappings. It pairs a distributor
 * account and its description with a ship-to location and contact details, and nests the items
 * stocked under that account. Keys missing from the JSON leave their properties at default values.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cytatra.VendSys.Model.BlueWorld
{
    public class BlueWorldAccount
    {
        [JsonProperty("account_id")]
        public int AccountId { get; set; }

        [JsonProperty("distributor_account_no")]
        public string DistributorAccountNumber { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("distributor_id")]
        public int DistributorId { get; set; }

        [JsonProperty("distributor_name")]
        public string DistributorName { get; set; }

        [JsonProperty("ship_id")]
        public int ShipId { get; set; }

        [JsonProperty("ship_address")]
        public string ShipAddress { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("zip")]
        public string Zip { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("fax")]
        public string Fax { get; set; }

        [JsonProperty("ship_contact")]
        public string Ship_contact { get; set; }

        /// <summary>
        /// This is null when the JSON omits the "items" key, and an empty list when the key holds
        /// an empty array.
        /// </summary>
        [JsonProperty("items")]
        public List<BlueWorldItem> Items { get; set; }
    }
}
