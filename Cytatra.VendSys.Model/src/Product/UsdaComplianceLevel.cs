using System;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product {

  [Serializable]
  [DataContract]
  public class UsdaComplianceLevel {

    [DataMember]
    public int Id { get; set; }
    [DataMember]
    public string Description { get; set; }
    [DataMember]
    public bool IsCompliant { get; set; }
  }
}
