using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace Cytatra.VendSys.Model.Imports
{
    /// <summary>
    /// Base of the imported rows: the row's id, its soft-delete and validated flags, and the
    /// column checks the rows' IDataErrorInfo indexers use. A check returns null when the value
    /// passes, else the message shown for the column.
    /// </summary>
    [DataContract]
    public class BaseImportModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public bool Deleted { get; set; }
        public bool Validated { get; set; }

        /// <summary>
        /// Yes/No, Y/N, True/False and 1/0, in any case and with spaces around; anything else
        /// (an empty value too) is false.
        /// </summary>
        protected bool ParseBoolean(string value)
        {
            switch ((value ?? string.Empty).Trim().ToUpperInvariant())
            {
                case "YES":
                case "Y":
                case "TRUE":
                case "1":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The value must be empty or one of the values ParseBoolean reads.
        /// </summary>
        protected string GetBooleanValidation(string name, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            switch (value.Trim().ToUpperInvariant())
            {
                case "YES":
                case "Y":
                case "TRUE":
                case "1":
                case "NO":
                case "N":
                case "FALSE":
                case "0":
                    return null;
                default:
                    return string.Format("{0} must be Yes or No. ", name);
            }
        }

        /// <summary>
        /// A required value must not be blank; a value longer than maxLength fails; a non-blank
        /// value must match pattern when one is given.
        /// </summary>
        protected string GetStringValidation(string name, string value, bool required, int maxLength, string pattern = null)
        {
            if (string.IsNullOrWhiteSpace(value))
                return required ? string.Format("{0} is required. ", name) : null;

            if (value.Length > maxLength)
                return string.Format("{0} must be {1} characters or less. ", name, maxLength);

            if (pattern != null && !Regex.IsMatch(value, pattern))
                return string.Format("{0} is not in a valid format. ", name);

            return null;
        }
    }
}
