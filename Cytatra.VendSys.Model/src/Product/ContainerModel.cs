/*
 * Data-contract lookup record with an Id, Description and Active flag, all three marked for
 * serialization.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product {

  [DataContract]
  public class ContainerModel {

    [DataMember]
    public int Id { get; set; }

    [DataMember]
    public string Description { get; set; }

    [DataMember]
    public bool Active { get; set; }

  }

}
