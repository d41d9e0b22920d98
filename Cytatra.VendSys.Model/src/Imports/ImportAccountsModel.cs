/*
 * Groups imported accounts with the category and tax code rows imported alongside them; each list
 * stays null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class ImportAccountsModel
    {
        [DataMember]
        public List<ImportAccountModel> Accounts { get; set; }

        [DataMember]
        public List<ImportAccountCategoryModel> Categories { get; set; }

        [DataMember]
        public List<ImportTaxCodeModel> TaxCodes { get; set; }
    }
}
