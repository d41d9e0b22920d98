using System.Data;

namespace Cytatra.VendSys.Model.Responses
{
    /// <summary>
    /// Result of a login attempt. LoginDataSet only matters when Success is true, and
    /// NeedEmailAddress asks the caller for an email address.
    /// </summary>
    public class DoLoginResponse
    {
        // returns true if login was successful
        public bool Success { get; set; }

        // populated with error messaging if success field == false
        public string ErrorMessage { get; set; }

        // if login returns null (and no exception thrown), email to use when requesting a verification code/requesting a new verification code.
        public bool NeedEmailAddress { get; set; }

        // if login successful, this will contain the resulting dataset
        public DataSet LoginDataSet { get; set; }
    }
}
