/*
 * A product at one position of a machine layout, carried as a data contract in
 * ProductPositionCol.Products. Par, Quantity and Width are plain ints that default to zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.MachineLanePosition
{
    /// <summary>
    /// A product shown at a position of a machine's layout.
    /// </summary>
    [DataContract]
    public class ProductPositionProduct
    {
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public string ProductDescription { get; set; }
        [DataMember]
        public decimal Price { get; set; }
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public string Group { get; set; }
        [DataMember]
        public int Par { get; set; }
        [DataMember]
        public int Quantity { get; set; }
        [DataMember]
        public int Width { get; set; }
    }
}
