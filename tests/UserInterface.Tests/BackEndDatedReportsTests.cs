using System;
using System.Linq;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>Jobs whose answers the back-end stand-in works out, each started from its MainForm handler.</summary>
    [Collection("Server")]
    public class BackEndDatedReportsTests
    {
        public BackEndDatedReportsTests(ServerFixture server)
        {
        }

        /// <summary>Each report shows the rows dated within the dates asked (and of the region asked): other dates give other rows.</summary>
        [Theory]
        [InlineData("mniAccountReview", "Route", "cmbRegion=1;dtpDateRange=2026-11-01..2026-11-30", "Route 101", "cmbRegion=2;dtpDateRange=2026-12-01..2026-12-31", "Route 201")]
        [InlineData("mniCashSummary", "Route", "cmbWarehouse=1;dtpFrom=2026-11-01;dtpTo=2026-11-30", "Route 101", "dtpTo=2026-12-31;dtpFrom=2026-12-01", "Route 102")]
        [InlineData("mniConsolidatedRouteReport", "Route", "cmbWarehouse=1;dateRange=2026-11-01..2026-11-30", "Route 101", "dateRange=2026-12-01..2026-12-31", "Route 102")]
        [InlineData("mniForecastingReview", "Route", "cmbRoute=2;dateRange=2026-11-01..2026-11-30", "", "dateRange=2026-12-01..2026-12-31", "Route 102")]
        [InlineData("mniMachineInventoryTurnoverReport", "Account #", "cmbWarehouse=1;dateRange=2026-11-01..2026-11-30", "A100", "dateRange=2026-12-01..2026-12-31", "A200")]
        public void ReportShowsTheRowsOfItsDatesAndRegion(string handler, string column, string criteria1, string expected1, string criteria2, string expected2)
        {
            FromHandler(handler, screen =>
            {
                Settle(0.5);
                Assert.Equal(expected1, BackEndReportsTests.Run(screen, criteria1, column));
                Assert.Equal(expected2, BackEndReportsTests.Run(screen, criteria2, column));
            });
        }

        /// <summary>Loaded for all tasks, the warehouse's plans are listed with no error box, the one whose machine has no schedule
        /// of its own (1003) among them.</summary>
        [Fact]
        public void PreventativeMaintenanceLoadsEveryPlan()
        {
            FromHandler("mniPreventativeMaintenanceSchedule", screen =>
            {
                ReportsATests.SetCriteria(screen, "cmbWarehouse=1;chkLoadAll=true");
                Click(screen, "btnLoadSchedules");
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                Assert.Contains("1003", Grid(screen, "gridSchedules").Rows.Select(r => Convert.ToString(r.Cells["AssetNumber"].Value)));
            });
        }
    }
}
