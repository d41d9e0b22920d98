/*
 * Gathers the facts and addresses for a service-call notification e-mail, and renders the call's
 * status as an HTML body through HtmlMessage. The e-mail, CC, sender, sales-rep and supervisor
 * fields, and the flags that choose whom to notify, are only carried here; HtmlMessage reads the
 * call fields alone.
 */
using System.Linq;
using System.Net;
using System.Text;

namespace Cytatra.VendSys.Model.ServiceCall
{
    public class ServiceCallNotifyModel
    {
        public int Id { get; set; }
        public string CompanyName { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string AssetNumber { get; set; }
        public string CallReason { get; set; }
        public string Status { get; set; }
        public string Complaint { get; set; }
        public string Cause { get; set; }
        public string Correction { get; set; }
        public string UserAssignedTo { get; set; }
        public string Warehouse { get; set; }
        public string Message { get; set; }
        public string EmailAddress { get; set; }
        public string ContactEmailAddress { get; set; }
        public bool EmailAccountContactUpdates { get; set; }
        public string ServiceCallCcEmail { get; set; }
        public string SenderEmail { get; set; }
        public bool EmailServiceCallsToSalesRep { get; set; }
        public string SalesRepEmail { get; set; }
        public string SupervisorEmail { get; set; }
        public string HtmlSubject { get; set; }

        /// <summary>
        /// Rebuilt on every read from the current field values; only the call reason, cause and
        /// correction are HTML-encoded.
        /// </summary>
        public string HtmlMessage
        {
            get
            {
                var sb = new StringBuilder();
                // AppendFormat writes a null Status as empty text, so the first line still
                // appears.
                sb.AppendFormat("Service call {0} current status {1}<br/>", Id, Status);
                // Adds a blank line break after the heading.
                sb.AppendFormat("<br/>");
                // Only null skips this line; an empty string still prints the sentence with no
                // name.
                if (UserAssignedTo != null) sb.AppendFormat("Call is currently assigned to {0}<br/>", UserAssignedTo);
                sb.AppendFormat("Reported reason was {0}<br/>", WebUtility.HtmlEncode(CallReason));
                // The account branch and the warehouse branch are exclusive. Location is shown
                // only with an account, and a null Warehouse still prints "Warehouse: <br/>".
                if (AccountName != null)
                {
                    sb.AppendFormat("Account: {0}<br/>", AccountName);
                    if (Location != null) sb.AppendFormat("Location: {0}<br/>", Location);
                }
                else sb.Append("Warehouse: " + Warehouse + "<br/>");
                if (AssetNumber != null) sb.AppendFormat("Machine #: {0}<br/>", AssetNumber);
                // Unlike the checks above, these skip both null and empty strings.
                if (!string.IsNullOrEmpty(Cause)) sb.AppendFormat("Cause identified as {0}<br/>", WebUtility.HtmlEncode(Cause));
                if (!string.IsNullOrEmpty(Correction)) sb.AppendFormat("Correction {0} applied<br/>", WebUtility.HtmlEncode(Correction));
                return sb.ToString();
            }
        }
    }
}
