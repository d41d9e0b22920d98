using System;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Cytatra.VendSys.Core.Properties;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Small helpers shared by every screen: versions, the company list file, prompts and
    /// formatting.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// The file that holds this user's company list.
        /// </summary>
        public static string CompanyConfigFilename
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "VendSys", "Companies.xml");
            }
        }

        /// <summary>
        /// The version of the running program.
        /// </summary>
        public static string VendSysVersion
        {
            get
            {
                var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                return assembly.GetName().Version.ToString();
            }
        }

        public static string QuameZoVersion
        {
            get { return VendSysVersion; }
        }

        public static string OSVersion
        {
            get { return Environment.OSVersion.VersionString; }
        }

        public static string DotNetVersion
        {
            get { return Environment.Version.ToString(); }
        }

        /// <summary>
        /// The user environment is saved only to a server whose database version is known.
        /// </summary>
        public static bool SupportsUserEnvironment
        {
            get { return Security.DatabaseVersion > new Version(0, 0, 0, 0); }
        }

        /// <summary>
        /// Today's date with no time and no time zone attached.
        /// </summary>
        public static DateTime TodayWithoutTimezone
        {
            get { return DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified); }
        }

        /// <summary>
        /// Exchanges the items at the two positions of the list.
        /// </summary>
        public static void Swap<T>(this System.Collections.Generic.IList<T> list, int index1, int index2)
        {
            T item = list[index1];
            list[index1] = list[index2];
            list[index2] = item;
        }

        public static bool AskYesNo(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Gives "1:05:09" for over an hour and "5:09" under.
        /// </summary>
        public static string FormatTimeSpan(TimeSpan timeSpan)
        {
            if (timeSpan.TotalHours >= 1)
            {
                return string.Format("{0}:{1:00}:{2:00}", (int)timeSpan.TotalHours, timeSpan.Minutes, timeSpan.Seconds);
            }
            return string.Format("{0}:{1:00}", timeSpan.Minutes, timeSpan.Seconds);
        }

        /// <summary>
        /// Replaces the characters a file name cannot hold with '_'.
        /// </summary>
        public static string PrepareForFilename(string text)
        {
            var result = new StringBuilder(text ?? string.Empty);
            foreach (var c in Path.GetInvalidFileNameChars())
            {
                result.Replace(c, '_');
            }
            return result.ToString();
        }

        /// <summary>
        /// Lower-case hex MD5 of the UTF-8 text.
        /// </summary>
        public static string GetMd5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                var result = new StringBuilder();
                foreach (var b in hash)
                {
                    result.Append(b.ToString("x2"));
                }
                return result.ToString();
            }
        }

        /// <summary>
        /// Asks the time server named in the settings for the time (daytime protocol, one line of
        /// text). Returns DateTime.MinValue when it cannot be had.
        /// </summary>
        public static DateTime GetInternetTime(bool toLocalTime)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.ReceiveTimeout = 5000;
                    client.Connect(Settings.Default.InternetTimeServer, Settings.Default.InternetTimePort);
                    using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                    {
                        var line = reader.ReadToEnd().Trim();
                        var time = DateTime.Parse(line, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                        return toLocalTime ? time.ToLocalTime() : time;
                    }
                }
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }
    }
}
