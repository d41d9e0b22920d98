/*
 * Saves a company list to a file of its own and reads it back through a second manager. The checks
 * cover what survives the round trip: the default flag, a version and an empty company id. A
 * refused licence key must leave that id empty both in memory and on disk.
 */
using System;
using System.IO;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.VendsysConfig;
using Xunit;

namespace Core.Tests
{
    public class CompanyConfigManagerTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh folder, and Dispose
        /// deletes it with everything in it.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "Companies.xml");

        public void Dispose()
        {
            Directory.Delete(Path.GetDirectoryName(this.file), true);
        }

        [Fact]
        public void CompanyListIsSavedAndReadBack()
        {
            var manager = new CompanyConfigManager();
            // A file that does not exist yet loads as an empty list.
            Assert.Empty(manager.LoadCurrentConfig(this.file));
            manager.AddCompany("Acme Vending");
            manager.AddCompany("Beta Foods");
            manager.SetDefaultCompany("Beta Foods");
            manager.UpdateCompanyVersion("Acme Vending", "1.2.3.4");
            manager.SaveChanges();

            // A second manager can only read what SaveChanges wrote.
            var companies = new CompanyConfigManager().LoadCurrentConfig(this.file);

            Assert.Equal(2, companies.Count);
            Assert.True(companies["Beta Foods"].IsDefault);
            Assert.False(companies["Acme Vending"].IsDefault);
            Assert.Equal("1.2.3.4", companies["Acme Vending"].Version);
            Assert.True(string.IsNullOrEmpty(companies["Acme Vending"].CompanyID));
        }

        [Fact]
        public void RefusedLicenceKeyLeavesTheCompanyUnlicensed()
        {
            var manager = new CompanyConfigManager();
            manager.LoadCurrentConfig(this.file);
            var company = manager.AddCompany("Acme Vending");
            manager.SaveChanges();

            string refusal = null;
            // The manager must refuse the key handed back here, and the refusal message is
            // captured instead of shown.
            manager.AskLicenseKey = c => "ACME-0000-0000";
            manager.ShowLicenseRefused = message => refusal = message;

            Assert.False(manager.ReLicenseCompany(ref company));

            Assert.NotNull(refusal);
            Assert.True(string.IsNullOrEmpty(company.CompanyID));
            Assert.True(string.IsNullOrEmpty(new CompanyConfigManager().LoadCurrentConfig(this.file)["Acme Vending"].CompanyID));
        }
    }
}
