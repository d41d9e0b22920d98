using System;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Errors the screens raise in place of a server error they recognise.
    /// </summary>
    public static class Exceptions
    {
        /// <summary>
        /// The server refused the new password under its password rules.
        /// </summary>
        public static Exception PasswordValidationError
        {
            get { return new ApplicationException("The password does not meet the password requirements. Please choose another password."); }
        }
    }
}
