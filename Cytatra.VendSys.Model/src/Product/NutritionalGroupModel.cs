/*
 * Lookup record marked for both binary and data-contract serialization; its Color is a
 * System.Drawing.Color struct, so it is Color.Empty until set.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product {

  [Serializable]
  [DataContract]
  public class NutritionalGroupModel {

    [DataMember]
    public int Id { get; set; }
    [DataMember]
    public string Description { get; set; }
    [DataMember]
    public Color Color { get; set; }
    [DataMember]
    public bool Active { get; set; }

  }
}
