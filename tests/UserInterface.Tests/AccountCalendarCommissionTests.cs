/*
 * Drives the account screen against the shared back end. Each test opens the screen from its menu
 * handler, loads an account by id, and reads the calendar or commission-history controls by name.
 * Messages the fixture records during a step are asserted empty, with their text as the failure
 * message.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The account screen's service calendar and its commission history, answered by the
    /// back-end stand-in from the account's machines, closed days and commission contracts.</summary>
    [Collection("Server")]
    public class AccountCalendarCommissionTests
    {
        public AccountCalendarCommissionTests(ServerFixture server)
        {
            // Runs before each test, since xUnit builds one instance per test, and grants the
            // commission-view permission before any screen opens.
            Cytatra.VendSys.Core.Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.CommissionView);
        }

        /// <summary>A100's calendar shows its machine 1001's stops (Mon, Wed, Fri) and its closed weekends; A200's, machine 1002's
        /// stops and no closed day; a day chosen lists its stop below.</summary>
        [Fact]
        public void CalendarShowsEachAccountsStopsAndClosedDays()
        {
            FromHandler("mniAccounts", screen =>
            {
                var tab = Find<UltraTabControl>(screen, "tab");
                var calendar = Find<UltraMonthViewSingle>(screen, "mvServiceCalendar").CalendarInfo;
                // Each tuple holds the account id, the expected appointment subject, the allowed
                // DayOfWeek numbers as digits, and whether Saturdays are closed. Sunday is 0, so
                // "135" means Monday, Wednesday and Friday, and "24" means Tuesday and Thursday.
                foreach (var (id, stop, days, closed) in new[] { (1, "1001 Lobby", "135", true), (2, "1002 Cafeteria", "24", false) })
                {
                    ((BaseDataForm)screen).LoadRecord(id);
                    // The calendar is read after its tab is selected, and the message check that
                    // follows covers that load.
                    tab.SelectedTab = tab.Tabs["Calendar"];
                    Assert.True(ServerFixture.Messages.Count == 0, Messages);
                    var stops = calendar.Appointments.ToList();
                    Assert.NotEmpty(stops);
                    Assert.All(stops, s => Assert.Equal(stop, s.Subject));
                    Assert.All(stops, s => Assert.Contains(((int)s.StartDateTime.DayOfWeek).ToString(), days));
                    // Closed weekends show as holidays, and only Saturday is checked.
                    Assert.Equal(closed, calendar.Holidays.Any(h => h.StartDate.DayOfWeek == DayOfWeek.Saturday));

                    // Picks the first date that has a single stop, so the day grid below should
                    // show exactly one row.
                    calendar.ActiveDay = calendar.GetDay(stops.GroupBy(s => s.StartDateTime.Date).First(d => d.Count() == 1).Key, true);
                    var row = Grid(screen, "gridServiceCalendar").Rows.Single();
                    // The Asset cell holds the machine number, the subject's first word, for
                    // example "1001" from "1001 Lobby".
                    Assert.Equal(stop.Split(' ')[0], row.Cells["Asset"].Value);
                    Assert.Equal("Service", row.Cells["Action"].Value);
                }
            });
        }

        /// <summary>A100's commission history lists its two contracts, newest first; the current one chosen shows its hurdle, sales
        /// type and product group rates, and its snack machines' terms with their own rates.</summary>
        [Fact]
        public void CommissionHistoryShowsTheAccountsContracts()
        {
            FromHandler("mniAccounts", screen =>
            {
                ((BaseDataForm)screen).LoadRecord(1);
                var tab = Find<UltraTabControl>(screen, "tab");
                // The General tab is selected before the history button is clicked.
                tab.SelectedTab = tab.Tabs["General"];
                Opened(() => Click(screen, "btnCommissionHistory"), history =>
                {
                    var dates = Grid(history, "gridDates");
                    Assert.Equal(new object[] { new DateTime(2026, 1, 1), new DateTime(2025, 1, 1) }, dates.Rows.Select(r => r.Cells["FromDate"].Value));
                    Assert.Equal(500m, Convert.ToDecimal(Find<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(history, "txtMonthlyHurdle").Value));
                    // Calls the private date-grid click handler directly with the newest
                    // contract's date cell, as a click on that cell would.
                    history.GetType().GetMethod("gridDates_ClickCell", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(history, new object[] { dates, new ClickCellEventArgs(dates.Rows[0].Cells["FromDate"]) });
                    Assert.True(ServerFixture.Messages.Count == 0, Messages);
                    Assert.Equal(500m, Convert.ToDecimal(Find<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(history, "txtMonthlyHurdle").Value));
                    Assert.Equal("Net sales", Find<Control>(history, "lblSalesType").Text);
                    // Each rate row shows as its group plus the sum of its percent and per-vend
                    // rates, formatted "0.##". So 10.00 prints as "10" and 0.05 stays "0.05".
                    Assert.Equal(new[] { "Soda 0.05", "Chips 10", "Candy 8" }, Grid(history, "gridRates").Rows
                        .Select(r => r.Cells["ProductGroup"].Value + " " + (Convert.ToDecimal(r.Cells["PercentRate"].Value) + Convert.ToDecimal(r.Cells["PervendRate"].Value)).ToString("0.##")));

                    var tabs = Find<UltraTabControl>(history, "tabRates");
                    // Model category rates sit on their own tab. The Snack category is chosen
                    // there before its check box and grid are read.
                    tabs.SelectedTab = tabs.Tabs["ModelCategory"];
                    var categories = Find<UltraTabStripControl>(history, "tabModelCategories");
                    categories.SelectedTab = categories.Tabs["Snack"];
                    Assert.True(Find<CheckBox>(history, "chkModelCategoryActive").Checked);
                    // Only Chips and Candy have category rates, so Soda has none there.
                    Assert.Equal(new object[] { "Chips", "Candy" }, Grid(history, "gridModelCategoryRates").Rows.Select(r => r.Cells["ProductGroup"].Value));
                });
            });
        }
    }
}
