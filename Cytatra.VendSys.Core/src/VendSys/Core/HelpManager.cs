using System;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Provides a central place to control all of the URLs used for help access.
    /// </summary>
    public static class HelpManager
    {
		#region Constants
		private const string HELP_BASEURL = "https://app.product.example/Help";
        private const string COMPANY_URL = "http://www.product.example";
        private const string FORUM_BASEURL = "http://www.company.example/forum";
		private const string REMOTE_SUPPORT_URL = "https://www.fastsupport.com/";
		private const string INSTALL_FILES_URL = "https://app.product.example/index.html";
		#endregion

		#region Helper methods
		/// <summary>
		/// Gets the help URL from configuration.
		/// </summary>
		/// <returns></returns>
		private static string GetURL()
		{
			// Start with the default URL in code
			string url = HELP_BASEURL;
			// Override the default if there is a config value
			if (Security.Settings.ContainsKey("help.url"))
			{
				// A key that exists but holds null falls back to the default address.
				if (Security.Settings["help.url"] != null)
				{
					url = Security.GetSetting("help.url");
				}
			}
			// Return the URL
			return url;
		}

		/// <summary>
		/// Gets the forums URL from configuration.
		/// </summary>
		/// <returns></returns>
		private static string GetForumsURL()
		{
			// Start with the default URL in code
			string url = FORUM_BASEURL;
			// Override the default if there is a config value
			if (Security.Settings.ContainsKey("forum.url"))
			{
				// A key that exists but holds null falls back to the default forum address.
				if (Security.Settings["forum.url"] != null)
				{
					url = Security.GetSetting("forum.url");
				}
			}
			// Return the URL
			return url;
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Display VendSys online help with a focus on a topic.
		/// </summary>
		public static void ShowTopic(string topicName)
        {
			// The topic goes after "#" as a fragment, so Default_CSH.htm opens at that topic.
			string url = string.Format("{0}/Default_CSH.htm#{1}", GetURL(), topicName);

            try
            {
                // Opening a URL this way hands it to the shell's default browser. A Win32Exception
                // here means no browser could be started.
                System.Diagnostics.Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                ShowBrowserUnavailableError(url);
            }
            catch (Exception err)
            {
                ErrorHandler.Display(err);
            }
        }

		/// <summary>
		/// Get help online using the main URL.  Typically design time.
		/// </summary>
		public static void ShowVendSysHelp()
		{
			try
			{
				System.Diagnostics.Process.Start(GetURL());
			}
			catch (System.ComponentModel.Win32Exception)
			{
				// The URL is read again from settings here, so it can differ from the one that
				// just failed.
				ShowBrowserUnavailableError(GetURL());
			}
			catch (Exception err)
			{
				ErrorHandler.Display(err);
			}
		}

		/// <summary>
		/// Help with opening a ticket for a customer.
		/// </summary>
		public static void ShowContactUs()
		{
			ShowTopic("Contact");
		}

		/// <summary>
		/// Display the public forums.
		/// </summary>
		public static void LaunchForums()
        {
			ShowUrl(GetForumsURL());
		}

		/// <summary>
		/// Show the main company website.
		/// </summary>
		public static void ShowCompanyURL()
        {
			ShowUrl(COMPANY_URL);
		}

		/// <summary>
		/// Show the URL for Fast Support.
		/// </summary>
		public static void ShowRemoteSupport()
        {
			ShowUrl(REMOTE_SUPPORT_URL);
		}

		/// <summary>
		/// Internal helper that handles the error cases.
		/// </summary>
		private static void ShowUrl(string url)
		{
			try
			{
				System.Diagnostics.Process.Start(url);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				ShowBrowserUnavailableError(url);
			}
			catch (Exception err)
			{
				ErrorHandler.Display(err);
			}
		}

		/// <summary>
		/// Handles displaying the error.
		/// </summary>
		/// <param name="url"></param>
		public static void ShowBrowserUnavailableError(string url)
		{
            // The address is copied to the clipboard so the user can paste it into a browser by
            // hand.
            System.Windows.Forms.Clipboard.SetData(System.Windows.Forms.DataFormats.Text, url);

			// This needs a Windows Forms context, because Clipboard calls need an STA thread.
			System.Windows.Forms.MessageBox.Show(Resources.Strings.BrowserUrlError, Resources.Strings.BrowserUnavailable, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
		#endregion

		/// <summary>
		/// Download Vendsys 
		/// </summary>
		public static void ShowVendSysInstallFiles()
        {
			ShowUrl(INSTALL_FILES_URL);
        }
	}
}
