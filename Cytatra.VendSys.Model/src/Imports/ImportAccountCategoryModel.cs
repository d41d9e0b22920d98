/*
 * Validates one imported account category row through IDataErrorInfo. The indexer checks only the
 * Description column via GetStringValidation, IsValid is true when that check returns null or
 * empty, and Error reports the Validated state rather than the column check.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Imports
{
    [DataContract]
    public class ImportAccountCategoryModel : BaseImportModel, IDataErrorInfo
    {
        #region "Getters / Setters"

        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Not a DataMember, so it is left out of data-contract serialization; Error returns it
        /// only while Validated is false.
        /// </summary>
        public string ValidateError { get; set; }

        #endregion

        #region "IDataErrorInfo"

        public bool IsValid
        {
            get
            {
                return (string.IsNullOrEmpty(this["Description"]));
            }
        }

        public string Error
        {
            get
            {
                if (Validated == false)
                {
                    if (this.ValidateError != null)
                    {
                        return this.ValidateError;
                    }

                    return "Not validated";
                }
                else
                {
                    return null;
                }
            }
        }

        public string this[string columnName]
        {
            get
            {
                if (columnName != null)
                {
                    if (columnName == "Description")
                    {
                        return this.GetStringValidation("Description", this.Description, true, 50);
                    }
                }

                return null;
            }
        }
        #endregion
    }
}
