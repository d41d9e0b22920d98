/*
 * A data-contract row for importing a product group, on top of BaseImportModel. Every field,
 * including cost, default price and shelf life, is a string, so the consumer must do any parsing.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class ImportProductGroupModel : BaseImportModel
    {
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public string Class { get; set; }
        [DataMember]
        public string Cost { get; set; }
        [DataMember]
        public string DefaultPrice { get; set; }
        [DataMember]
        public string ShelfLife { get; set; }
    }
}
