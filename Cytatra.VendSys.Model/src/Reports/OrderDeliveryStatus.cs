using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// The orders of the order delivery status report, each with its product lines (the report's grid shows an
    /// order a row and its lines as the row's band).
    /// </summary>
    [DataContract]
    public class OrderDeliveryStatus
    {
        [DataMember]
        public List<OrderDeliveryStatusOrder> Orders { get; set; }
    }

    /// <summary>A sales order: its quantities ordered, sent to pick, picked, delivered and invoiced.</summary>
    [DataContract]
    public class OrderDeliveryStatusOrder
    {
        [DataMember]
        public int OrderId { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string Route { get; set; }

        [DataMember]
        public DateTime OrderDate { get; set; }

        [DataMember]
        public DateTime DeliveryDate { get; set; }

        [DataMember]
        public int? InvoiceId { get; set; }

        [DataMember]
        public int QtyOrdered { get; set; }

        [DataMember]
        public int SentToPick { get; set; }

        [DataMember]
        public int PickedQty { get; set; }

        [DataMember]
        public int DeliveryQty { get; set; }

        [DataMember]
        public int InvoicedQty { get; set; }

        [DataMember]
        public List<OrderDeliveryStatusLine> Lines { get; set; }
    }

    /// <summary>A product line of a sales order and its quantities.</summary>
    [DataContract]
    public class OrderDeliveryStatusLine
    {
        [DataMember]
        public string ProductNumber { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public int QtyOrdered { get; set; }

        [DataMember]
        public int SentToPick { get; set; }

        [DataMember]
        public int PickedQty { get; set; }

        [DataMember]
        public int DeliveryQty { get; set; }

        [DataMember]
        public int InvoicedQty { get; set; }
    }
}
