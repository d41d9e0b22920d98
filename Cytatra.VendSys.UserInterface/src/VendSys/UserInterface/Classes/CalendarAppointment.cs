/*
 * Builds a route calendar appointment from one data row and derives display settings from the
 * row's values. The constructor copies each column by name, then picks a color from the visit type
 * text and an alpha and image index from the three-state Service flag, and starts the element
 * point at the origin. IsEqual compares five identifying values, and IsContainedIn uses it to find
 * an appointment in a list. Two rows with the same account, route, start date, location and visit
 * type therefore count as one appointment even when their other fields differ.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace Cytatra.VendSys.UserInterface.Classes
{
    /// <summary>
    /// Class to hold appointment for route calendar page
    /// </summary>
    public class CalendarAppointment
    {
        public int AccountId { get; set; }
        public int RouteId { get; set; }
        public string Route { get; set; }
        public string Location { get; set; }
        public int? LocationId { get; set; }
        public string OwnerKey { get; set; }
        public string Subject { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime ScheduledDate { get; set; }
        public int ScheduleRouteId { get; set; }
        public bool? Service { get; set; }
        public DateTime? NewDate { get; set; }
        public int? NewRouteId { get; set; }
        public string NewRoute { get; set; }
        public string VisitType { get; set; }
        public int VisitTypeId { get; set; }
        public string AccountName { get; set; }
        public string LocationInstalls { get; set; }
        public Color AppointmentColor { get; set; }
        public short ColorAlpha { get; set; }
        public int ImageIndex { get; set; }
        public Point ElementPoint { get; set; }

        /// <summary>
        /// Field&lt;T&gt; throws if a named column is missing and, for non-nullable value types, if
        /// the value is DBNull. The row must therefore hold every column named here and have values
        /// in AccountId, RouteId, ScheduledDate, ScheduleRouteId, VisitTypeId, StartDate and
        /// EndDate.
        /// </summary>
        public CalendarAppointment(DataRow dr)
        {
            AccountId = dr.Field<int>("AccountId");
            AccountName = dr.Field<string>("AccountName");
            RouteId = dr.Field<int>("RouteId");
            Route = dr.Field<string>("Route");
            // A null LocationId becomes 0, so after construction LocationId is never null even
            // though the property is nullable.
            LocationId = dr.Field<int?>("LocationId") ?? 0;
            ScheduledDate = dr.Field<DateTime>("ScheduledDate");
            ScheduleRouteId = dr.Field<int>("ScheduleRouteId");
            VisitTypeId = dr.Field<int>("VisitTypeId");
            Subject = dr.Field<string>("Subject");
            VisitType = dr.Field<string>("VisitType");
            Service = dr.Field<bool?>("Service");
            Location = dr.Field<string>("Location");
            StartDate = dr.Field<DateTime>("StartDate");
            EndDate = dr.Field<DateTime>("EndDate");
            NewDate = dr.Field<DateTime?>("NewDate");
            NewRouteId = dr.Field<int?>("NewRouteId");
            NewRoute = dr.Field<string>("NewRoute");
            LocationInstalls = dr.Field<string>("LocationInstalls");

            // DarkTurquoise stays for any visit type not matched below, a null one included. The
            // match is exact and case-sensitive, so "vending restocks" would also fall back to it.
            var clr = Color.DarkTurquoise;
            switch (VisitType)
            {
                case "Vending Restocks": clr = Color.Goldenrod;
                    break;
                case "OCS Deliveries": clr = Color.LightGreen;
                    break;
                case "OCS Presell": clr = Color.LightSalmon;
                    break;
                case "OCS Service Equipment": clr = Color.LightBlue;
                    break;
            }
            AppointmentColor = clr;

            ElementPoint = new Point(0, 0);
            // Service has three states. Null gives alpha 40 and image 0, true gives 80 and 2, and
            // false gives 20 and 1.
            ColorAlpha = (short)(Service == null ? 40 : Service.Value ? 80 : 20);
            ImageIndex = Service == null ? 0 : Service.Value ? 2 : 1;
        }

        /// <summary>
        /// custom function to compare if two appointments are equal 
        /// </summary>
        /// <param name="appointment">appointment to be compared to</param>
        /// <returns>true if route, account, date, location and visit type are equal. Otherwise returns false</returns>
        public bool IsEqual(CalendarAppointment appointment)
        {

            // Only these five values are compared, so ScheduledDate, EndDate, the new date and
            // route, and Service are ignored. Location uses string equality, so two null locations
            // match.
            return this != null && appointment != null &&
                   AccountId == appointment.AccountId &&
                   RouteId == appointment.RouteId &&
                   StartDate == appointment.StartDate &&
                   Location == appointment.Location &&
                   VisitTypeId == appointment.VisitTypeId;
        }

        /// <summary>
        /// custom function to check if appointment is contained in the collection provided
        /// </summary>
        /// <param name="collection">collection to be checked</param>
        /// <returns>true or false</returns>
        public bool IsContainedIn(List<CalendarAppointment> collection)
        {
            // IsEqual is called on each list item with this appointment as the argument, and the
            // scan stops at the first match. A null collection makes FirstOrDefault throw.
            return collection.FirstOrDefault(a => a.IsEqual(this)) != null;
        }
    }
}
