using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the warehouse variance report. No caller reads its fields by name.
    /// </summary>
    [DataContract]
    public class WarehouseVarianceModel
    {
    }
}
