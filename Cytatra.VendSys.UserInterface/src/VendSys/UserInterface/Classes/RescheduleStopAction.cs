
/*
 * Holds one request to reschedule a route stop: the calendar appointment, session, chosen
 * RescheduleAction, and an optional new route, date and service flag.
 */
using System;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class RescheduleStopAction
    {
        public CalendarAppointment OriginalAppointment { get; set; }
        public int SessionId { get; set; }

        public RescheduleAction Action { get; set; } 

        public int? RouteId { get; set; }
        public DateTime? ScheduleDate { get; set; }
        public bool? Service { get; set; }
    }
}
