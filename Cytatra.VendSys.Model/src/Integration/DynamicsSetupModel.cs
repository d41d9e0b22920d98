using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Integration
{
    /// <summary>
    /// The Dynamics GP connection of the company.
    /// </summary>
    [DataContract]
    public class DynamicsSetupModel
    {
        [DataMember]
        public string eConnectConnectionString { get; set; }
    }
}
