namespace Cytatra.VendSys.Model.Responses
{
    /// <summary>
    /// Success only means a send was attempted, not that the email arrived.
    /// </summary>
    public class SendVerificationEmailResponse
    {
        // returns true if the process went well (we attempted to send a verification email)
        public bool Success { get; set; }

        // populated with error messaging if success field == false
        public string ErrorMessage { get; set; }
    }
}
