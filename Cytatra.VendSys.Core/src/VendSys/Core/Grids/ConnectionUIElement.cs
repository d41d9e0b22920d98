/*
 * Draws one connection-log appointment in the timeline as a block coloured by connection status,
 * with an icon for the connection type on top. Clicking it shows a balloon tooltip with the
 * connection's date, time and subject. The tooltip is one static instance that is also shared with
 * ScheduledStopUIElement, so opening one hides any other that is showing. Tooltip-item requests
 * are passed through to the parent appointment element.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSchedule.TimelineView;
using Cytatra.VendSys.Model.Enums;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core.Properties;

namespace Cytatra.VendSys.Core.Grids
{
	public class ConnectionUIElement : UIElement
	{
		private ConnectionType connectType;
		private ConnectionStatus connectStatus;
		private Infragistics.Win.UltraWinSchedule.TimelineView.AppointmentUIElement parentUIElement;
		private DateTime connectTime;
		private string subject;
		/// <summary>
		/// This instance's handle on the shared static tip.
		/// </summary>
		private Infragistics.Win.ToolTip tip;
		private static Infragistics.Win.ToolTip sharedTip;
		/// <summary>
		/// Control the shared tip was built for; a different control makes SharedTip rebuild the
		/// tip.
		/// </summary>
		private static System.Windows.Forms.Control sharedTipControl;

		public ConnectionUIElement(Infragistics.Win.UltraWinSchedule.TimelineView.AppointmentUIElement appointment, ConnectionType connectType, ConnectionStatus connectStatus, DateTime connectTime, string subject)
		{
			this.connectType = connectType;
			this.connectStatus = connectStatus;
			// The element covers exactly the appointment's rectangle.
			this.Rect = appointment.Rect;
			this.parentUIElement = appointment;
			this.connectTime = connectTime;
			this.subject = subject;
			tip = SharedTip(parentUIElement.Control);
		}

		/// <summary>
		/// The one balloon tooltip that the timeline's elements share, bound to the timeline control;
		/// it is made again when the elements move to another control.
		/// </summary>
		internal static Infragistics.Win.ToolTip SharedTip(System.Windows.Forms.Control control)
		{
			if (sharedTip == null || sharedTipControl != control)
			{
				// The old tip is disposed before it is replaced, so each control change leaves
				// only one live tip.
				if (sharedTip != null) sharedTip.Dispose();
				sharedTipControl = control;
				sharedTip = new Infragistics.Win.ToolTip(control);
				sharedTip.DisplayShadow = true;
				sharedTip.DisplayStyle = ToolTipDisplayStyle.BalloonTip;
				sharedTip.ToolTipImage = ToolTipImage.Info;
				sharedTip.ToolTipTextStyle = ToolTipTextStyle.Formatted;
			}
			return sharedTip;
		}

		protected override bool OnMouseDown(MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement)
		{
			// Hiding first lets the same tip move to the new click point and show new text.
			tip.Hide();
			// For example, a connection at 14:05 gets the title "Connection at" followed by the
			// short date in the current culture's format and then "02:05 PM".
			tip.ToolTipTitle = string.Format("Connection at {0:d} {0:hh:mm tt}", this.connectTime);
			tip.ToolTipText = this.subject;
			tip.Show(this.parentUIElement.Control.PointToScreen(e.Location));
			return base.OnMouseDown(e, adjustableArea, ref captureMouseForElement);
		}

		/// <summary>
		/// Left empty so mouse movement over the element does nothing.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
		}

		/// <summary>
		/// Reads and writes go to the parent appointment's tooltip item, so both elements show the
		/// same hover tip.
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

		protected override void DrawForeground(ref UIElementDrawParams drawParams)
		{
			// Draw status colour
			Color colour;
			switch (connectStatus)
			{
				case ConnectionStatus.Good:
					colour = Color.Green;
					break;
				case ConnectionStatus.Bad:
					colour = Color.Red;
					break;
				case ConnectionStatus.Uncertain:
					colour = Color.Yellow;
					break;
				// Statuses not listed here draw as white.
				default:
					colour = Color.White;
					break;
			}
			using (SolidBrush brush = new SolidBrush(colour))
				drawParams.Graphics.FillRectangle(brush, this.Rect);

			// Draw connectType icon
			Image icon = null;
			switch (connectType)
			{
				case ConnectionType.Unknown:
					icon = Properties.Resources.unknown;
					break;
				case ConnectionType.Scheduled:
					icon = Properties.Resources.scheduled;
					break;
				case ConnectionType.Setup:
					icon = Properties.Resources.setup;
					break;
				case ConnectionType.Restock:
					icon = Properties.Resources.restock;
					break;
				case ConnectionType.HandleError:
					icon = Properties.Resources.warning;
					break;
			}
			// Types not listed here get no icon. Each icon is disposed after drawing and fetched
			// again from the resources on the next draw.
			if (icon != null)
				using (icon)
					drawParams.Graphics.DrawImage(icon, this.RectInsideBorders);
		}
	}
}
