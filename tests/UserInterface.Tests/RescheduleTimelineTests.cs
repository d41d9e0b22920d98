using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.UserInterface.Classes;
using Infragistics.Win.UltraWinSchedule;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The reschedule timeline reaches the days past its width with its scroll bar.</summary>
    [Collection("Server")]
    public class RescheduleTimelineTests
    {
        public RescheduleTimelineTests(ServerFixture server)
        {
        }

        /// <summary>The screen's timeline for December 16th-30th at Main Warehouse.</summary>
        static UltraTimelineView Timeline(Form screen) => Timeline(screen, new DateTime(2026, 12, 16), new DateTime(2026, 12, 30));

        /// <summary>The screen's timeline for the dates at Main Warehouse.</summary>
        static UltraTimelineView Timeline(Form screen, DateTime from, DateTime to)
        {
            var dates = Find<Control>(screen, "dateRange");
            dates.GetType().GetProperty("FromDate").SetValue(dates, from);
            dates.GetType().GetProperty("ToDate").SetValue(dates, to);
            Set(screen, "cmbWarehouse", 1);
            return Find<UltraTimelineView>(screen, "timeline");
        }

        /// <summary>A drag by the mouse along the timeline's first row.</summary>
        static void Drag(UltraTimelineView timeline, int from, int to) => Drag(timeline, new Point(from, 30), new Point(to, 30));

        /// <summary>A drag by the mouse from one point of the timeline to another.</summary>
        static void Drag(UltraTimelineView timeline, Point from, Point to)
        {
            foreach (var (name, at) in new[] { ("OnMouseDown", from), ("OnMouseMove", to), ("OnMouseUp", to) })
                typeof(Control).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Single(m => m.Name == name && m.GetParameters()[0].ParameterType == typeof(MouseEventArgs))
                    .Invoke(timeline, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
        }

        /// <summary>Acme's stop of December 25th lies past the timeline's width until its scroll bar is moved to the range's end; dragged
        /// there two days on (the owner keys "accountId,routeId" the screen reads), it is saved on the 27th and shown there once scrolled to again.</summary>
        [Fact]
        public void ScrollBarReachesTheLaterDays()
        {
            FromHandler("mniRescheduleStops", screen =>
            {
                var timeline = Timeline(screen);
                var bar = timeline.Controls.OfType<HScrollBar>().Single();
                Func<DateTime, Point?> shown = day => { Application.DoEvents(); return Enumerable.Range(0, timeline.Width).Select(x => new Point(x, 30))
                    .Where(p => timeline.AppointmentFromPoint(p)?.StartDateTime.Date == day).Cast<Point?>().FirstOrDefault(); }; // where the stop is drawn
                Assert.Null(shown(new DateTime(2026, 12, 25)));

                bar.Value = bar.Maximum - bar.LargeChange + 1;
                var stop = shown(new DateTime(2026, 12, 25));
                Assert.NotNull(stop);
                Drag(timeline, stop.Value.X, stop.Value.X + 2 * (shown(new DateTime(2026, 12, 28)).Value.X - stop.Value.X) / 3 + 1); // two days on
                Assert.Contains(Stored("RescheduleAccount"), m => Equals(m["AccountId"], 1) && Equals(m["ScheduleDate"], new DateTime(2026, 12, 25)) && Equals(m["NewDate"], new DateTime(2026, 12, 27)));
                Assert.Null(shown(new DateTime(2026, 12, 27)));
                bar.Value = bar.Maximum - bar.LargeChange + 1;
                Assert.NotNull(shown(new DateTime(2026, 12, 27)));
            });
        }

        /// <summary>A drop of Acme's stop of December 18th on its own day is refused; a drag of its stop of the 21st a day on then
        /// saves the stop of the 21st on the 22nd, not the refused one.</summary>
        [Fact]
        public void RefusedDropLeavesNoStaleStop()
        {
            FromHandler("mniRescheduleStops", screen =>
            {
                var timeline = Timeline(screen);
                Func<int, int> x = day => { Application.DoEvents(); return Enumerable.Range(0, timeline.Width).First(i => timeline.AppointmentFromPoint(i, 30)?.StartDateTime.Day == day); };
                Drag(timeline, x(18), x(18) + 6);
                Assert.Contains("You didn't change neither Route nor Date!", Messages);
                Drag(timeline, x(21), x(21) + (x(21) - x(18)) / 3);
                Assert.Contains(Stored("RescheduleAccount"), m => Equals(m["AccountId"], 1) && Equals(m["ScheduleDate"], new DateTime(2026, 12, 21)) && Equals(m["NewDate"], new DateTime(2026, 12, 22)));
                Assert.DoesNotContain(Stored("RescheduleAccount"), m => Equals(m["ScheduleDate"], new DateTime(2026, 12, 18)));
            });
        }

        /// <summary>Acme's stop of January 4th, moved to Route 102 from its menu, gives Acme a Route 102 row; its stop of the 6th dropped
        /// on that row two days on (another route and another day at once) is refused, and nothing of that stop is saved.</summary>
        [Fact]
        public void DropOnAnotherRouteAndDayIsRefused()
        {
            FromHandler("mniRescheduleStops", screen =>
            {
                var timeline = Timeline(screen, new DateTime(2027, 1, 4), new DateTime(2027, 1, 18));
                Func<string, int, Point> at = (key, day) => { Application.DoEvents(); return Enumerable.Range(0, timeline.Height).Where(y => timeline.OwnerFromPoint(new Point(0, y))?.Key == key)
                    .SelectMany(y => Enumerable.Range(0, timeline.Width).Select(x => new Point(x, y))).First(p => timeline.AppointmentFromPoint(p)?.StartDateTime.Day == day); }; // where the stop is drawn

                var stop = new CalendarAppointment(((DataRowView)timeline.AppointmentFromPoint(at("1,1", 4)).BindingListObject).Row);
                typeof(RescheduleStopsForm).GetField("selectedAppointments", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(screen, new List<CalendarAppointment> { stop });
                var routes = (ToolStripMenuItem)typeof(RescheduleStopsForm).GetField("mniRescheduleRoute", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                routes.DropDownItems.Cast<ToolStripItem>().Single(m => (int)m.Tag == 2).PerformClick();

                var moved = at("1,2", 4);
                var from = at("1,1", 6);
                Drag(timeline, from, new Point(from.X + (from.X - moved.X), moved.Y)); // two days on, on the Route 102 row
                Assert.Contains("You can only change either Route or Date in one move!", Messages);
                Assert.DoesNotContain(Stored("RescheduleAccount"), m => Equals(m["ScheduleDate"], new DateTime(2027, 1, 6)));
            });
        }
    }
}
