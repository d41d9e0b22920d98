/*
 * Sage connection settings as a data contract: three strings that stay null until set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Integration
{
    /// <summary>
    /// The Sage connection of the company.
    /// </summary>
    [DataContract]
    public class SageSetupModel
    {
        [DataMember]
        public string ApplicationId { get; set; }
        [DataMember]
        public string ServerName { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
    }
}
