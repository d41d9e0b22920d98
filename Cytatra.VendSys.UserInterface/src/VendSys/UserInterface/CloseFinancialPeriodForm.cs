/*
 * Lets a user close the current monthly financial period, or delete the last one, through the web
 * service proxy. Loading fetches the previous period's row and binds its dates and description to
 * the editors. Saving calls the service once to start the close, then once per step until no
 * further step is reported, updating a progress dialog as it goes. Mode changes enable the editors
 * and the delete button according to permissions, and edits to the to-date or description move the
 * form into edit mode.
 */
using System;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;
using System.Windows.Forms;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Resources;


namespace Cytatra.VendSys.UserInterface
{
	public class CloseFinancialPeriodForm : BaseDataForm
	{
		#region " Public Methods "

		public CloseFinancialPeriodForm()
		{
			InitializeComponent();
		}

		private void CloseFinancialPeriodForm_Load(object sender, EventArgs e)
		{
			SearchButtonVisible = false;
			NewButtonVisible = false;
			// LoadRecord runs before EnterViewMode because binding values into the editors can
			// raise their change handlers, which call EnterEditMode; the later call puts the form
			// back in view mode.
			LoadRecord(null);
			EnterViewMode();
		}

		public override bool LoadRecord(object key)
		{
			// The fetch and binding run inside PerformOperation with the form's cursor and an
			// error caption; the method returns true in every case, since that call's outcome is
			// not read.
			WebServiceProxy.ClientProxy.Instance.PerformOperation(() =>
			{
				Data = WebServiceProxy.ClientProxy.Instance.GetPreviousPeriod((int)PeriodType.Monthly);
				Binder.BindDateTimeEditor(dtpFromDate, Data.Tables[0], "FromDate", true);
				Binder.BindDateTimeEditor(dtpToDate, Data.Tables[0], "ToDate", true);
				Binder.BindTextEditor(txtDescription, Data.Tables[0], "Description");
				// With a FromDate of the 1st, MinDate becomes the 2nd, so the new to-date must
				// come after the from-date. Row 0 of table 0 is read, so the service must return a
				// row.
				dtpToDate.MinDate = dtpFromDate.DateTime.AddDays(1);
				previousPeriodId = (int)Data.Tables[0].Rows[0]["PrevPeriodId"];
			}, Cursor, "Error loading previous period information");

			return true;
		}

		protected override bool ValidateRecord()
		{
			if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
			{
				return false;
			}
			if (dtpToDate.Value == null)
			{
				MessageBox.Show(this,"To Date is required", "Validation error");
				return false;
			}
			return true;
		}

