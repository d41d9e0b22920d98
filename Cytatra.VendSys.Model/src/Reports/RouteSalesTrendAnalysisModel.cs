using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// The route sales trend analysis report.
    /// </summary>
    [DataContract]
    public class RouteSalesTrendAnalysisModel
    {
        [DataMember]
        public List<RouteSalesTrendAnalysisLineItem> LineItems { get; set; }
    }
}
