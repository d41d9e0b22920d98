using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// An OCS account that placed no order in the report period, with its last invoice date and delivery schedule.
    /// </summary>
    [DataContract]
    public class OrdersNotPlacedModel
    {
        [DataMember]
        public int AccountId { get; set; }
        [DataMember]
        public string AccountName { get; set; }
        [DataMember]
        public string Address1 { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        [DataMember]
        public DateTime? LastInvoiceDate { get; set; }
        [DataMember]
        public string OCSDeliverySchedule { get; set; }
    }
}
