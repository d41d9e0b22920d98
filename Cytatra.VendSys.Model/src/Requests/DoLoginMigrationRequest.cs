namespace Cytatra.VendSys.Model.Requests
{
    /// <summary>
    /// Identifies the user for login migration; the lookup falls back from UserId to Username to
    /// EmailAddress as described on each property.
    /// </summary>
    public class DoLoginMigrationRequest
    {
        /// <summary>
        /// Gets or sets the UserId of the user to do login migration on,
        /// if not populated the service will then default to the contents of the Username column
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets the Username of the user to do login migration on,
        /// if not populated the service will then default to the contents of the EmailAddress column
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the EmailAddress of the user to do login migration on,
        /// this is the final fallback if everything else is empty
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets the (plain text) password
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets optional verification token that the client can use to ensure
        /// this request was not made by malicious software.
        /// </summary>
        public string VerificationToken { get; set; }
    }
}
