/*
 * Shows the service call causes of one complaint in an auto-suggest list. A public Load stores the
 * complaint id and the inactive flag in fields. The private Load then fetches the first table from
 * ClientProxy and calls BindDataSource, and the OnBindDataUIThread override assigns that table as
 * DataSource. The refresh, new and edit buttons reuse the stored fields, so a public Load must run
 * first; until then the complaint id is 0.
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
    public class ServiceCallCauseComboBox : BaseAutoSuggestComboBox
    {
        #region Private Fields
        /// <summary>
        /// The complaint whose causes are listed; it is also passed to both the new and edit
        /// dialogs, so records created there belong to it.
        /// </summary>
        private int serviceCallComplaintId;
        private bool includeInactive;
        private DataTable dtServiceCallCause;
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
        public ServiceCallCauseComboBox()
        {
            ValueMember = "Id";
            DisplayMember = "Description";
            // Add and edit buttons appear only with the ViewServiceCallsSetup permission; the
            // refresh button is added either way.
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
        /// This overload leaves includeInactive at whatever an earlier call set, or false if none
        /// did: Load(3, true) followed by Load(4) still lists the inactive causes of complaint 4.
        /// </summary>
        public void Load(int serviceCallComplaintId)
        {
            this.serviceCallComplaintId = serviceCallComplaintId;
            Load();
        }

        public void Load(int serviceCallComplaintId, bool includeInactive)
        {
            this.serviceCallComplaintId = serviceCallComplaintId;
            this.includeInactive = includeInactive;
            Load();
        }
        #endregion

        #region Private Methods
        private void Load()
        {
            var timer = new PerfTimer("ServiceCallCauseComboBox", true);
            // Both filter values come from fields, so a refresh or a reload after a dialog repeats
            // the last query.
            dtServiceCallCause = ClientProxy.Instance.GetServiceCallCauses(serviceCallComplaintId, includeInactive).Tables[0];
            BindDataSource();
            timer.Stop();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtServiceCallCause;
        }

        protected override void OnRefreshButtonClicked()
        {
            // This runs before Load, so the reload happens after the "ServiceCallCause" cache key
            // is dropped.
            QueryCache.Invalidate("ServiceCallCause");
            Load();
        }

        protected override void OnNewRecordButtonClicked()
        {
            var dlg = new ServiceCallCauseDialog(serviceCallComplaintId);
            ShowEditDialog(dlg);
        }

        protected override void OnEditRecordButtonClicked()
        {
            // With nothing selected, an edit click does nothing.
            if (SelectedItem != null)
            {
                var dlg = new ServiceCallCauseDialog(Id.Value, Description, serviceCallComplaintId, Active);
                ShowEditDialog(dlg);
            }
        }

        private void ShowEditDialog(ServiceCallCauseDialog dlg)
        {
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Reloading first puts the saved record into DataSource, so assigning dlg.Id can
                // then select it.
                Load(serviceCallComplaintId, includeInactive);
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
            // ServiceCallCauseComboBox
            // 
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
