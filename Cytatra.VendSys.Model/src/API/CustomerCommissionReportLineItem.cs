/*
 * One commission report row naming an account, location and machine type, with units sold, sales
 * and commission, each a serialized data member.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.API {

    [DataContract]
    public class CustomerCommissionReportLineItem {

        [DataMember]
        public string Account { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string MachineType { get; set; }

        [DataMember]
        public int UnitsSold { get; set; }

        [DataMember]
        public decimal Sales { get; set; }

        [DataMember]
        public decimal Commission { get; set; }
    }
}
