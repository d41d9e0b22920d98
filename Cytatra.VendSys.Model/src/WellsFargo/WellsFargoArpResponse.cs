using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.WellsFargo
{
    /// <summary>
    /// The answer to an ARP (positive pay) upload.
    /// </summary>
    [DataContract]
    public class WellsFargoArpResponse
    {
        [DataMember]
        public bool Success { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
        [DataMember]
        public string ArpFile { get; set; }
    }
}
