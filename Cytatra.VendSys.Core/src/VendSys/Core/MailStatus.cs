namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Enumeration used to return the status of computing the data/time to send electronic mail.
    /// </summary>
    public enum MailStatus
    {
        /// <summary>
        /// Success.
        /// </summary>
        Success, 

        /// <summary>
        /// Failure. A specified time range for electronic MAIL does not exist.
        /// </summary>
        Failed
    }
}
