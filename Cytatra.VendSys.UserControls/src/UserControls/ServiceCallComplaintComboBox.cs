/*
 * Shows service call complaints in an auto-suggest list; they are not filtered by any parent
 * record. Load stores the inactive flag, then LoadData fetches the first table from ClientProxy
 * and calls BindDataSource. The OnBindDataUIThread override assigns that table as DataSource. The
 * refresh button and a saved dialog both reload with the stored flag.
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
    public class ServiceCallComplaintComboBox : BaseAutoSuggestComboBox
    {
        #region Private Fields
        private bool includeInactive;
        private DataTable dtServiceCallComplaint;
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
        public ServiceCallComplaintComboBox()
        {
            // Add and edit buttons appear only with the ViewServiceCallsSetup permission; the
            // refresh button is added in every case.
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
        /// This always passes false: after Load(true), calling Load() drops inactive complaints
        /// again.
        /// </summary>
        public void Load()
        {
            Load(false);
        }

        public void Load(bool includeInactive)
        {
            this.includeInactive = includeInactive;
            LoadData();
        }
        #endregion

        #region Private Methods
        private void LoadData()
        {
            var timer = new PerfTimer("ServiceCallComplaintComboBox", true);
            // The query reads the stored flag, which is why refresh calls LoadData directly rather
            // than a public Load.
            dtServiceCallComplaint = ClientProxy.Instance.GetServiceCallComplaints(includeInactive).Tables[0];
            BindDataSource();
            timer.Stop();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtServiceCallComplaint;
        }

        protected override void OnRefreshButtonClicked()
        {
            // The "ServiceCallComplaint" key is invalidated before LoadData, so the fetch follows
            // the invalidation.
            QueryCache.Invalidate("ServiceCallComplaint");
            LoadData();
        }

        protected override void OnNewRecordButtonClicked()
        {
            // The new-complaint dialog gets no arguments, while the cause and correction dialogs
            // receive their parent id.
            ShowEditDialog(new ServiceCallComplaintDialog());
        }

        protected override void OnEditRecordButtonClicked()
        {
            // An edit needs a selected item, whose Id, Description and Active values seed the
            // dialog.
            if (SelectedItem != null)
            {
                ShowEditDialog(new ServiceCallComplaintDialog(Id.Value, Description, Active));
            }
        }

        private void ShowEditDialog(ServiceCallComplaintDialog dlg)
        {
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // The list is reloaded before Value is assigned, so the saved complaint is present
                // when dlg.Id selects it.
                Load(includeInactive);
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
            // ServiceCallComplaintComboBox
            // 
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
