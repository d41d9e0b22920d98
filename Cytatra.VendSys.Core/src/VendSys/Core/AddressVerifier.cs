/*
 * Sends a street address, city, state and ZIP code to the USPS address web service and returns the
 * corrected address with its text fields re-cased, and looks up city and state for a ZIP code.
 * Each call builds its own USPSManager, so the class holds no state between calls.
 */
using MAX.USPS;
using System.Globalization;
using System.Threading;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Contains members to verify a US postal address using Web services provided by USPS.
    /// </summary>    
    public static class AddressVerifier
    {
        private const string WEBTOOLSID = "YOUR_USPS_WEBTOOLS_ID";

        private static USPSManager GetManager()
        {
            return new USPSManager(WEBTOOLSID, false);
        }

        public static Address Validate(string address1, string address2, string city, string state, string zipcode)
        {
            // Title casing follows the culture of the calling thread.
            TextInfo textInfo = Thread.CurrentThread.CurrentCulture.TextInfo;

            Address validateAddress = GetManager().ValidateAddress(new Address
            {
                ID = 0,
                Address1 = string.Empty,
                Address2 = address1,
                City = city,
                State = state,
                Zip = zipcode
            });

            // The text is lowered first because ToTitleCase leaves all-uppercase words unchanged.
            // For example, "123 MAIN ST" becomes "123 main st" and then "123 Main St". Each of
            // these fields must be non-null, or ToLower throws.
            validateAddress.Address1 = textInfo.ToTitleCase(validateAddress.Address1.ToLower());
            validateAddress.Address2 = textInfo.ToTitleCase(validateAddress.Address2.ToLower());
            validateAddress.City = textInfo.ToTitleCase(validateAddress.City.ToLower());

            return validateAddress;
        }

        /// <summary>
        /// Returns the manager's result as is, without the title-casing that Validate applies.
        /// </summary>
        public static Address GetCityState(string zipcode)
        {
            return GetManager().GetCityState(zipcode);
        }
    }
}
