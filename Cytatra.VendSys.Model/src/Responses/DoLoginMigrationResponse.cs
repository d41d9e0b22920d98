namespace Cytatra.VendSys.Model.Responses
{
    public class DoLoginMigrationResponse
    {
        // returns true if all tasks succesful
        public bool Success { get; set; }

        /// <summary>
        /// Holds the failure text when Success is false.
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
