/*
 * One sales report row for an account, location, machine type, date and product, with units sold,
 * gross sales, tax, deposit, net sales and the cash and card split, all serialized as data
 * members.
 */
using System;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.API {

    [DataContract]
    public class CustomerSalesReportLineItem {

        [DataMember]
        public string Account { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string MachineType { get; set; }

        /// <summary>
        /// The date is a non-nullable value, so an unset row carries DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public int UnitsSold { get; set; }

        [DataMember]
        public decimal GrossSales { get; set; }

        [DataMember]
        public decimal Tax { get; set; }

        [DataMember]
        public decimal Deposit { get; set; }

        [DataMember]
        public decimal NetSales { get; set; }

        [DataMember]
        public decimal CashSales { get; set; }

        [DataMember]
        public decimal CardSales { get; set; }

    }
}
