/*
 * Links a numeric license id to a company's name and string id.
 */
namespace Cytatra.VendSys.Model.CentralDb
{
    public class WebLicense
    {
        public int LicenseId { get; set; }

        public string CompanyName { get; set; }

        public string CompanyId { get; set; }
    }
}
