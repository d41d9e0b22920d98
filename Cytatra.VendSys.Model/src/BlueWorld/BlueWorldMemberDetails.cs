/*
 * Models a member lookup reply: a success flag and operator code, plus the users and accounts
 * returned or a list of error strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cytatra.VendSys.Model.BlueWorld
{
    public class BlueWorldMemberDetails
    {
        [JsonProperty("success")]
        public bool Success { get; set; }

        [JsonProperty("oper_code")]
        public string OperatorCode { get; set; }

        [JsonProperty("users")]
        public List<BlueWorldUser> Users { get; set; }

        [JsonProperty("accounts")]
        public List<BlueWorldAccount> Accounts { get; set; }

        /// <summary>
        /// Like the other lists here, this stays null when the reply omits the key.
        /// </summary>
        [JsonProperty("errors")]
        public List<string> Errors { get; set; }
    }
}
