using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the route balance summary report. No caller reads its fields by name.
    /// </summary>
    [DataContract]
    public class RouteBalanceSummaryModel
    {
    }
}
