/*
 * Shows sales reps in an auto-suggest combo box, with refresh and edit buttons. Load saves the
 * inactive and all flags in fields and fetches the list through the client proxy into a field.
 * OnBindDataUIThread then binds that list by Id and Name. The refresh and edit callbacks reload
 * with the stored flags, so the settings from the last Load carry over.
 */
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls
{
    public class SalesRepComboBox : BaseAutoSuggestComboBox
    {
        #region Class Level Variables

        private bool includeInactive;
        private bool includeAll;
        private List<SalesRepModel> salesReps;

        #endregion

        #region Public Properties

        public SalesRepModel SelectedSalesRep
        {
            // With no selection this returns an empty model instead of null, so callers can read
            // Id directly.
            get => SelectedItem == null ? new SalesRepModel() : SelectedItem.ListObject as SalesRepModel;
        }

        #endregion

        #region Constructor

        public SalesRepComboBox()
        {
            // The edit button is shown only to users with SalesRepAdmin permission, and this is
            // checked once, at construction.
            if (Security.HasPermission(Permission.SalesRepAdmin))
            {
                ShowEditRecordButton = true;
            }
            else
            {
                ShowEditRecordButton = false;
            }

            AddRefreshButton();
        }

        #endregion

        #region Event Methods

        public void Load(bool includeInactive = false)
        {
            this.includeInactive = includeInactive;

            PerfTimer perfTimer = new PerfTimer(nameof(SalesRepComboBox), true);
            // includeAll is read from the field, so a value set by the two-argument overload stays
            // in effect for later one-argument loads.
            salesReps = ClientProxy.Instance.GetSalesReps(includeInactive, includeAll);
            BindDataSource();
            perfTimer.Stop();
        }

        public void Load(bool includeInactive, bool includeAll)
        {
            // This is set before delegating so that the fetch in the one-argument Load sees it.
            this.includeAll = includeAll;
            Load(includeInactive);
        }

        #endregion

        #region Data Binding


        protected override void OnBindDataUIThread()
        {
            DataSource = salesReps;
            ValueMember = nameof(SalesRepModel.Id);
            DisplayMember = nameof(SalesRepModel.Name);
        }

        #endregion

        #region Button Events

        protected override void OnRefreshButtonClicked()
        {
            // Clears the "SalesRep" query cache entry before reloading with the current flags.
            QueryCache.Invalidate("SalesRep");
            Load(includeInactive);
        }

        protected override void OnEditRecordButtonClicked()
        {
            // Sends the selected rep's Id, which is the empty model's Id when nothing is selected,
            // and registers OnRecordEdited as the callback.
            EventBroker.FireEvent(EventType.OpenSalesRepWindowWithAuthentication, new EventParameter(this, SelectedSalesRep.Id, OnRecordEdited));
        }

        private void OnRecordEdited(IEventListener listener, EventParameter parameter)
        {
            Load(includeInactive);

            // Reselects the edited record after the reload, matching on Id because ValueMember is
            // Id.
            Value = parameter.Id;
        }
        #endregion

        #region Component Designer Generated Code

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SalesRepComboBox
            // 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
