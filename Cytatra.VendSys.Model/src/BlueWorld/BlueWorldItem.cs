/*
 * Describes one product listed under an account, read by Newtonsoft using the snake_case key on
 * each property, with text fields for identity and packaging and integer fields for stocking and
 * ordering.
 */
using Newtonsoft.Json;

namespace Cytatra.VendSys.Model.BlueWorld
{
    public class BlueWorldItem
    {
        /// <summary>
        /// The "vpd_prod_no" key also appears on BlueWorldNewOrderItem.ProductNumber, so a value
        /// read here can be copied straight into an order line.
        /// </summary>
        [JsonProperty("vpd_prod_no")]
        public string DistributorProductNumber { get; set; }

        [JsonProperty("unit_of_measure")]
        public string UnitOfMeasure { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("upc")]
        public string Upc { get; set; }

        /// <summary>
        /// Pack and size are kept as strings, so any units or formatting from the source pass
        /// through unchanged.
        /// </summary>
        [JsonProperty("product_pack")]
        public string ProductPackage { get; set; }

        [JsonProperty("product_size")]
        public string ProductSize { get; set; }

        [JsonProperty("build_to")]
        public int BuildTo { get; set; }

        [JsonProperty("qty_per_pallet")]
        public int QtyPerPallet { get; set; }

        [JsonProperty("tier")]
        public int Tier { get; set; }

        [JsonProperty("high")]
        public int High { get; set; }

        [JsonProperty("sequence")]
        public int Sequence { get; set; }
    }
}
