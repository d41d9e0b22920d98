/*
 * Three string constants giving the gzip encoding's element name, XML namespace URI and prefix,
 * visible only inside this assembly.
 */
namespace Cytatra.VendSys.Core.GZipEncoder
{
    internal static class GZipMessageEncodingPolicyConstants
    {
        public const string GZipEncodingName = "GZipEncoding";
        public const string GZipEncodingNamespace = "http://schemas.microsoft.com/ws/06/2004/mspolicy/netgzip1";
        public const string GZipEncodingPrefix = "gzip";
    }
}
