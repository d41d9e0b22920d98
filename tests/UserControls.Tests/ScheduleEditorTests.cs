/*
 * Binds a ScheduleEditor's Schedule to a DeliverySchedule and checks the binding both ways. The
 * model's day string sets the text of the day buttons, and clicking buttons writes the new string
 * back to the model.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Infragistics.Win.Misc;
using Xunit;

namespace UserControls.Tests
{
    public class ScheduleEditorTests
    {
        [Fact]
        public void ClickedDaysGoIntoTheScheduleModelAndTheModelIntoTheDays()
        {
            var model = new DeliverySchedule(DateTime.Today, "D.....D");
            var editor = new ScheduleEditor { AllowedActions = new[] { 'd', 'D', '.' } };
            using (var form = new Form())
            {
                form.Controls.Add(editor);
                editor.DataBindings.Add("Schedule", model, "Schedule");
                form.Show();
                // The day buttons are the children of the editor's first control, one per
                // character of the schedule.
                var days = editor.Controls[0].Controls.Cast<UltraButton>().ToList();

                Assert.Equal(new[] { "D", "", "", "", "", "", "D" }, days.Select(d => d.Text));

                // Day 0 goes from "D" to empty and day 3 from empty to "D", which gives "...D..D".
                days[0].PerformClick();
                days[3].PerformClick();

                Assert.Equal("...D..D", model.Schedule);
                Assert.Equal("...D..D", editor.Schedule);
            }
        }
    }
}