		protected override void SaveRecord()
		{
			Binder.EndCurrentEdits(this.BindingContext, Data);

			int maxStepsPerCall = 0;
			bool close = true;
			PerformOperationDialog.ShowWindow(this, Strings.CloseFinancialPeriod, Strings.CloseFinancialPeriod);

			var result = new CloseFinancialPeriodResultModel();
			try
			{
				result = WebServiceProxy.ClientProxy.Instance.CloseFinancialPeriod(dtpToDate.Date, txtDescription.Text, dtpFromDate.Date, (int)PeriodType.Monthly,
					maxStepsPerCall);

				// With TotalSteps 3 the maximum is 4; the bar shows 1, 2, 3, and the reply whose
				// NextStep is 4 or empty ends the loop. If the first reply has no NextStep, Value
				// throws and the catch treats this as a failure.
				PerformOperationDialog.Dialog.ProgressMaximum = result.TotalSteps + 1;
				while (true)
				{
					PerformOperationDialog.Dialog.ProgressValue = result.NextStep.Value;
					PerformOperationDialog.Dialog.Message = result.Description;

					result = WebServiceProxy.ClientProxy.Instance.CloseFinancialPeriod(dtpToDate.Date, txtDescription.Text, dtpFromDate.Date, (int)PeriodType.Monthly,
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
				PerformOperationDialog.HideWindow();
				ErrorHandler.Display(ex);
				// result holds the last reply received, so a period the service created before the
				// failure is removed by its id; a PeriodId of 0 skips the delete.
				if (result != null && result.PeriodId != 0)
				{
					WebServiceProxy.ClientProxy.Instance.DeleteLastPeriod(result.PeriodId);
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
			else
			{
				MessageBox.Show(this, "Financial Period close has failed. Any changes made during the process have been backed out.",
					"Close Financial Period");
			}

			LoadRecord(null);
			EnterViewMode();
		}

		protected override void DeleteRecord()
		{
			// Only Yes deletes; No and Cancel do nothing. The id comes from the most recent
			// LoadRecord.
			if (MessageBox.Show(this, "Are you sure you want to delete the last period?", "Confirm deletion",
				MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
			{
				WebServiceProxy.ClientProxy.Instance.DeleteLastPeriod(previousPeriodId);
				LoadRecord(null);
				EnterViewMode();
			}
		}

		protected override void CancelRecord()
		{
			base.CancelRecord();
		}

		protected override void EnterSearchMode()
		{
			dtpToDate.Enabled = false;
			txtDescription.Enabled = false;
			base.EnterSearchMode();
		}

		protected override void EnterEditMode()
		{
			if (!Core.Security.HasPermission(Permission.EditClosePeriod))
			{
				return;
			}
			dtpToDate.Enabled = true;
			txtDescription.Enabled = true;
			base.EnterEditMode();
			DeleteButtonEnabled = false;
		}

		protected override void EnterViewMode()
		{
			// The editors stay enabled in view mode for users with EditClosePeriod, so that typing
			// raises the change handlers and starts an edit.
			dtpToDate.Enabled = Core.Security.HasPermission(Permission.EditClosePeriod);
			txtDescription.Enabled = Core.Security.HasPermission(Permission.EditClosePeriod);
			base.EnterViewMode();
			DeleteButtonEnabled = Core.Security.HasPermission(Permission.CloseClosePeriod);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloseFinancialPeriodForm));
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			this.lblFromDate = new Infragistics.Win.Misc.UltraLabel();
			this.lblToDate = new Infragistics.Win.Misc.UltraLabel();
			this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
			this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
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
			// lblFromDate
			// 
			resources.ApplyResources(Appearance1, "appearance1");
			this.lblFromDate.Appearance = Appearance1;
			resources.ApplyResources(this.lblFromDate, "lblFromDate");
			this.lblFromDate.Name = "lblFromDate";
			// 
			// lblToDate
			// 
			resources.ApplyResources(Appearance2, "appearance2");
			this.lblToDate.Appearance = Appearance2;
			resources.ApplyResources(this.lblToDate, "lblToDate");
			this.lblToDate.Name = "lblToDate";
			// 
			// lblDescription
			// 
			resources.ApplyResources(Appearance3, "appearance3");
			this.lblDescription.Appearance = Appearance3;
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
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
			// CloseFinancialPeriodForm
			// 
			resources.ApplyResources(this, "$this");

			this.Controls.Add(this.dtpToDate);
			this.Controls.Add(this.dtpFromDate);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.lblToDate);
			this.Controls.Add(this.lblFromDate);
			this.DeleteButtonVisible = true;
			this.Name = "CloseFinancialPeriodForm";
			this.NewButtonVisible = true;
			this.SearchButtonVisible = true;
			this.Load += new System.EventHandler(this.CloseFinancialPeriodForm_Load);
			this.Controls.SetChildIndex(this.lblFromDate, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.lblUserUpdate, 0);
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
        private Infragistics.Win.Misc.UltraLabel lblFromDate;
        private Infragistics.Win.Misc.UltraLabel lblToDate;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
		private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpFromDate;
		private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpToDate;
	

		#endregion

	}
}
