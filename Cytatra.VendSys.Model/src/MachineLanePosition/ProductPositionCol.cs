using System.ComponentModel;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.MachineLanePosition
{
    /// <summary>
    /// A column (position) of a machine layout row and the products in it.
    /// </summary>
    [DataContract]
    public class ProductPositionCol
    {
        [DataMember]
        public BindingList<ProductPositionProduct> Products { get; set; }

        public ProductPositionCol()
        {
            Products = new BindingList<ProductPositionProduct>();
        }
    }
}
