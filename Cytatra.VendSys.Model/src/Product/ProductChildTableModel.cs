/*
 * Bundles the product group, container and unit-of-measure lists into one data-contract object;
 * each list stays null until a caller assigns it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product {

  [DataContract]
  public class ProductChildTableModel {
    [DataMember]
    public IList<ProductGroupModel> ProductGroups { get; set; }

    [DataMember]
    public IList<ContainerModel> Containers { get; set; }

    [DataMember]
    public IList<UnitOfMeasureModel> UnitsOfMeasure { get; set; }
  }
}
