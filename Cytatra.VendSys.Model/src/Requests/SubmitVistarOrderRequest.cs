namespace Cytatra.VendSys.Model.Requests
{
    /// <summary>
    /// Contains request to submit a vistar order
    /// </summary>
    public class SubmitVistarOrderRequest
    {
        /// <summary>
        /// Get or set the id of the warehouse transfer to submit
        /// </summary>
        public int InvTransferId { get; set; }
    }
}
