/*
 * Wraps commission line items in a data contract, so only DataMember properties are serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.API {

    [DataContract]
    public class CustomerCommissionReport {

        [DataMember]
        public List<CustomerCommissionReportLineItem> LineItems { get; set; }

    }
}
