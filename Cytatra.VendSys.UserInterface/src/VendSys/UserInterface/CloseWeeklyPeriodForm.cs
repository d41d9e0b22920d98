/*
 * Runs the same close-and-delete flow for weekly periods, passing PeriodType.Weekly to
 * GetPreviousPeriod and CloseFinancialPeriod and checking the EditCloseWeeek and CloseCloseWeeek
 * permissions. LoadRecord binds the first row of the previous period and caches its id for
 * DeleteRecord. SaveRecord drives a stepwise close against the service behind a progress dialog,
 * deletes any period created before an error, and then reloads. Changes to the editors push the
 * form into edit mode only when the user has edit permission.
 */
using System;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;
using System.Windows.Forms;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Resources;


namespace Cytatra.VendSys.UserInterface
{
	public class CloseWeeklyPeriodForm : BaseDataForm
	{
		#region " Public Methods "

		public CloseWeeklyPeriodForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Called when the form is loaded.
		/// </summary>
		/// <param name="sender">Object that initiated the event</param>
		/// <param name="e">
		/// The event arguments contains an EventArgs class which contains no event data. 
		/// </param>
		private void CloseWeeklyPeriodForm_Load(object sender, EventArgs e)
		{
			SearchButtonVisible = false;
			NewButtonVisible = false;
			// Binding during LoadRecord can fire the change handlers and switch to edit mode, so
			// EnterViewMode must come afterwards.
			LoadRecord(null);
			EnterViewMode();
		}

		/// <summary>
		/// Called by the base form to load data based on the supplied key
		/// </summary>
		/// <param name="key">The key required to retrieve the data record</param>
		/// <returns>True on success</returns>
		public override bool LoadRecord(object key)
		{
			WebServiceProxy.ClientProxy.Instance.PerformOperation(() =>
			{
				Data = WebServiceProxy.ClientProxy.Instance.GetPreviousPeriod((int)PeriodType.Weekly);
				Binder.BindDateTimeEditor(dtpFromDate, Data.Tables[0], "FromDate", true);
				Binder.BindDateTimeEditor(dtpToDate, Data.Tables[0], "ToDate", true);
				Binder.BindTextEditor(txtDescription, Data.Tables[0], "Description");
				// The to-date cannot be on or before the from-date: a FromDate of the 7th gives a
				// MinDate of the 8th.
				dtpToDate.MinDate = dtpFromDate.DateTime.AddDays(1);
				// The cached id feeds DeleteRecord; if the service returns no rows, this line and
				// the ones above throw inside PerformOperation.
				previousPeriodId = (int)Data.Tables[0].Rows[0]["PrevPeriodId"];
			}, Cursor, "Error loading previous period information");

			return true;
		}

