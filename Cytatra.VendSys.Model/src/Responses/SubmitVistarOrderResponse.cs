namespace Cytatra.VendSys.Model.Responses
{
    /// <summary>
    /// Contains response from the submit vistar order service method
    /// </summary>
    public class SubmitVistarOrderResponse
    {
        /// <summary>
        /// Get or set whether the operation succeeded
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// Get or set the error that resulted from the operation if there was one
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
