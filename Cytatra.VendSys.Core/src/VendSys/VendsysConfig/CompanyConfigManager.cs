using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Cytatra.VendSys.Core;
using LicenseService;

namespace Cytatra.VendSys.VendsysConfig
{
    /// <summary>
    /// Keeps the list of companies this computer can log in to, in the XML file named by
    /// LoadCurrentConfig (normally Utility.CompanyConfigFilename). Changes stay in memory until
    /// SaveChanges writes the file.
    /// </summary>
    public class CompanyConfigManager
    {
        private string configFilename;

        public CompanyConfigManager()
        {
            this.ConfigItems = new CompanyLicenseDictionary();
            this.AskLicenseKey = LicenseKeyForm.Ask;
            this.ShowLicenseRefused = message => MessageBox.Show(message, Resources.Strings.LicenseKeyRequired, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public CompanyLicenseDictionary ConfigItems { get; private set; }

        /// <summary>
        /// Asks the user for the licence key of a company; null or empty cancels.
        /// </summary>
        public Func<CompanyLicense, string> AskLicenseKey { get; set; }

        /// <summary>
        /// Tells the user why the licence service refused the key.
        /// </summary>
        public Action<string> ShowLicenseRefused { get; set; }

        /// <summary>
        /// Reads the company list from the file; a missing file gives an empty list.
        /// </summary>
        public CompanyLicenseDictionary LoadCurrentConfig(string filename)
        {
            this.configFilename = filename;
            this.ConfigItems = new CompanyLicenseDictionary();

            if (File.Exists(filename))
            {
                using (var stream = File.OpenRead(filename))
                {
                    var companies = (List<CompanyLicense>)new XmlSerializer(typeof(List<CompanyLicense>)).Deserialize(stream);
                    foreach (var company in companies)
                    {
                        this.ConfigItems[company.CompanyName] = company;
                    }
                }
            }

            return this.ConfigItems;
        }

        /// <summary>
        /// Adds an unlicensed company; the first company added becomes the default.
        /// </summary>
        public CompanyLicense AddCompany(string companyName)
        {
            if (this.ConfigItems.ContainsKey(companyName))
            {
                throw new ArgumentException(string.Format("The company {0} is already in the list.", companyName));
            }

            var company = new CompanyLicense() { CompanyName = companyName, CompanyID = string.Empty, Version = "Unknown", IsDefault = this.ConfigItems.Count == 0 };
            this.ConfigItems.Add(companyName, company);
            return company;
        }

        public void SetDefaultCompany(string companyName)
        {
            foreach (var company in this.ConfigItems.Values)
            {
                company.IsDefault = string.Equals(company.CompanyName, companyName, StringComparison.OrdinalIgnoreCase);
            }
        }

        public void UpdateCompanyVersion(string companyName, string version)
        {
            CompanyLicense company;
            if (companyName != null && this.ConfigItems.TryGetValue(companyName, out company))
            {
                company.Version = version;
            }
        }

        public void SaveChanges()
        {
            var folder = Path.GetDirectoryName(this.configFilename);
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            using (var stream = File.Create(this.configFilename))
            {
                new XmlSerializer(typeof(List<CompanyLicense>)).Serialize(stream, this.ConfigItems.Values.ToList());
            }
        }

        /// <summary>
        /// Asks the user for the company's licence key and the licence service for the company id
        /// that key gives. Only an accepted key changes the company, which is then saved.
        /// </summary>
        public bool ReLicenseCompany(ref CompanyLicense ci)
        {
            var key = this.AskLicenseKey(ci);
            if (string.IsNullOrEmpty(key))
            {
                return false;
            }

            var response = new LicenseServiceClient().ActivateCompany(ci.CompanyName, key);
            if (!response.Accepted)
            {
                this.ShowLicenseRefused(response.Message);
                return false;
            }

            ci.CompanyID = response.CompanyId;
            this.ConfigItems[ci.CompanyName] = ci;
            this.SaveChanges();
            return true;
        }
    }
}
