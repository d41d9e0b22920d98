/*
 * Data-contract record for one ingredient line, holding quantities, costs and a nullable
 * IngredientProductId.
 */
using System;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product {

  [DataContract]
  public class ProductCommissaryIngredientModel {

    [DataMember]
    public Nullable<int> IngredientProductId { get; set; }

    [DataMember]
    public int CommissaryUnitId { get; set; }

    [DataMember]
    public string Unit { get; set; }

    [DataMember]
    public decimal QtyRequired { get; set; }

    /// <summary>
    /// Stored as a byte, so it holds whole values from 0 to 255 and can be neither negative nor
    /// fractional.
    /// </summary>
    [DataMember]
    public byte WastePercent { get; set; }

    [DataMember]
    public decimal UnitCost { get; set; }

    /// <summary>
    /// Set by the caller; nothing here derives Cost from QtyRequired, WastePercent or UnitCost.
    /// </summary>
    [DataMember]
    public decimal Cost { get; set; }

    [DataMember]
    public bool Active { get; set; }
  }
}
