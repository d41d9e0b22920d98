using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The account's commission contract screen, opened with the account screen's Commission button.</summary>
    [Collection("Server")]
    public class CommissionContractTests
    {
        public CommissionContractTests(ServerFixture server)
        {
            Cytatra.VendSys.Core.Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.CommissionView);
            Cytatra.VendSys.Core.Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.SaveCommission);
        }

        /// <summary>A100 and A200 each show their own contract's rates and deduction; A200's rate and deduction edited and saved are
        /// shown when its contract is opened again.</summary>
        [Fact]
        public void ContractShownAndEditKept()
        {
            FromHandler("mniAccounts", screen =>
            {
                foreach (var (id, rates, charge) in new[] { (1, "Soda 0,Chips 10,Candy 8", 15m), (2, "Soda 12", 5m), (2, "Soda 14", 7.25m) })
                {
                    ((BaseDataForm)screen).LoadRecord(id);
                    var tab = Find<UltraTabControl>(screen, "tab");
                    tab.SelectedTab = tab.Tabs["General"];
                    Opened(() => Click(screen, "btnCommission"), commission =>
                    {
                        Assert.True(ServerFixture.Messages.Count == 0, Messages);
                        var grid = Grid(commission, "gridRates");
                        var deductions = Grid(commission, "gridCommissionDeductions");
                        Assert.Equal(rates, string.Join(",", grid.Rows.Select(r => r.Cells["Description"].Value + " " + ((decimal)r.Cells["PercentRate"].Value).ToString("0.##"))));
                        Assert.Equal(charge, deductions.Rows[0].Cells["CurrentCharge"].Value);
                        if (charge != 5m) return;
                        grid.Controls.OfType<DataGridView>().Single().Rows[0].Cells["PercentRate"].Value = 14m;
                        var tabs = Find<UltraTabControl>(commission, "tabRates");
                        tabs.SelectedTab = tabs.Tabs["Deductions"];
                        deductions.Controls.OfType<DataGridView>().Single().Rows[0].Cells["CurrentCharge"].Value = 7.25m;
                        Click(commission, "btnSave");
                        Assert.True(((BaseDataForm)commission).InViewMode, Messages);
                    });
                }
            });
        }

        /// <summary>Deduction types picked from the deductions grid's list as a user picks them (the list opened, an item chosen, the
        /// list closed, the cell left): B100's contract is given two, the second list no longer offering the first; the first is
        /// removed again by picking "&lt;None&gt;", and the saved contract keeps the other.</summary>
        [Fact]
        public void DeductionsPickedAndRemoved()
        {
            FromHandler("mniAccounts", screen =>
            {
                ((BaseDataForm)screen).LoadRecord(3);
                var tab = Find<UltraTabControl>(screen, "tab");
                tab.SelectedTab = tab.Tabs["General"];
                Opened(() => Click(screen, "btnCommission"), commission =>
                {
                    var tabs = Find<UltraTabControl>(commission, "tabRates");
                    tabs.SelectedTab = tabs.Tabs["Deductions"];
                    Settle();
                    var grid = Grid(commission, "gridCommissionDeductions");
                    var view = grid.Controls.OfType<DataGridView>().Single();
                    string[] Pick(int row, string item)
                    {
                        // A click on the empty last row adds a row (and may need a second to edit it).
                        for (var i = 0; i < 2 && !(view.EditingControl is ComboBox); i++) { view.Focus(); view.CurrentCell = view[0, row]; view.BeginEdit(true); Settle(); }
                        var list = (ComboBox)view.EditingControl;
                        var offered = list.Items.Cast<string>().ToArray();
                        list.DroppedDown = true;
                        list.SelectedItem = item;
                        list.DroppedDown = false;
                        view.CurrentCell = view[2, 0];
                        return offered;
                    }
                    Assert.Contains("Service stop fee", Pick(0, "Service stop fee"));
                    var offered = Pick(1, "Machine rental");
                    Assert.DoesNotContain("Service stop fee", offered);
                    Assert.Contains("Machine rental", offered);
                    Pick(0, "<None>");
                    Assert.Equal(new[] { "Machine rental" }, grid.Rows.Select(r => r.Cells["CommissionDeductionId"].Text));
                    Click(commission, "btnSave");
                    Assert.True(((BaseDataForm)commission).InViewMode, Messages);
                });
            });
            Assert.Equal(new object[] { 3 }, Stored("CommissionCommissionDeduction").Where(r => Equals(r["CommissionId"], 4)).Select(r => r["CommissionDeductionId"]));
        }
    }
}
