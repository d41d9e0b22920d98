using System.Security;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Helpers for text that is written into XML built by hand.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Escapes the characters that XML reserves (&amp; &lt; &gt; &quot; &apos;).
        /// </summary>
        public static string Escape(string text)
        {
            return SecurityElement.Escape(text);
        }
    }
}
