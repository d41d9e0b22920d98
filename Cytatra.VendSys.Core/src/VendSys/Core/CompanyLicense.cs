using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// One company in the local company list. CompanyID stays empty until the licence service
    /// accepts a key for the company.
    /// </summary>
    [Serializable]
    public class CompanyLicense
    {
        public string CompanyName { get; set; }

        public string CompanyID { get; set; }

        public string Version { get; set; }

        public bool IsDefault { get; set; }

        public override string ToString()
        {
            return this.CompanyName;
        }
    }

    /// <summary>
    /// The company list keyed by company name, ignoring case.
    /// </summary>
    public class CompanyLicenseDictionary : Dictionary<string, CompanyLicense>
    {
        public CompanyLicenseDictionary()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }
    }
}
