using System.Drawing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Asks a user who still logs in with a user name for the e-mail address that becomes the
    /// login from now on; a verification code is sent to it next.
    /// </summary>
    public class LoginMigrationForm : RequiredTextForm
    {
        public LoginMigrationForm()
            : base("Log In With E-mail Address", new Size(384, 131), "Please enter your e-mail address",
                new UltraTextEditor { Name = "txtEmailAddress", Location = new Point(110, 60), Size = new Size(262, 21) },
                new UltraLabel { Name = "lblMessage", Text = "From now on you log in with your e-mail address. Enter it below and a verification code will be sent to it.", Location = new Point(12, 12), Size = new Size(360, 40) },
                new UltraLabel { Name = "lblEmailAddress", Text = "E-mail Address:", Location = new Point(12, 63), Size = new Size(95, 20) })
        {
        }

        public string EmailAddress => EnteredText;
    }
}
