/*
 * A data-contract row for importing one product, on top of BaseImportModel. Every value is held as
 * a string, including the autogenerate flag, default price and cost, and the group is named by
 * text rather than by id.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class ImportProductModel : BaseImportModel
    {
        /// <summary>
        /// Held as text, so the consumer decides which values count as true or false.
        /// </summary>
        [DataMember]
        public string AutogenerateNumber { get; set; }
        [DataMember]
        public string Number { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string ProductGroup { get; set; }
        [DataMember]
        public string Container { get; set; }
        [DataMember]
        public string UnitOfMeasure { get; set; }
        [DataMember]
        public string Size { get; set; }
        [DataMember]
        public string DefaultPrice { get; set; }
        [DataMember]
        public string Cost { get; set; }
        [DataMember]
        public string Barcode { get; set; }
    }

}
