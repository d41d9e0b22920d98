using System;
using System.Configuration;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using Cytatra.VendSys.Core;

namespace Cytatra.QuameZo.Core
{
    public class MailEventArgs : EventArgs
    {
        /// <summary>
        /// Starts as Failed and has no setter, so Status always reads Failed in the code here.
        /// </summary>
        private MailStatus status = MailStatus.Failed;
        public MailStatus Status
        {
            get
            {
                return status;
            }
        }

    }

    public class Email
    {
        /// <summary>
        /// Both characters split the To and CC lists, so addresses may be separated by ';' or ','
        /// interchangeably.
        /// </summary>
        public static char[] ADDRESS_SEPERATOR = new char[] { ';', ',' };

        private string server;
        private int port = DEFAULT_PORT;
        private string username;
        private string password;
        private string domain;
        private bool enableSSL;

        private const string DEFAULT_MAIL_SERVER = "smtp.mail.example";
        private const int DEFAULT_PORT = 25;

        private static Email _instance = null;
        /// <summary>
        /// Builds one shared sender on first access and reuses it from then on. Later changes to
        /// company settings do not reach an existing instance.
        /// </summary>
        public static Email Instance
        {
            get
            {
                if (_instance == null)
                {
                    // A company record with a mail server supplies all the settings. The
                    // constructor then throws if the company's port is zero or below.
                    if (Security.Company != null && !string.IsNullOrEmpty(Security.Company.EmailServer))
                    {
                        _instance = new Email(Security.Company.EmailServer, Security.Company.EmailPort, Security.Company.EmailUsername,
                            Security.Company.EmailPassword, Security.Company.EmailDomain, Security.Company.EmailUseSsl);
                    }
                    else
                    {
                        // Without company mail settings, a default-configured Email first sends a
                        // notice that company mail info is missing, naming the company and the
                        // assembly. A send failure is only logged. The shared instance is then
                        // created with the same default settings.
                        var email = new Email();
                        try
                        {
                            // GetEntryAssembly returns null when there is no managed entry point,
                            // so the executing assembly is used instead.
                            var assm = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                            var loc = assm?.Location;
                            var name = assm?.FullName;

                            var companyName = Security.Company?.CompanyName;
                            // Falls back to the "company.name" setting. If both are missing the
                            // name stays null, and the subject simply leaves it out.
                            if (companyName == null && Security.Settings.ContainsKey("company.name"))
                            {
                                companyName = Security.Settings["company.name"];
                            }

                            email.Send("noreply@mail.example", "admin@mail.example", "Email.Instance error - " + companyName + " (company info not setup)",
                                "Couldn't load email info from company info from " + loc + " in assembly " + name, false);
                        }
                        catch (Exception ex)
                        {
                            EventLogHelper.WriteQuameZoExceptionLog(ex);
                        }
                        _instance = new Email();
                    }
                }
                return _instance;
            }
        }

        private delegate void AsyncSend(string sender, string recipient, string cc, string subject, string body, string[] attachments, bool isBodyHtml, Attachment attachment);

        /// <summary>
        /// Settings are layered, with each later source overriding the earlier one: the built-in
        /// host and port 25, then app config EmailServer and EmailPort, then non-empty
        /// Security.Settings values. Credentials, domain and SSL come only from Security.Settings.
        /// int.Parse and bool.Parse throw FormatException on malformed values.
        /// </summary>
        public Email()
        {
            // get this from the config file
            server = DEFAULT_MAIL_SERVER;
            port = DEFAULT_PORT;

            if (ConfigurationManager.AppSettings["EmailServer"] != null)
            {
                server = ConfigurationManager.AppSettings["EmailServer"];
            }

            if (ConfigurationManager.AppSettings["EmailPort"] != null)
            {
                port = int.Parse(ConfigurationManager.AppSettings["EmailPort"]);
            }

            if (Security.Settings.ContainsKey("EmailServer") && !string.IsNullOrEmpty(Security.Settings["EmailServer"]))
            {
                server = Security.Settings["EmailServer"];
            }

            if (Security.Settings.ContainsKey("EmailPort") && !string.IsNullOrEmpty(Security.Settings["EmailPort"]))
            {
                port = int.Parse(Security.Settings["EmailPort"]);
            }
            if (Security.Settings.ContainsKey("EmailUsername") && !string.IsNullOrEmpty(Security.Settings["EmailUsername"]))
            {
                username = Security.Settings["EmailUsername"];
            }

            if (Security.Settings.ContainsKey("EmailPassword") && !string.IsNullOrEmpty(Security.Settings["EmailPassword"]))
            {
                password = Security.Settings["EmailPassword"];
            }

            if (Security.Settings.ContainsKey("EmailDomain") && !string.IsNullOrEmpty(Security.Settings["EmailDomain"]))
            {
                domain = Security.Settings["EmailDomain"];
            }

            if (Security.Settings.ContainsKey("EmailEnableSSL") && !string.IsNullOrEmpty(Security.Settings["EmailEnableSSL"]))
            {
                enableSSL = bool.Parse(Security.Settings["EmailEnableSSL"]);
            }
        }

