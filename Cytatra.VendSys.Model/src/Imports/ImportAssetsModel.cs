/*
 * Bundles imported asset owners and assets into one data contract; each list stays null until
 * assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class ImportAssetsModel
    {
        [DataMember]
        public List<ImportAssetOwnerModel> Owners { get; set; }

        [DataMember]
        public List<ImportAssetModel> Assets { get; set; }
    }
}
