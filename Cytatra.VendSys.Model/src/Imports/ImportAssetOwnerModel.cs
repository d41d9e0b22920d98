/*
 * Imported asset owner row carrying only a serialized Description beyond its base members.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class ImportAssetOwnerModel : BaseImportModel
    {
        [DataMember]
        public string Description { get; set; }
    }
}
