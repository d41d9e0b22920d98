/*
 * Covers a scheduled-stop appointment in the timeline. A click shows the shared balloon tooltip,
 * titled "Scheduled Stop", with the appointment subject as text. Dragging with the left button
 * starts a move drag-and-drop that carries the element itself as data.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule.TimelineView;
using System;
using System.Windows.Forms;

namespace Cytatra.VendSys.Core.Grids
{
	public class ScheduledStopUIElement : UIElement
	{
		private AppointmentUIElement parentUIElement;
		private string subject;
		private Infragistics.Win.ToolTip tip;

		public ScheduledStopUIElement(Infragistics.Win.UltraWinSchedule.TimelineView.AppointmentUIElement appointment, DateTime connectTime, string subject)
		{
			this.Rect = appointment.Rect;
			this.parentUIElement = appointment;
			this.subject = subject;
			// Uses the same static tip as connection elements, so only one balloon shows at a
			// time.
			tip = ConnectionUIElement.SharedTip(parentUIElement.Control);
		}

		protected override bool OnMouseDown(MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement)
		{
			tip.Hide();
			tip.ToolTipTitle = "Scheduled Stop";
			tip.ToolTipText = this.subject;
			tip.Show(this.parentUIElement.Control.PointToScreen(e.Location));
			return base.OnMouseDown(e, adjustableArea, ref captureMouseForElement);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				using (Infragistics.Win.DragIndicatorControl control = new DragIndicatorControl())
				{
					// DoDragDrop does not return until the drop ends, so the temporary indicator
					// control is disposed only after that.
					control.DoDragDrop(this, DragDropEffects.Move);
				}
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// Passes the tooltip item through to the parent appointment element, as
		/// ConnectionUIElement does.
		/// </summary>
		public override Infragistics.Win.IToolTipItem ToolTipItem
		{
			get
			{
				return this.parentUIElement.ToolTipItem;
			}
			set
			{
				this.parentUIElement.ToolTipItem = value;
			}
		}
	}
}
