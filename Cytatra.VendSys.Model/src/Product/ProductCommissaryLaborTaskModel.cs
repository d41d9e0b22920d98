/*
 * Data-contract record for one labor task line, holding a nullable LaborTaskId, rate, time and
 * cost.
 */
using System;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product {

  [DataContract]
  public class ProductCommissaryLaborTaskModel {

    [DataMember]
    public Nullable<int> LaborTaskId { get; set; }

    [DataMember]
    public bool IsVariable { get; set; }

    [DataMember]
    public decimal HourlyRate { get; set; }

    /// <summary>
    /// A short, so it ranges from -32768 to 32767 and holds whole units only.
    /// </summary>
    [DataMember]
    public short TimeRequired { get; set; }

    [DataMember]
    public bool Active { get; set; }

    /// <summary>
    /// Set by the caller; nothing here derives it from HourlyRate and TimeRequired.
    /// </summary>
    [DataMember]
    public decimal Cost { get; set; }
  }
}
