/*
 * Reply to an order submission, with a success flag, a processed count, the new order id and a
 * list of error wrappers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cytatra.VendSys.Model.BlueWorld
{
    public class BlueWorldNewOrderResponse
    {
        [JsonProperty("success")]
        public bool Success { get; set; }

        [JsonProperty("total_processed")]
        public int TotalProcessed { get; set; }

        [JsonProperty("order_id")]
        public int OrderId { get; set; }

        [JsonProperty("errors")]
        public List<ErrorWrapper> Errors { get; set; }
    }

    /// <summary>
    /// Each wrapper reads its "items" object as a map of string keys to string values.
    /// </summary>
    public class ErrorWrapper
    {
        [JsonProperty("items")]
        public Dictionary<string, string> Items { get; set; }
    }
}
