using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.MachineLanePosition
{
    /// <summary>
    /// A row (shelf) of a machine layout.
    /// </summary>
    [DataContract]
    public class ProductPositionRow
    {
        [DataMember]
        public List<ProductPositionCol> Columns { get; set; }

        public ProductPositionRow()
        {
            Columns = new List<ProductPositionCol>();
        }
    }
}
