/*
 * Composes support emails from resource templates. Placeholders such as {COMPANY}, {USER} and
 * {STEP} are replaced with values from the current Security context. The HTML body is then sent to
 * the support address through Email.SendMail and its shared instance. The sender is the signed-in
 * user's address when set, and a fixed no-reply address otherwise.
 */
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using System;
using System.Linq;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Extensions;
using Properties = Cytatra.VendSys.Core.Properties;

namespace Cytatra.QuameZo.Core
{
    public static class EmailManager
    {
        public static string Sender
        {
            get
            {
                string sender = "noreply@mail.example";
                // Security.User must be set. Only a null or empty address falls back to the
                // default sender.
                if (!string.IsNullOrEmpty(Security.User.EmailAddress))
                {
                    sender = Security.User.EmailAddress;
                }
                return sender;
            }
        }

        public static void SendSetupNeedHelpEmail(string stepName)
        {
            string body = Properties.Resources.Email_SetupHelp.Replace("{COMPANY}", Security.CompanyName);
            // Replace substitutes every occurrence, and a null value removes the placeholder.
            body = body.Replace("{USER}", Security.User.Username);
            body = body.Replace("{STEP}", stepName);
            Email.SendMail(Sender, "support@mail.example", "", "Customer requested help with setup", body, null, true);
        }

        public static void SendFeedbackEmail(FeedbackType feedbackType, string emailAddress, string phoneNumber, string details)
        {
            string body = Properties.Resources.Email_Feedback.Replace("{COMPANY}", Security.CompanyName);
            body = body.Replace("{EMAIL}", emailAddress);
            body = body.Replace("{USER}", Security.User.Username);
            body = body.Replace("{PHONE}", phoneNumber);
            body = body.Replace("{TYPE}", GetFeedbackTypeString(feedbackType));
            // Details are HTML-escaped before going into the HTML body, so typed markup shows as
            // text.
            body = body.Replace("{DETAILS}", details.EscapeHtml());

            Email.SendMail(Sender, "support@mail.example", "", string.Format("Customer feedback from {0} {1} at {2}", Security.User.FirstName, Security.User.LastName, Security.CompanyName), body, null, true);
        }

        private static string GetFeedbackTypeString(FeedbackType feedbackType)
        {
            // Maps each FeedbackType to display text. Any unlisted value yields "Unknown feedback
            // type".
            switch (feedbackType)
            {
                case FeedbackType.General:
                    return "General";
                case FeedbackType.BugReport:
                    return "Bug report";
                case FeedbackType.Question:
                    return "Question";
                case FeedbackType.Suggestion:
                    return "Suggestion";
                default:
                    return "Unknown feedback type";
            }
        }
    }
}
