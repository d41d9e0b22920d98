using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>A report shown through the viewer can be read whole.</summary>
    [Collection("Server")]
    public class ReportRoomTests
    {
        public ReportRoomTests(ServerFixture server)
        {
        }

        /// <summary>Cash variance history of Central for December: the criteria leave the report room, and its account name column
        /// shows Lakeside Hospital whole.</summary>
        [Fact]
        public void CashVarianceHistoryShowsItsRowsWhole() => FromHandler("mniCashVarianceHistoryReport", screen =>
        {
            ReportsATests.SetCriteria(screen, "cmbRegion=1;dateRange=2026-12-01..2026-12-31");
            Run(screen);
            var viewer = Find<ReportViewer>(screen, "reportViewer");
            Assert.True(viewer.Height >= 300, viewer.Height.ToString());
            var grid = All(viewer).OfType<DataGridView>().Single();
            var name = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "AccountName");
            Assert.Equal("Lakeside Hospital", grid.Rows[0].Cells[name.Index].Value);
            Assert.True(name.Width >= TextRenderer.MeasureText("Lakeside Hospital", grid.Font).Width, name.Width.ToString());
        });
    }
}
