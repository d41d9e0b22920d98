/*
 * Bundles the three import lists (categories, groups and products) into one data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class ImportProductsModel
    {
        [DataMember]
        public List<ImportProductCategoryModel> Categories { get; set; }

        [DataMember]
        public List<ImportProductGroupModel> Groups { get; set; }

        [DataMember]
        public List<ImportProductModel> Products { get; set; }
    }
}