		/// <summary>
		/// Called by the base form to vaidate the data record.
		/// </summary>
		/// <returns>True if the data is valid</returns>
		protected override bool ValidateRecord()
		{
			if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
			{
				return false;
			}
			if (dtpToDate.Value == null)
			{
				MessageBox.Show(this, "To Date is required", "Validation error");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Called by the base form to save the data record.
		/// </summary>
		protected override void SaveRecord()
		{
			// Pending binding edits are committed to Data before the close begins.
			Binder.EndCurrentEdits(this.BindingContext, Data);

			// The first call passes 0 as the step limit; its reply supplies TotalSteps, the first
			// NextStep and the Timeout that every later call sends back.
			int maxStepsPerCall = 0;
			bool close = true;
			PerformOperationDialog.ShowWindow(this, Strings.CloseFinancialPeriod, Strings.CloseFinancialPeriod);

			var result = new CloseFinancialPeriodResultModel();
			try
			{
				result = WebServiceProxy.ClientProxy.Instance.CloseFinancialPeriod(dtpToDate.Date, txtDescription.Text, dtpFromDate.Date, (int)PeriodType.Weekly,
					maxStepsPerCall);

				// The bar's maximum is one more than TotalSteps. For 5 steps it is 6, the loop
				// shows steps 1 to 5, and it stops when the service returns NextStep 6 or no step.
				PerformOperationDialog.Dialog.ProgressMaximum = result.TotalSteps + 1;
				while (true)
				{
					PerformOperationDialog.Dialog.ProgressValue = result.NextStep.Value;
					PerformOperationDialog.Dialog.Message = result.Description;

					result = WebServiceProxy.ClientProxy.Instance.CloseFinancialPeriod(dtpToDate.Date, txtDescription.Text, dtpFromDate.Date, (int)PeriodType.Weekly,
						result.NextStep, result.Timeout);

					if (!result.NextStep.HasValue || !(result.NextStep <= result.TotalSteps))
					{
						break;
					}
				}
			}
			catch (Exception ex)
			{
				close = false;
				// The progress dialog is hidden before the error is displayed, and finally hides
				// it again.
				PerformOperationDialog.HideWindow();
				ErrorHandler.Display(ex);
				// The backed-out message appears only when the last reply carried a non-zero
				// PeriodId and that period has been deleted; otherwise close is false and the user
				// sees only the error display.
				if (result != null && result.PeriodId != 0)
				{
					WebServiceProxy.ClientProxy.Instance.DeleteLastPeriod(result.PeriodId);
					MessageBox.Show(this, "Financial Period close has failed. Any changes made during the process have been backed out.",
						"Close Financial Period");
				}
			}
			finally
			{
				PerformOperationDialog.HideWindow();
			}

			if (close)
			{
				MessageBox.Show(this, "Financial Period has been successfully closed.", "Close Financial Period");
			}

			// Reloading after success or failure refreshes the bound dates, the description and
			// previousPeriodId.
			LoadRecord(null);
			EnterViewMode();
		}

		/// <summary>
		/// Called by the base form to delete the data record.
		/// </summary>
		protected override void DeleteRecord()
		{
			if (MessageBox.Show(this, "Are you sure you want to delete the last period?", "Confirm deletion",
				MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
			{
				// Deletes the period whose id came from the most recent load, then reloads so the
				// form shows the new previous period.
				WebServiceProxy.ClientProxy.Instance.DeleteLastPeriod(previousPeriodId);
				LoadRecord(null);
				EnterViewMode();
			}
		}

		/// <summary>
		/// Called by the base form when the cancel method is called and the record is in edit mode.
		/// </summary>
		protected override void CancelRecord()
		{
			base.CancelRecord();
		}

		/// <summary>
		/// Called by the base form when the form is placed in search mode.
		/// </summary>
		protected override void EnterSearchMode()
		{
			dtpToDate.Enabled = false;
			txtDescription.Enabled = false;
			base.EnterSearchMode();
		}

		/// <summary>
		/// Called by the base form when the form is placed in edit mode.
		/// </summary>
		protected override void EnterEditMode()
		{
			// Without EditCloseWeeek the form keeps its current mode, so change events from
			// binding or typing are ignored.
			if (!Core.Security.HasPermission(Permission.EditCloseWeeek))
			{
				return;
			}
			dtpToDate.Enabled = true;
			txtDescription.Enabled = true;
			base.EnterEditMode();
			// Delete stays disabled while editing; EnterViewMode enables it again only for users
			// with CloseCloseWeeek.
			DeleteButtonEnabled = false;
		}

		/// <summary>
		/// Called by the base form when the form is placed in view mode.
		/// </summary>
		protected override void EnterViewMode()
		{
			dtpToDate.Enabled = Core.Security.HasPermission(Permission.EditCloseWeeek);
			txtDescription.Enabled = Core.Security.HasPermission(Permission.EditCloseWeeek);
			base.EnterViewMode();
			DeleteButtonEnabled = Core.Security.HasPermission(Permission.CloseCloseWeeek);
		}

		#endregion

		#region "Private Methods"

		private void dtpToDate_ValueChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		private void txtDescription_TextChanged(object sender, EventArgs e)
		{
			EnterEditMode();
		}

		#endregion 

		#region " Private variables "

		private int previousPeriodId;

		#endregion 

		#region " Designer Generated "

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloseWeeklyPeriodForm));
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
			this.lblToDate = new Infragistics.Win.Misc.UltraLabel();
			this.lblFromDate = new Infragistics.Win.Misc.UltraLabel();
			this.dtpFromDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			this.dtpToDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			// 
			// lblUserUpdate
			// 
			resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
			// 
			// images
			// 
			this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
			this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
			// 
			// lblDescription
			// 
			resources.ApplyResources(Appearance1, "appearance1");
			this.lblDescription.Appearance = Appearance1;
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// lblToDate
			// 
			resources.ApplyResources(Appearance2, "appearance2");
			this.lblToDate.Appearance = Appearance2;
			resources.ApplyResources(this.lblToDate, "lblToDate");
			this.lblToDate.Name = "lblToDate";
			// 
			// lblFromDate
			// 
			resources.ApplyResources(Appearance3, "appearance3");
			this.lblFromDate.Appearance = Appearance3;
			resources.ApplyResources(this.lblFromDate, "lblFromDate");
			this.lblFromDate.Name = "lblFromDate";
			// 
			// dtpFromDate
			// 
			this.dtpFromDate.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			resources.ApplyResources(this.dtpFromDate, "dtpFromDate");
			this.dtpFromDate.Name = "dtpFromDate";
			this.dtpFromDate.ReadOnly = true;
			// 
			// dtpToDate
			// 
			resources.ApplyResources(this.dtpToDate, "dtpToDate");
			this.dtpToDate.Name = "dtpToDate";
			this.dtpToDate.ValueChanged += new System.EventHandler(this.dtpToDate_ValueChanged);
			// 
			// CloseWeeklyPeriodForm
			// 
			resources.ApplyResources(this, "$this");

			this.Controls.Add(this.dtpToDate);
			this.Controls.Add(this.dtpFromDate);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.lblToDate);
			this.Controls.Add(this.lblFromDate);
			this.DeleteButtonVisible = true;
			this.Name = "CloseWeeklyPeriodForm";
			this.NewButtonVisible = true;
			this.SearchButtonVisible = true;
			this.Load += new System.EventHandler(this.CloseWeeklyPeriodForm_Load);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.lblUserUpdate, 0);
			this.Controls.SetChildIndex(this.lblFromDate, 0);
			this.Controls.SetChildIndex(this.lblToDate, 0);
			this.Controls.SetChildIndex(this.lblDescription, 0);
			this.Controls.SetChildIndex(this.txtDescription, 0);
			this.Controls.SetChildIndex(this.dtpFromDate, 0);
			this.Controls.SetChildIndex(this.dtpToDate, 0);
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraLabel lblToDate;
        private Infragistics.Win.Misc.UltraLabel lblFromDate;
		private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpFromDate;
		private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpToDate;
	

		#endregion


	}
}
