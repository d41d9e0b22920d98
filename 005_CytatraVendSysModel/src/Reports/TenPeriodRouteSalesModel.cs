using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// The ten period route sales report.
    /// </summary>
    [DataContract]
    public class TenPeriodRouteSalesModel
    {
        [DataMember]
        public List<TenPeriodRouteSalesLineItemModel> LineItems { get; set; }

        /// <summary>
        /// A route's sales over the ten periods.
        /// </summary>
        [DataContract]
        public class TenPeriodRouteSalesLineItemModel
        {
        }
    }
}
