using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// A repeating service or delivery schedule: one character a day, a week of seven or several
    /// weeks, counted from the schedule start date (a Monday). '.' is a day without a visit; any
    /// other character ('C', 'S') is a scheduled day.
    /// </summary>
    [DataContract]
    public class DeliverySchedule
    {
        private const char NoVisit = '.';

        public DeliverySchedule(DateTime startDate, string schedule)
        {
            StartDate = startDate.Date;
            Schedule = schedule;
        }

        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public string Schedule { get; set; }

        /// <summary>
        /// The day's place in the schedule is its distance from StartDate modulo the schedule's
        /// length, so dates before StartDate repeat the pattern backwards.
        /// </summary>
        public bool IsScheduled(DateTime date)
        {
            if (string.IsNullOrEmpty(Schedule))
                return false;

            int length = Schedule.Length;
            int day = (int)((date.Date - StartDate).TotalDays % length);
            if (day < 0)
                day += length;

            return Schedule[day] != NoVisit;
        }

        /// <summary>
        /// The first scheduled day from today on; today when nothing is scheduled.
        /// </summary>
        public DateTime FirstDeliveryDate
        {
            get { return NextScheduledDate(DateTime.Today); }
        }

        /// <summary>
        /// The scheduled day after FirstDeliveryDate.
        /// </summary>
        public DateTime NextDeliveryDate
        {
            get { return NextScheduledDate(FirstDeliveryDate.AddDays(1)); }
        }

        /// <summary>
        /// The scheduled days, e.g. "Mon, Thu" for one week, or per week
        /// ("Week 1: Mon; Week 2: Tue, Fri") for several.
        /// </summary>
        public string ScheduleText
        {
            get
            {
                if (string.IsNullOrEmpty(Schedule))
                    return string.Empty;

                int weeks = (Schedule.Length + 6) / 7;
                var weekTexts = new List<string>();
                for (int week = 0; week < weeks; week++)
                {
                    var days = new List<string>();
                    for (int day = week * 7; day < Math.Min(Schedule.Length, week * 7 + 7); day++)
                    {
                        if (Schedule[day] != NoVisit)
                            days.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(StartDate.AddDays(day).DayOfWeek));
                    }

                    if (weeks == 1)
                        return string.Join(", ", days);

                    weekTexts.Add(string.Format("Week {0}: {1}", week + 1, days.Count > 0 ? string.Join(", ", days) : "-"));
                }

                return string.Join("; ", weekTexts);
            }
        }

        private DateTime NextScheduledDate(DateTime from)
        {
            if (!string.IsNullOrEmpty(Schedule))
            {
                for (int i = 0; i < Schedule.Length; i++)
                {
                    if (IsScheduled(from.AddDays(i)))
                        return from.AddDays(i);
                }
            }

            return from;
        }
    }
}
