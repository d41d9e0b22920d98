/*
 * Adds a ScheduledStopUIElement to each appointment drawn in an Infragistics timeline. The new
 * element gets the appointment's start time and subject. It then shows the stop's tooltip and lets
 * the stop be dragged.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule.TimelineView;
using System.Data;

namespace Cytatra.VendSys.Core.Grids
{
	public class RescheduleAccountCreationFilter : IUIElementCreationFilter
	{
		public void AfterCreateChildElements(UIElement parent)
		{
			if (parent is AppointmentUIElement)
			{
				AppointmentUIElement appointmentUIElement = (AppointmentUIElement)parent;
				DataRowView drView = (DataRowView)appointmentUIElement.Appointment.BindingListObject;
				System.DateTime connectTime = appointmentUIElement.Appointment.StartDateTime;
				string subject = appointmentUIElement.Appointment.Subject; // Get subject of Appointment
				ScheduledStopUIElement stopElement = new ScheduledStopUIElement(appointmentUIElement, connectTime, subject); // Create element in parent appointment
				parent.ChildElements.Add(stopElement);
			}
		}

		/// <summary>
		/// Returning false keeps the default appointment contents under the added element.
		/// </summary>
		public bool BeforeCreateChildElements(UIElement parent)
		{
			return false;
		}
	}
}
