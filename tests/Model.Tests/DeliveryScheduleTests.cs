/*
 * Each test builds a DeliverySchedule from a start date and a day string with one character per
 * day, where '.' means no stop. IsScheduled maps any date onto that string. The delivery dates
 * look ahead from today. ScheduleText names the scheduled days by their culture's short names.
 */
using System;
using Cytatra.VendSys.Model;
using Xunit;

namespace Model.Tests
{
    public class DeliveryScheduleTests
    {
        // 2009-01-05, the program's default schedule start, is a Monday.
        private static readonly DateTime Start = new DateTime(2009, 1, 5);

        [Fact]
        public void IsScheduled_RepeatsATwoWeekScheduleFromTheStartDate()
        {
            // Week 1: Monday and Thursday; week 2: Wednesday only.
            var schedule = new DeliverySchedule(Start, "C..S.....C....");

            // Index 0 is 'C' and index 3 is 'S', so a day with either letter counts as scheduled.
            Assert.True(schedule.IsScheduled(Start));
            Assert.True(schedule.IsScheduled(Start.AddDays(3)));
            Assert.False(schedule.IsScheduled(Start.AddDays(1)));
            // 149 days on is 149 mod 14 = 9, the second week's Wednesday, which is 'C'. 147 days
            // gives index 7, which is '.'.
            Assert.True(schedule.IsScheduled(Start.AddDays(14 * 10 + 9)));
            Assert.False(schedule.IsScheduled(Start.AddDays(14 * 10 + 7)));
            // Dates before the start wrap too: minus 14 days lands on index 0.
            Assert.True(schedule.IsScheduled(Start.AddDays(-14)));
            // A null day string schedules nothing.
            Assert.False(new DeliverySchedule(Start, null).IsScheduled(Start));
        }

        [Fact]
        public void DeliveryDates_AreTheNextTwoScheduledDaysFromToday()
        {
            var today = DateTime.Today;
            // Scheduled only on today's weekday, so the first delivery is today, the next a week on.
            var days = new char[7];
            for (int i = 0; i < 7; i++)
                days[i] = Start.AddDays(i).DayOfWeek == today.DayOfWeek ? 'C' : '.';
            var schedule = new DeliverySchedule(Start, new string(days));

            Assert.Equal(today, schedule.FirstDeliveryDate);
            Assert.Equal(today.AddDays(7), schedule.NextDeliveryDate);
        }

        [Fact]
        public void ScheduleText_NamesTheScheduledDaysByWeek()
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            string mon = culture.GetAbbreviatedDayName(DayOfWeek.Monday);
            string thu = culture.GetAbbreviatedDayName(DayOfWeek.Thursday);
            string wed = culture.GetAbbreviatedDayName(DayOfWeek.Wednesday);

            // A seven-day string lists the days alone, while a fourteen-day one names each week.
            // In the second case index 9 is the second week's Wednesday. Day names come from the
            // current culture, so the test holds in any locale.
            Assert.Equal(mon + ", " + thu, new DeliverySchedule(Start, "C..C...").ScheduleText);
            Assert.Equal("Week 1: " + mon + "; Week 2: " + wed, new DeliverySchedule(Start, "C........S....").ScheduleText);
        }
    }
}
