using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the route pick sheets report. No caller reads its fields by name.
    /// </summary>
    [DataContract]
    public class RoutePickSheetsLineItem
    {
    }
}
