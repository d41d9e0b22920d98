/*
 * Describes one order line sent as JSON. Its keys match those of BlueWorldItem, plus "qty", so
 * catalogue values can be copied across.
 */
using Newtonsoft.Json;

namespace Cytatra.VendSys.Model.BlueWorld
{
    public class BlueWorldNewOrderItem
    {
        [JsonProperty("vpd_prod_no")]
        public string ProductNumber { get; set; }

        [JsonProperty("unit_of_measure")]
        public string UnitOfMeasure { get; set; }

        /// <summary>
        /// Newtonsoft writes this as a JSON integer, and a zero is still written.
        /// </summary>
        [JsonProperty("qty")]
        public int Qty { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("upc")]
        public string Upc { get; set; }

        [JsonProperty("product_pack")]
        public string ProductPack { get; set; }

        [JsonProperty("product_size")]
        public string ProductSize { get; set; }
    }
}
