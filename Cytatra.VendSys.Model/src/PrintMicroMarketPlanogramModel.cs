using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// A lane of a micro market planogram as printed, read from the asset's machine lane rows (NewProduct is a pending replacement of Product).
    /// </summary>
    [DataContract]
    public class PrintMicroMarketPlanogramModel
    {
        [DataMember]
        public string Product { get; set; }
        [DataMember]
        public string NewProduct { get; set; }
    }
}
