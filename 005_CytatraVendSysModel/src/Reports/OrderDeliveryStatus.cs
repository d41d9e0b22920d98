using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// The order lines of the order delivery status report.
    /// </summary>
    [DataContract]
    public class OrderDeliveryStatus
    {
        [DataMember]
        public List<OrderStatusLineItem> Orders { get; set; }
    }
}
