/*
 * Adds a connection-log element to each appointment drawn in an Infragistics timeline. It reads
 * the type and status ids from the appointment's bound data row and takes the start time and
 * subject from the appointment. It passes all of them to a new ConnectionUIElement, which is
 * placed over the appointment and draws it.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule.TimelineView;
using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Core.Properties;

namespace Cytatra.VendSys.Core.Grids
{
	public class ConnectionLogCreationFilter : IUIElementCreationFilter
	{
		public void AfterCreateChildElements(UIElement parent)
		{
			if (parent is AppointmentUIElement)
			{
				AppointmentUIElement appointmentUIElement = (AppointmentUIElement)parent;
				// Every appointment must be bound to a DataRowView with ConnectionTypeId and
				// ConnectionStatusId columns, or these casts throw.
				DataRowView dataRowView = (DataRowView)appointmentUIElement.Appointment.BindingListObject;
				ConnectionType connectType = (ConnectionType)dataRowView["ConnectionTypeId"];
				ConnectionStatus connectStatus = (ConnectionStatus)dataRowView["ConnectionStatusId"];
				DateTime connectTime = appointmentUIElement.Appointment.StartDateTime;
				// Get connection type attached to dataSource of Appointment
				string subject = appointmentUIElement.Appointment.Subject; // Get subject of Appointment
				ConnectionUIElement connectionObj = new ConnectionUIElement(appointmentUIElement, connectType, connectStatus, connectTime, subject); // Create element in parent appointment
				parent.ChildElements.Add(connectionObj);
			}
		}
		public bool BeforeCreateChildElements(UIElement parent)
		{
			// Returning false lets the control build its default children first, so the connection
			// element is added on top of them.
			return false;
		}
	}
}
