using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// The logged-in user's details that report screens need.
    /// </summary>
    public static class UserHelper
    {
        /// <summary>
        /// True when the logged-in user has an e-mail address to send from. A user without one is
        /// asked for it; an address entered is saved for the user and kept for the session.
        /// </summary>
        public static bool GetEmailAddress(IWin32Window owner)
        {
            if (!string.IsNullOrEmpty(Security.User.EmailAddress))
            {
                return true;
            }

            using (var dialog = new TextInputDialog(Strings.EmailReport, Strings.EnterEmailAddress, 255))
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK || string.IsNullOrEmpty(dialog.InputText))
                {
                    return false;
                }

                ClientProxy.Instance.SaveUserEmail(Security.User.Id, dialog.InputText);
                Security.User.EmailAddress = dialog.InputText;
                return true;
            }
        }
    }
}