        public Email(string server, int port, string username, string password, string domain, bool enableSSL)
        {
            // Rejects a missing server or a port of zero or below. Credentials may be empty, in
            // which case Send does not set any.
            if (string.IsNullOrEmpty(server))
            {
                throw new Exception("Must specify an email server");
            }

            if (port <= 0)
            {
                throw new Exception("Invalid port");
            }

            this.server = server;
            this.port = port;
            this.username = username;
            this.password = password;
            this.domain = domain;
            this.enableSSL = enableSSL;
        }

        public void Send(string sender, string recipient, string cc, string subject, string body, string[] attachments, bool isBodyHtml = false, Attachment attachment = null)
        {
            // Instantiate a new instance of MailMessage
            MailMessage mMailMessage = new MailMessage();
            // Set the sender address of the mail message
            mMailMessage.From = new MailAddress(sender);
            // Set the recepient address of the mail message

            mMailMessage.Sender = new MailAddress(sender);
            // Entries are trimmed and blank ones skipped. MailAddress throws FormatException for a
            // malformed address, which stops the send before anything goes out.
            foreach (string r in recipient.Split(ADDRESS_SEPERATOR, StringSplitOptions.RemoveEmptyEntries))
            {
                if(!string.IsNullOrWhiteSpace(r))
                {
                    mMailMessage.To.Add(new MailAddress(r.Trim()));
                }
            }
            // Each character below code 32, such as CR or LF, becomes '*'. For example,
            // "Line1\r\nLine2" becomes "Line1**Line2", so the subject stays on one header line.
            var sa = new char[subject.Length];
            for (var i = 0; i < subject.Length; i++)
            {
                if (subject[i] < 32)
                {
                    sa[i] = '*';
                }
                else
                {
                    sa[i] = subject[i];
                }
            }
            mMailMessage.Subject = new string(sa);
            // The caller's isBodyHtml chooses whether the body is sent as HTML or plain text.
            mMailMessage.IsBodyHtml = isBodyHtml;
            if (!string.IsNullOrWhiteSpace(cc))
            {
                foreach (string r in cc.Split(ADDRESS_SEPERATOR, StringSplitOptions.RemoveEmptyEntries))
                {
                    if(!string.IsNullOrWhiteSpace(r))
                    {
                        mMailMessage.CC.Add(new MailAddress(r.Trim()));
                    }
                }
            }

            mMailMessage.Body = body;
            // Attachments are opened by file path. If one cannot be opened, the message and any
            // attachments already added are disposed before the exception is rethrown.
            if (attachments != null)
            {
                foreach (string file in attachments)
                {
                    try
                    {
                        mMailMessage.Attachments.Add(new Attachment(file));
                    }
                    catch
                    {
                        mMailMessage.Dispose();
                        throw;
                    }
                }
            }

            // A caller-supplied Attachment is added as it is and is disposed with the message
            // after sending, so callers cannot reuse it.
            if (attachment != null)
            {
                mMailMessage.Attachments.Add(attachment);
            }

            // Set the format of the mail message body
            mMailMessage.IsBodyHtml = isBodyHtml;
            //Instantiate a new instance of SmtpClient
            SmtpClient mSmtpClient = new SmtpClient(server, port);
            // Timeout is in milliseconds: 200000 ms is 200 seconds for the synchronous Send.
            mSmtpClient.Timeout = 200000;

            // Credentials are set only when both username and password are non-empty, and the
            // domain is added when present. Otherwise the client's default credential setting is
            // left as it is.
            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                mSmtpClient.UseDefaultCredentials = false;
                if (!string.IsNullOrEmpty(domain))
                {
                    mSmtpClient.Credentials = new NetworkCredential(username, password, domain);
                }
                else
                {
                    mSmtpClient.Credentials = new NetworkCredential(username, password);
                }
            }

            if (enableSSL)
            {
                mSmtpClient.EnableSsl = true;
            }

            // Send the mail message
            try
            {
                // Sends synchronously. On failure the message is disposed and the exception
                // rethrown. The finally block disposes the client in every case, and the message
                // is also disposed after a successful send.
                mSmtpClient.Send(mMailMessage);
            }
            catch (Exception ex)
            {
                mMailMessage.Dispose();
                mMailMessage = null;
                throw ex;
            }
            finally
            {
                mSmtpClient.Dispose();
            }
            mMailMessage.Dispose();
        }

        /// <summary>
        /// Convenience overload with no CC and no file attachments.
        /// </summary>
        public void Send(string sender, string recipient, string subject, string body, bool isBodyHtml)
        {
            Send(sender, recipient, "", subject, body, new string[0], isBodyHtml);
        }

        /// <summary>
        /// Both static helpers go through the shared Instance, so the first call may build it,
        /// including the missing-settings notice.
        /// </summary>
        public static void SendMail(string sender, string recipient, string cc, string subject, string body, Attachment attachment)
        {
            Instance.Send(sender, recipient, cc, subject, body, null, false, attachment);
        }

        public static void SendMail(string sender, string recipient, string cc, string subject, string body, string[] attachments, bool isBodyHtml)
        {
            Instance.Send(sender, recipient, cc, subject, body, attachments, isBodyHtml);
        }
    }
}
