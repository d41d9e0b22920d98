/*
 * Shows restock policies from ClientProxy in an auto-suggest combo box, with add and edit buttons
 * only for users with write permission and a refresh button for everyone. The public Load stores
 * two filter flags, which the private Load reuses on refresh and after edits. The fetched list is
 * kept in restockPolicies, and OnBindDataUIThread assigns it as DataSource. Add and edit fire a
 * broker event that passes OnRecordEdited as the callback, which reloads the list and reselects
 * the saved record.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Dynamic;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    public class RestockPolicyComboBox : BaseAutoSuggestComboBox
    {
        #region Fields

        private bool includeInactive;
        private bool includeNullRow;

        #endregion

        #region Properties

        public int RestockPolicyId => GetSelectedValue<int>();

        #endregion

        #region Variables

        private List<RestockPolicyModel> restockPolicies = new List<RestockPolicyModel>();

        #endregion

        #region Constructor

        public RestockPolicyComboBox()
        {
            // Permission is checked once, at construction; without write access the edit button is
            // hidden and no new-record button is added.
            if (Security.HasPermission(Permission.RestockPolicies_Write))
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

        public void Load(bool includeInactive, bool includeNullRow)
        {
            this.includeInactive = includeInactive;
            this.includeNullRow = includeNullRow;
            Load();
        }

        private void Load()
        {
            PerfTimer timer = new PerfTimer("RestockPolicyComboBox", true);
            restockPolicies = ClientProxy.Instance.GetRestockPolicies(includeInactive);
            if (includeNullRow)
            {
                // Copying first puts the blank row into a new list rather than into the list
                // object GetRestockPolicies returned.
                restockPolicies = new List<RestockPolicyModel>(restockPolicies);
                // An empty model at index 0 serves as the no-selection choice.
                restockPolicies.Insert(0, new RestockPolicyModel());
            }
            BindDataSource();
            timer.Stop();
        }

        #region Overrides / Event Handlers

        protected override void OnBindDataUIThread()
        {
            DataSource = restockPolicies;
        }

        protected override void OnRefreshButtonClicked()
        {
            // Clears the "RestockPolicy" cache entry before reloading with the flags from the last
            // public Load.
            QueryCache.Invalidate("RestockPolicy");
            Load();
        }

        protected override void OnNewRecordButtonClicked()
        {
            // Id 0 marks a new record; edit passes the current RestockPolicyId instead.
            EventParameter param = new EventParameter(this, 0, OnRecordEdited, false, null);
            EventBroker.FireEvent(EventType.MenuAddEditRestockPolicy, param);
        }

        protected override void OnEditRecordButtonClicked()
        {
            EventParameter param = new EventParameter(this, RestockPolicyId, OnRecordEdited);
            EventBroker.FireEvent(EventType.MenuAddEditRestockPolicy, param);
        }

        #endregion

        public void OnRecordEdited(IEventListener listener, EventParameter param)
        {
            // Actions other than Changed are ignored.
            if (param.ActionTaken == EventAction.Changed) // either added or edited
            {
                var item = param.GetProperty<RestockPolicyModel>("RestockPolicy");

                // If the saved record is the selected one, its bound object is updated in place
                // before reloading.
                if (SelectedItem != null && RestockPolicyId == param.IdAs<int>())
                {
                    RestockPolicyModel restockPolicy = (RestockPolicyModel)SelectedItem.ListObject;
                    restockPolicy.Id = item.Id;
                    restockPolicy.Code = item.Code;
                    restockPolicy.Description = item.Description;

                    Load();

                    SelectedItem = Items.ValueList.FindByDataValue(item.Id);
                }
                else
                {
                    // Otherwise, for example after an add, the reload is followed by selecting the
                    // saved record by its id.
                    Load();
                    SelectedItem = Items.ValueList.FindByDataValue(item.Id);
                }
            }
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)this).BeginInit();
            ((Control)this).SuspendLayout();
            ((ISupportInitialize)this).EndInit();
            ((Control)this).ResumeLayout(false);
        }
    }
}
