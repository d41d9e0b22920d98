/*
 * Data-contract record tying a barcode string to a product, with a nullable ProductPackageId and
 * an IsDeleted flag.
 */
using System;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product {

  [DataContract]
  public class ProductBarcodeModel {
    [DataMember]
    public int ProductId { get; set; }

    [DataMember]
    public Nullable<int> ProductPackageId { get; set; }

    [DataMember]
    public string Barcode { get; set; }

    [DataMember]
    public bool IsDeleted { get; set; }
  }
}
