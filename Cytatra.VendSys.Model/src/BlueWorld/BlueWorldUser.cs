/*
 * One user from the member reply, with numeric id, login, real name and email.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cytatra.VendSys.Model.BlueWorld
{
    public class BlueWorldUser
    {
        [JsonProperty("user_id")]
        public int UserId { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }

        [JsonProperty("user_realname")]
        public string UserRealname { get; set; }

        [JsonProperty("user_email")]
        public string UserEmail { get; set; }

        /// <summary>
        /// This is read as a JSON array of strings, so it can hold several addresses.
        /// </summary>
        [JsonProperty("order_email")]
        public List<string> OrderEmail { get; set; }
    }
}
