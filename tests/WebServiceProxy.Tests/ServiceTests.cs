using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Imports;
using Cytatra.VendSys.WebServiceProxy;
using Xunit;

// The test classes share the stand-in's port: one class (and its hosted stand-in) at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebServiceProxy.Tests
{
    /// <summary>The rules the back-end stand-in's answers rest on (group service), through the client's proxy.</summary>
    public class ServiceTests : IClassFixture<ServerFixture>
    {
        public ServiceTests(ServerFixture server)
        {
            ClientProxy.Instance.DoLogin("admin", "vendsys", "1.0");
        }

        /// <summary>Calls made from a window's thread (whose synchronization context nothing runs while it waits) all answer.</summary>
        [Fact]
        public void TwoHundredCallsFromAWindowsThreadAllAnswer()
        {
            var context = SynchronizationContext.Current;
            using (var window = new Form())
            {
                var handle = window.Handle;
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try
                {
                    for (var i = 0; i < 200; i++)
                    {
                        QueryCache.InvalidateAll();
                        Assert.Equal(2, ClientProxy.Instance.GetHolidays().Tables[0].Rows.Count);
                    }
                    Assert.IsType<WindowsFormsSynchronizationContext>(SynchronizationContext.Current);
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }
        }

        /// <summary>A device's period saved again replaces the one saved before; the imports are read back by the dates they begin on.</summary>
        [Fact]
        public void CashlessImportsAreKeyedByDeviceAndPeriod()
        {
            var from = new DateTime(2026, 12, 7);
            Func<string, string, decimal, CashlessImport> import = (device, asset, gross) => new CashlessImport
                { DeviceNumber = device, AssetNumber = asset, GrossRevenue = gross, FromTime = from, ToTime = from.AddDays(6).AddHours(23) };
            ClientProxy.Instance.SaveCashlessImports(new List<CashlessImport> { import("VK800001", "1001", 12.50m), import("VK800002", "1002", 13.05m) });
            ClientProxy.Instance.SaveCashlessImports(new List<CashlessImport> { import("VK800002", "1002", 14.10m) });

            var saved = ClientProxy.Instance.GetCashlessImports(from, from.AddDays(6), false).Where(c => c.DeviceNumber.StartsWith("VK8")).OrderBy(c => c.DeviceNumber).ToList();
            Assert.Equal(new decimal?[] { 12.50m, 14.10m }, saved.Select(c => c.GrossRevenue));
            Assert.Equal(new[] { "1001 Snack 5-wide", "1002 Cold drink 8-select" }, saved.Select(c => c.VendSysAsset));
            Assert.DoesNotContain(ClientProxy.Instance.GetCashlessImports(from.AddDays(7), from.AddDays(13), false), c => c.DeviceNumber.StartsWith("VK8"));
        }

        /// <summary>An asset search lists the machines whose number holds the text.</summary>
        [Fact]
        public void AssetSearchFindsTheMachineNumber()
        {
            foreach (var number in new[] { "1001", "1002" })
                Assert.Equal(number, Assert.Single(ClientProxy.Instance.SearchAssets(number, true).Tables[0].Rows.Cast<System.Data.DataRow>())["AssetNumber"]);
        }

        /// <summary>A bulk swap of the listed machine, account and pricing group moves them to the new product's list.</summary>
        [Fact]
        public void BulkProductSwapIsReadBack()
        {
            var listed = ClientProxy.Instance.GetBulkProductSwap(1, 0, 1, true, true, true).Tables[0].Rows.Cast<System.Data.DataRow>().ToList();
            Func<string, string> ids = type => "<root>" + string.Concat(listed.Where(r => Equals(r["Type"], type)).Select(r => "<x><id>" + r["Id"] + "</id></x>")) + "</root>";

            Assert.Equal(0, ClientProxy.Instance.DoBulkProductSwap(1, 3, ids("Asset"), ids("Account"), ids("Pricing Group"), false, true, true));

            Assert.Empty(ClientProxy.Instance.GetBulkProductSwap(1, 0, 1, true, true, true).Tables[0].Rows);
            var swapped = ClientProxy.Instance.GetBulkProductSwap(3, 0, 1, true, true, true).Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["Type"] + " " + r["Id"]).ToList();
            Assert.All(listed, r => Assert.Contains(r["Type"] + " " + r["Id"], swapped));
        }
    }
}
