/*
 * Runs the deposit summary screen against a back end hosted in this same process, with one host
 * for the whole test class. The fixture writes a copy of the sample data with two extra regions
 * and a deposit table holding one row per region, so the route that comes back shows which region
 * was requested. A subclass of the screen exposes its protected members, and the tests check
 * criteria, period precedence and the exported file.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using VendSysServer;
using Xunit;

namespace Reports.Tests
{
    /// <summary>
    /// The back-end stand-in hosted in this process on its data file plus two regions and the deposit
    /// summary rows of each, logged in as a user of its data.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public const int North = 41, South = 42;
        readonly ServiceHost host;

        public ServerFixture()
        {
            var data = new DataSet();
            data.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VendSysData.xml"));
            data.Tables["Region"].Rows.Add(North, "North", true);
            data.Tables["Region"].Rows.Add(South, "South", true);
            // Any deposit table already in the data file is dropped, so these two rows are the
            // whole answer.
            if (data.Tables.Contains("DepositSummaryReport")) data.Tables.Remove("DepositSummaryReport");
            var deposits = data.Tables.Add("DepositSummaryReport");
            deposits.Columns.Add("RegionId", typeof(int));
            deposits.Columns.Add("Route");
            deposits.Columns.Add("Deposit", typeof(decimal));
            deposits.Rows.Add(North, "North route", 120.50m);
            deposits.Rows.Add(South, "South route", 80m);
            var dataFile = Path.GetTempFileName();
            // Written with its schema so the column types survive when the host reads the file
            // back. The shipped data file is left untouched.
            data.WriteXml(dataFile, XmlWriteMode.WriteSchema);

            // The port comes from the same app setting the client proxy reads, so both ends use
            // it.
            host = VendSysHost.Start(int.Parse(ConfigurationManager.AppSettings[ClientProxy.ServerPortSetting]), dataFile);
            Security.CompanyID = "SAMPLE";
            // Logged in once for the class, so each screen then calls the server as this user.
            Assert.True(ClientProxy.Instance.DoLogin("admin", "vendsys", "1.0").Success);
        }

        public void Dispose()
        {
            host.Close();
        }
    }

    public class DepositSummaryReportTests : IClassFixture<ServerFixture>
    {
        /// <summary>The deposit summary screen opened with criteria, as a screen that opens a report does.</summary>
        class Screen : DepositSummaryReportForm
        {
            /// <summary>
            /// Criteria is set before the form is shown, as the screens that open reports do.
            /// </summary>
            public Screen(ReportCriteria criteria) { Criteria = criteria; }
            public void Run() => LoadReport();
            public void RunExport() => Export();
            public Infragistics.Win.UltraWinGrid.RowsCollection Rows => ReportGrid.Rows;
            public DateRangeEditor Dates => Find<DateRangeEditor>(this);

            /// <summary>
            /// Searches depth-first. A direct child of type T wins, otherwise it takes the first
            /// match found inside each child in turn, and returns null if there is none.
            /// </summary>
            static T Find<T>(Control parent) where T : Control =>
                parent.Controls.OfType<T>().FirstOrDefault() ?? parent.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
        }

        static Screen Open(ReportCriteria criteria)
        {
            // Cached query answers from an earlier test are dropped before the screen loads its
            // lists.
            QueryCache.InvalidateAll();
            var screen = new Screen(criteria);
            screen.Show();
            return screen;
        }

        [Fact]
        public void CriteriaReachTheRequestAndTheGridShowsItsAnswer()
        {
            var from = new DateTime(2026, 1, 1);
            using (var screen = Open(new ReportCriteria { RegionId = ServerFixture.North, FromDate = from, ToDate = from.AddDays(30) }))
            {
                // The criteria's dates are in the date editor once the screen is shown. Running
                // then sends the North region and gets back only its row.
                Assert.Equal(from, screen.Dates.FromDate);
                Assert.Equal(from.AddDays(30), screen.Dates.ToDate);

                screen.Run();

                Assert.Equal(new[] { "North route" }, screen.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => r.Cells["Route"].Value).ToArray());
            }
        }

        [Fact]
        public void APeriodTakesPrecedenceOverTheDates()
        {
            var from = new DateTime(2020, 5, 1);
            // Period 3 and explicit dates are given together, and the editor must show dates other
            // than the given ones.
            using (var screen = Open(new ReportCriteria { PeriodId = 3, FromDate = from, ToDate = from.AddDays(30) }))
            {
                Assert.NotEqual(from, screen.Dates.FromDate);
                Assert.NotEqual(from.AddDays(30), screen.Dates.ToDate);
            }
        }

        [Fact]
        public void ExportWritesTheGridAsShownToAWorkbook()
        {
            using (var screen = Open(new ReportCriteria { RegionId = ServerFixture.South }))
            {
                screen.Run();
                // Set one second back so a file stamped within the same second as the export still
                // matches.
                var before = DateTime.Now.AddSeconds(-1);

                screen.RunExport();

                // The export is found by name, the screen caption followed by a space, and the
                // newest file written since is taken.
                var workbook = new DirectoryInfo(Path.GetTempPath()).GetFiles(screen.Text + " *.xml")
                    .Where(f => f.LastWriteTime >= before).OrderByDescending(f => f.LastWriteTime).First();
                var text = File.ReadAllText(workbook.FullName);
                Assert.Contains("South route", text);
                Assert.DoesNotContain("North route", text);
            }
        }
    }
}
