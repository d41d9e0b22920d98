using System;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the route pick sheets report: a product to pick for a stop of the route on the delivery date, from an invoice,
    /// an open order or a vending restock.
    /// </summary>
    [DataContract]
    public class RoutePickSheetsLineItem
    {
        [DataMember]
        public string Route { get; set; }

        [DataMember]
        public DateTime DeliveryDate { get; set; }

        [DataMember]
        public string OrderType { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string ProductNumber { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int Qty { get; set; }
    }
}
