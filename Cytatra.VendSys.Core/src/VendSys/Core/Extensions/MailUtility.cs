using System;
using System.IO;
using System.Linq;
using System.Net.Mail;

namespace Cytatra.VendSys.Core.Extensions
{
    public static class MailUtility
    {
        /// <summary>
        /// Writes the message to an .eml file. With addUnsentHeader the file is marked unsent, so
        /// that a mail program opens it as a draft ready to send.
        /// </summary>
        public static void Save(MailMessage message, string path, bool addUnsentHeader)
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (var client = new SmtpClient("localhost"))
                {
                    client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    client.PickupDirectoryLocation = folder;
                    client.Send(message);
                }

                var written = Directory.GetFiles(folder, "*.eml").Single();
                var text = File.ReadAllText(written);
                File.WriteAllText(path, addUnsentHeader ? "X-Unsent: 1\r\n" + text : text);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
