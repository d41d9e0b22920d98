using System;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Opens a web link in the user's default browser.
    /// </summary>
    public static class URLManager
    {
        public static void Navigate(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception err)
            {
                ErrorHandler.Display(err);
            }
        }
    }
}
