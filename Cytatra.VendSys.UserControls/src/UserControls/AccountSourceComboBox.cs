/*
 * Lets the user pick an account source, fetched from ClientProxy as a list and bound as the
 * DataSource with Id as value and Description as text. With the EditAccountSource permission an
 * edit button is shown. Clicking it fires an AccountSourceEdited event through EventBroker,
 * carrying the selected source's Id and OnRecordEdited as the callback. The refresh button
 * invalidates the AccountSource cache and reloads.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    public class AccountSourceComboBox : BaseAutoSuggestComboBox
    {
        /// <summary>
        /// Kept from the last Load so that refreshes and post-edit reloads use the same filter.
        /// </summary>
        private bool includeInactive;
        private List<AccountSourceModel> sources;

        public AccountSourceModel SelectedSource
        {
            get { return this.SelectedItem.ListObject as AccountSourceModel; }
        }

        public AccountSourceComboBox()
        {
            this.ValueMember = "Id";
            this.DisplayMember = "Description";

            if (Security.HasPermission(Permission.EditAccountSource))
            {
                this.ShowEditRecordButton = true;
            }
            else
            {
                this.ShowEditRecordButton = false;
            }

            AddRefreshButton();
        }

        public void Load(bool includeInactive = false)
        {
            this.includeInactive = includeInactive;
            PerfTimer timer = new PerfTimer("AccountSourceComboBox", true);

            sources = ClientProxy.Instance.GetAccountSources(includeInactive);
            BindDataSource();

            timer.Stop();
        }

        protected override void OnBindDataUIThread()
        {
            this.DataSource = sources;
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("AccountSource");
            Load(includeInactive);
        }

        protected override void OnEditRecordButtonClicked()
        {
            EventBroker.FireEvent(EventType.AccountSourceEdited, new EventParameter(this, SelectedSource.Id, OnRecordEdited, false, null));
        }

        /// <summary>
        /// Reloads the whole list and then selects the Id carried back in the event parameter, so
        /// the edited source shows its current values.
        /// </summary>
        private void OnRecordEdited(IEventListener listener, EventParameter parameter)
        {
            Load(includeInactive);
            Value = parameter.Id;
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // AccountSourceComboBox
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
