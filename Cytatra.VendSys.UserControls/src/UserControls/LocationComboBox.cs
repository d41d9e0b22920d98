/*
 * Lists the locations of one account in a refreshable auto-suggest combo box, optionally headed by
 * an "(All)" row. Load stores the account and filters, builds the list, binds it, and adds the
 * new/edit record buttons only when permitted. The new and edit buttons fire a
 * LocationEditRequested event whose callback is OnRecordEdited. After a save, that callback
 * reloads the list with the stored arguments and selects the saved location.
 */
namespace Cytatra.VendSys.UserControls
{
    using Core;
    using Core.Events;
    using Model.Account;
    using Model.Enums;
    using WebServiceProxy;
    using System.Collections.Generic;

    public class LocationComboBox : BaseAutoSuggestComboBox
    {
        private int accountId;
        private bool includeInactive;
        private bool includeAll;
        private List<LocationModel> sources;
        /// <summary>
        /// Defaults to true, so the add button appears unless a caller turns it off before Load.
        /// </summary>
        private bool _allowAddNew = true;

        public bool AllowAddNew { get { return _allowAddNew; } set { _allowAddNew = value; } }
        /// <summary>
        /// The as cast gives null when the selected item is not a LocationModel.
        /// </summary>
        public LocationModel SelectedLocation { get { return this.SelectedItem.ListObject as LocationModel; } }

        public LocationComboBox()
        {
            ValueMember = "Id";
            DisplayMember = "DisplayDescription";
        }

        public void Load(int accountId, bool includeInactive, bool includeAll)
        {
            this.accountId = accountId;
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;

            PerfTimer timer = new PerfTimer("LocationComboBox", true);

            sources = new List<LocationModel>();

            // The "(All)" row uses Id 0 and is inserted before the fetched locations.
            if (includeAll)
                sources.Add(new LocationModel { Id = 0, AccountId = accountId, Description = "(All)", Active = true });

            sources.AddRange(ClientProxy.Instance.GetLocations(accountId, includeInactive));
            BindDataSource();

            timer.Stop();

            // Both the permission and AllowAddNew are required. Otherwise the edit button stays
            // hidden.
            if (Security.HasPermission(Permission.EditEntityRecord) && AllowAddNew)
            {
                ShowEditRecordButton = true;
                AddNewRecordButton();
            }
            else
                ShowEditRecordButton = false;
            AddRefreshButton();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = sources;
            // The member names are set again after DataSource is assigned, so the new list binds
            // on Id and DisplayDescription.
            ValueMember = "Id";
            DisplayMember = "DisplayDescription";
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("Location");
            Load(accountId, includeInactive, includeAll);
        }

        protected override void OnNewRecordButtonClicked()
        {
            // A blank LocationModel is passed as SelectedItem, so the handler edits a new record
            // for this account.
            EventParameter param = new EventParameter(
                this,
                accountId,
                new EventHandledCallback(OnRecordEdited),
                false,
                new KeyValuePair<string, object>("SelectedItem", new LocationModel()));

            EventBroker.FireEvent(EventType.LocationEditRequested, param);
        }

        protected override void OnEditRecordButtonClicked()
        {
            EventParameter param = new EventParameter(
                this,
                accountId,
                new EventHandledCallback(OnRecordEdited),
                false,
                new KeyValuePair<string, object>("SelectedItem", (LocationModel)SelectedItem.ListObject));

            EventBroker.FireEvent(EventType.LocationEditRequested, param);
        }

        public void OnRecordEdited(IEventListener listener, EventParameter param)
        {
            // Only a save reloads the list. Any other action leaves the list and selection
            // unchanged.
            if (param.ActionTaken == EventAction.Saved)
            {
                Load(accountId, includeInactive, includeAll);

                LocationModel location = param.GetProperty<LocationModel>("SelectedItem");
                // Selects the saved location by its Id in the list that was just reloaded.
                Value = location.Id;
            }
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
