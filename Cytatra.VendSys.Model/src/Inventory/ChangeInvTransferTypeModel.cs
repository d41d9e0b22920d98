using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Inventory
{
    /// <summary>
    /// Changes the transfer type of a transaction.
    /// </summary>
    [DataContract]
    public class ChangeInvTransferTypeModel
    {
        [DataMember]
        public int InvTransferId { get; set; }
        [DataMember]
        public int TransferTypeId { get; set; }
    }
}
