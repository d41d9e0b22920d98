using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the route sales with meter variance report. No caller reads its fields by name.
    /// </summary>
    [DataContract]
    public class RouteSalesWithMeterVarianceModel
    {
    }
}
