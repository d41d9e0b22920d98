/*
 * Shows the corrections of one service call cause in an auto-suggest list. The public Load
 * overloads store the cause id and the inactive flag. The private Load then fetches the first
 * table from ClientProxy.GetServiceCallCorrections and calls BindDataSource, and the
 * OnBindDataUIThread override assigns that table as DataSource. Refresh, the new and edit dialogs
 * and the reload after a save all read the stored cause id, which stays 0 until a public Load
 * runs.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using System.Windows.Forms;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserControls
{
    public class ServiceCallCorrectionComboBox : BaseAutoSuggestComboBox
    {
        #region Private Fields
        /// <summary>
        /// The parent cause, sent both to the server query and to the two dialogs.
        /// </summary>
        private int serviceCallCauseId;
        private bool includeInactive;
        private DataTable dtServiceCallCorrection;
        #endregion

        #region Public Properties
        public int? Id
        {
            [DebuggerStepThrough()]
            get => GetSelectedValue<int?>("Id");
        }

        public string Description
        {
            [DebuggerStepThrough()]
            get => GetSelectedValue<string>("Description");
        }

        public bool Active
        {
            [DebuggerStepThrough()]
            get => GetSelectedValue<bool>("Active");
        }
        #endregion

        #region Constructor
        public ServiceCallCorrectionComboBox()
        {
            // Add and edit buttons appear only with the ViewServiceCallsSetup permission; refresh
            // is always added.
            if (Core.Security.HasPermission(Permission.ViewServiceCallsSetup))
            {
                ShowEditRecordButton = true;
                AddNewRecordButton();
            }
            else
            {
                ShowEditRecordButton = false;
            }
            AddRefreshButton();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Unlike the cause combo's one-argument Load, this resets includeInactive to false:
        /// Load(7) after Load(2, true) lists only the active corrections of cause 7.
        /// </summary>
        public void Load(int serviceCallCauseId)
        {
            Load(serviceCallCauseId, false);
        }

        public void Load(int serviceCallCauseId, bool includeInactive)
        {
            this.serviceCallCauseId = serviceCallCauseId;
            this.includeInactive = includeInactive;
            Load();
        }
        #endregion

        #region Private Methods
        private void Load()
        {
            var timer = new PerfTimer("ServiceCallCorrectionComboBox", true);
            // Only the first table of the returned DataSet is kept and bound.
            dtServiceCallCorrection = ClientProxy.Instance.GetServiceCallCorrections(serviceCallCauseId, includeInactive).Tables[0];
            BindDataSource();
            timer.Stop();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtServiceCallCorrection;
        }

        protected override void OnRefreshButtonClicked()
        {
            // The "ServiceCallCorrection" key is invalidated before Load, so the reload comes
            // after it is dropped.
            QueryCache.Invalidate("ServiceCallCorrection");
            Load();
        }

        protected override void OnNewRecordButtonClicked()
        {
            // A new correction is created under the stored cause id.
            ShowEditDialog(new ServiceCallCorrectionDialog(serviceCallCauseId));
        }

        protected override void OnEditRecordButtonClicked()
        {
            // The edit dialog opens only when an item is selected, and it is seeded from that
            // item's values.
            if (SelectedItem != null)
            {
                ShowEditDialog(new ServiceCallCorrectionDialog(Id.Value, Description, serviceCallCauseId, Active));
            }
        }

        private void ShowEditDialog(ServiceCallCorrectionDialog dlg)
        {
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // The list is reloaded with the same cause and flag before Value is set, so the
                // saved correction can be selected by dlg.Id.
                Load(serviceCallCauseId, includeInactive);
                Value = dlg.Id;
            }
        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // ServiceCallCorrectionComboBox
            // 
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
