using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>A grid's check box ticked by a mouse click is committed at once; a column placed past
    /// the shown ones goes last.</summary>
    [Collection("Server")]
    public class GridCommitTests
    {
        public GridCommitTests(ServerFixture server)
        {
        }

        /// <summary>Two steps of the setup checklist, each changed by a mouse click on its Completed box, are kept when the
        /// screen is closed straight after (the steps are given their states back after).</summary>
        [Fact]
        public void SetupTicksClickedAreKeptOnClosing()
        {
            var steps = Server.GetSetupStatus().Phases.SelectMany(p => p.Steps).ToArray();
            var before = steps.Select(s => s.Completed).ToArray();
            try
            {
                FromHandler("mniVendSysSetup", screen =>
                {
                    Settle();
                    var view = Find<UltraGrid>(screen, "setupGrid").Controls.OfType<DataGridView>().Single();
                    foreach (var row in new[] { 2, 4 })
                        ClickCell(view, "Completed", row);
                    screen.Close();
                });
                Assert.Equal(new[] { before[0], !before[1], !before[2], before[3] }, Server.GetSetupStatus().Phases.SelectMany(p => p.Steps).Select(s => s.Completed));
            }
            finally
            {
                foreach (var step in steps) Server.SaveSetupStep(step);
            }
        }

        /// <summary>The setup checklist's Completed, given a position past its band's shown columns, stands at the right end.</summary>
        [Fact]
        public void SetupCompletedStandsLast() => FromHandler("mniVendSysSetup", screen =>
        {
            Settle();
            var view = Find<UltraGrid>(screen, "setupGrid").Controls.OfType<DataGridView>().Single();
            Assert.Equal("Completed", view.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Last().Name);
        });
    }
}
