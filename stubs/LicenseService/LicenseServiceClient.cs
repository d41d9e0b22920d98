// Stands in for the licence server that turns a company's licence key into its company id.
// This stand-in refuses every key, so no company is ever licensed through it.
namespace LicenseService
{
    public class LicenseResponse
    {
        public bool Accepted { get; set; }

        public string CompanyId { get; set; }

        public string Message { get; set; }
    }

    public class LicenseServiceClient
    {
        public LicenseResponse ActivateCompany(string companyName, string licenseKey)
        {
            return new LicenseResponse()
            {
                Accepted = false,
                CompanyId = null,
                Message = string.Format("The licence key for {0} was refused by the licence service.", companyName)
            };
        }
    }
}
