/*
 * A tax code import row that validates itself through IDataErrorInfo. The indexer checks Code,
 * Description and Region through the inherited GetStringValidation, passing true and a limit of 10
 * or 50. IsValid joins the three messages and is true only when they are all empty. Error reports
 * overall state from the inherited Validated flag, not from the indexer.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class ImportTaxCodeModel : BaseImportModel, IDataErrorInfo
    {
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Region { get; set; }
        /// <summary>
        /// Has no DataMember attribute, so DataContract serialization leaves it out. Error shows it
        /// when set.
        /// </summary>
        public string ValidateError { get; set; }

        public bool IsValid
        {
            get
            {
                var sb = new StringBuilder();
                sb.Append(this["Code"]);
                sb.Append(this["Description"]);
                sb.Append(this["Region"]);
                // Null messages append nothing, so three null messages give empty text and IsValid
                // is true.
                return string.IsNullOrEmpty(sb.ToString());
            }
        }

        public string Error
        {
            get
            {
                // Before validation, Error returns ValidateError, or "Not validated" if that is
                // null. After validation it returns null whatever the field messages are.
                if (!this.Validated)
                {
                    return this.ValidateError == null ? "Not validated" : this.ValidateError;
                }
                else return null;
            }
        }

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Code":
                        return GetStringValidation("Code", this.Code, true, 10);
                    case "Description":
                        return GetStringValidation("Description", this.Description, true, 50);
                    case "Region":
                        return GetStringValidation("Region", this.Region, true, 50);
                }
                // Column names without a rule return null, which IDataErrorInfo consumers read as
                // no error.
                return null;
            }
        }
    }
}
