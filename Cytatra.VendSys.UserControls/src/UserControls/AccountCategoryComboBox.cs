/*
 * Fetches account categories through ClientProxy, keeps the first table, and binds it to the
 * combo, then calls SelectSingleRecordOrAll. Two flags, includeInactive and includeAll, are held
 * in fields and reused by LoadCombo and by the refresh button, which first invalidates the
 * "AccountCategory" cache entry. BeginLoad runs the same load on a thread-pool thread. Load
 * returns early without fetching while on-demand loading waits for the user.
 */
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Threading;

namespace Cytatra.VendSys.UserControls
{
    public class AccountCategoryComboBox : BaseAutoSuggestComboBox
    {
        /// <summary>
        /// Both flags start false, so a refresh or LoadCombo before any load requests categories
        /// with neither flag set.
        /// </summary>
        bool includeInactive = false;
        bool includeAll = false;
        DataTable dtAccountCategories;

        public AccountCategoryComboBox()
         {
            AddRefreshButton();
        }
        
        public int AccountCategoryId
        {
            get { return GetSelectedValue<int>(); }
        }

        public string Description
        {
            get { return GetSelectedValue<string>("Description"); }
        }

        /// <summary>
        /// The includeInactive and includeAll flags are stored so that a later parameterless
        /// LoadCombo or a refresh repeats the same filter.
        /// </summary>
        public void Load(bool includeInactive, bool includeAll)
        {
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            Load(includeInactive);
        }
        
        /// <summary>
        /// Calling this directly does not store includeInactive, so later refreshes keep the stored
        /// value; includeAll always comes from the field.
        /// </summary>
        public void Load(bool includeInactive)
        {
            ShouldRefreshOnDemand = true;
            // ShouldRefreshOnDemand is set before this check, so it is raised even when the fetch
            // is skipped.
            if (LoadOnDemand && !IsLoadingOnDemand)
            {
                SelectedItem = null;
                Console.WriteLine(Name + " uses on demand loading, not loading anything until the user clicks the drop-down");
                return;
            }

            var perfTimer = new PerfTimer("AccountCategoryComboBox", true);

            // The middle argument is always false from this combo.
            dtAccountCategories = ClientProxy.Instance.GetAccountCategories(includeInactive, false, includeAll).Tables[0];
            BindDataSource();

            perfTimer.Stop();
        }

        public override void LoadCombo()
        {
            // This reuses the stored includeInactive, which BeginLoad and Load(bool, bool) set.
            LoadCombo(new LookupComboLoadParams { IncludeInactive = includeInactive, IncludeAll = includeAll });
        }

        public override void LoadCombo(LookupComboLoadParams param)
        {
            Load(param.IncludeInactive, param.IncludeAll);
        }

        public void BeginLoad(bool includeInactive)
        {
            this.includeInactive = includeInactive;
            // StartBackgroundLoad runs on the caller's thread before the work is queued.
            StartBackgroundLoad();
            ThreadPool.QueueUserWorkItem(BackgroundLoad);
        }

        private void BackgroundLoad(object param)
        {
            try
            {
                Load(includeInactive);
            }
            catch (Exception)
            {
                // The list could not be fetched; bind the data already held so the combo
                // leaves its loading state.
                BindDataSource();
            }
        }

        protected override void OnBindDataUIThread()
        {
            this.DataSource = dtAccountCategories;
            SelectSingleRecordOrAll();
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("AccountCategory");
            
            Load(includeInactive);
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
