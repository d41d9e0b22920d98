using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Inventory
{
    /// <summary>
    /// A user who may be chosen as a supplier warehouse's purchasing manager.
    /// </summary>
    [DataContract]
    public class PurchasingManagerModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}
