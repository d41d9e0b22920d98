/*
 * Hosts the server in the test process and checks login, saving and reading back, and cached lists
 * through ClientProxy.Instance. xUnit creates ServerFixture once per test class and disposes it
 * afterwards, which closes the host.
 */
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy;
using VendSysServer;
using Xunit;

namespace WebServiceProxy.Tests
{
    /// <summary>
    /// Hosts the server stand-in in this process, on the port the client's setting names.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        readonly ServiceHost host;

        public ServerFixture()
        {
            // The port comes from the same app setting the proxy reads, so the proxy reaches this
            // host. int.Parse throws if the setting is missing or not a number.
            var port = int.Parse(ConfigurationManager.AppSettings[ClientProxy.ServerPortSetting]);
            // The data file is looked up beside the test assemblies.
            host = VendSysHost.Start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VendSysData.xml"));
            Security.CompanyID = "SAMPLE";
        }

        public void Dispose()
        {
            host.Close();
        }
    }

    public class ClientProxyTests : IClassFixture<ServerFixture>
    {
        public ClientProxyTests(ServerFixture server)
        {
        }

        [Fact]
        public void LoginSucceedsOnlyWithTheUsersPassword()
        {
            Assert.False(ClientProxy.Instance.DoLogin("admin", "wrong", "1.0").Success);

            var response = ClientProxy.Instance.DoLogin("admin", "vendsys", "1.0");

            Assert.True(response.Success);
            Assert.Equal("Ada", response.LoginDataSet.Tables[0].Rows[0]["FirstName"]);
        }

        [Fact]
        public void SavedRecordIsReadBackByItsId()
        {
            ClientProxy.Instance.DoLogin("admin", "vendsys", "1.0");

            var id = ClientProxy.Instance.SaveSupplierDocument(new SupplierDocumentModel
            {
                SupplierId = 7, Name = "Price list", Document = new byte[] { 1, 2, 3 }, Active = true
            });
            var document = ClientProxy.Instance.GetSupplierDocument(id);

            Assert.Equal("Price list", document.Name);
            Assert.Equal(7, document.SupplierId);
            Assert.Equal(new byte[] { 1, 2, 3 }, document.Document);
        }

        [Fact]
        public void CachedListIsHandedOutAsACopy()
        {
            ClientProxy.Instance.DoLogin("admin", "vendsys", "1.0");
            // Invalidating first makes the next call fetch from the server, which here yields two
            // holiday rows.
            QueryCache.InvalidateAll();
            var count = ClientProxy.Instance.GetHolidays().Tables[0].Rows.Count;

            // Clearing rows on one returned set must leave the next call's set at the same count.
            ClientProxy.Instance.GetHolidays().Tables[0].Rows.Clear();

            Assert.Equal(2, count);
            Assert.Equal(count, ClientProxy.Instance.GetHolidays().Tables[0].Rows.Count);
        }
    }
}
