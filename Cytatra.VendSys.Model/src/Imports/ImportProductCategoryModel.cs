/*
 * Imported product category row carrying only a serialized Description beyond its base members.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class ImportProductCategoryModel : BaseImportModel
    {
        [DataMember]
        public string Description { get; set; }
    }
}
