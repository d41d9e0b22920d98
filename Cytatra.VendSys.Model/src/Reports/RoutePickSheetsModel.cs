using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// The route pick sheets report.
    /// </summary>
    [DataContract]
    public class RoutePickSheetsModel
    {
        [DataMember]
        public List<RoutePickSheetsLineItem> LineItems { get; set; }
    }
}
