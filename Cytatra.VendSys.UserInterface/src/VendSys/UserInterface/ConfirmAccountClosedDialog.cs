/*
 * Asks the user to pick cancel, reschedule, don't service or service for one asset's visit, and
 * reports the choice through Result and ApplyToAll. Each button handler sets Result, then sets
 * DialogResult, which closes a modal dialog, so callers read both properties after ShowDialog
 * returns.
 */
using Infragistics.Win.Misc;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Diagnostics.CodeAnalysis;

namespace Cytatra.VendSys.UserInterface
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public partial class ConfirmAccountClosedDialog : BaseBlankForm
	{
		#region "setup"
		public enum ConfirmResult
		{
			Cancel = 0,
			Reschedule = 1,
			DontService = 2,
			Service = 3,
		}

		public ConfirmResult Result
		{
			get;
			private set;
		}
		/// <summary>
		/// Read from the checkbox on each call, not stored.
		/// </summary>
		public bool ApplyToAll => chkApplyToAll.Checked;

		public ConfirmAccountClosedDialog()
		{
			InitializeComponent();
		}

		public ConfirmAccountClosedDialog(string assetNumber, string location, string accountName, DateTime serviceDate) : this()
		{
			Result = ConfirmResult.Cancel;
			// The label's resource text is the format string: {0} asset number, {1} location, {2}
			// account name, {3} service date.
			lblHeader.Text = string.Format(lblHeader.Text, assetNumber, location, accountName, serviceDate);

		}
		#endregion
		#region "Event Handlers"
		private void btnService_Click(object sender, EventArgs e)
		{
			Result = ConfirmResult.Service;
			DialogResult = DialogResult.OK;
		}

		private void btnDontService_Click(object sender, EventArgs e)
		{
			Result = ConfirmResult.DontService;
			DialogResult = DialogResult.OK;
		}

		private void btnReschedule_Click(object sender, EventArgs e)
		{
			Result = ConfirmResult.Reschedule;
			DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Result = ConfirmResult.Cancel;
			// Only Cancel yields DialogResult.Cancel; the other three choices yield OK.
			DialogResult = DialogResult.Cancel;
		}
		#endregion
	}
}
