/*
 * Reads the launch arguments as key=value pairs and starts the main form with the resulting logon
 * details.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Start of QuameZo.exe. The launcher (and MainForm's own restart) pass the logon details as
    /// username="..." password="..." trusted="..." company="...", the password Base64-encoded.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string username = null, password = null, company = null;
            bool trustedConnection = false;
            foreach (var arg in args)
            {
                // Only the first '=' separates key from value, so Base64 padding such as
                // "cGFzcw==" stays in the value; arguments without '=' are skipped.
                int split = arg.IndexOf('=');
                if (split < 0)
                    continue;
                string value = arg.Substring(split + 1).Trim('"');
                // Keys match in any case, unknown keys are ignored, and a repeated key overwrites
                // the earlier one.
                switch (arg.Substring(0, split).ToLowerInvariant())
                {
                    case "username": username = value; break;
                    case "password": password = Encoding.ASCII.GetString(Convert.FromBase64String(value)); break;
                    // Text that doesn't parse as a boolean leaves trustedConnection false.
                    case "trusted": bool.TryParse(value, out trustedConnection); break;
                    case "company": company = value; break;
                }
            }

            Application.Run(new MainForm(username, password, trustedConnection, company));
        }
    }
}
