using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    [DataContract]
    public class RoutePickSheetsLineItem
    {
    }
}
