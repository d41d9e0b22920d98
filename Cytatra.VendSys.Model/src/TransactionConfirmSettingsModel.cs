using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// How a transaction of one transfer type is confirmed.
    /// </summary>
    [DataContract]
    public class TransactionConfirmSettingsModel
    {
        [DataMember]
        public bool UsesMasterInvoice { get; set; }
    }
}
