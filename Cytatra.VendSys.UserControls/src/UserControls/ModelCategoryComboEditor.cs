/*
 * Fills an auto-suggest combo with model categories fetched through ClientProxy, either directly
 * through Load or on a thread-pool thread through BeginLoad. Both entry points store the
 * includeAll and includeInactive flags, then the private Load either defers when on-demand loading
 * is set and not yet triggered, or fetches the categories and calls BindDataSource.
 * OnBindDataUIThread assigns the held table as the DataSource. The refresh button clears the
 * "ModelCategory" cache entry and reloads with the stored flags.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    public class ModelCategoryComboEditor : BaseAutoSuggestComboBox
    {
        /// <summary>
        /// Kept between calls so LoadCombo() and the refresh button reload with the filter given to
        /// the last Load or BeginLoad.
        /// </summary>
        private bool includeAll = false;
        private bool includeInactive = false;
        private System.Data.DataTable dtModelCategory = null;

        public int ModelCategoryId
        {
            get { return this.GetSelectedValue<int>(); }
        }

        public ModelCategoryComboEditor()
        {
            this.AddRefreshButton();
        }

        public void BeginLoad(Boolean includeAll, Boolean includeInactive)
        {
            // The flags are stored before the work item is queued, so the worker thread reads the
            // new values.
            this.includeAll = includeAll;
            this.includeInactive = includeInactive;

            this.StartBackgroundLoad();
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.BackgroundLoad));
        }

        public void Load(Boolean includeAll, Boolean includeInactive)
        {
            this.includeAll = includeAll;
            this.includeInactive = includeInactive;

            this.Load();
        }

        private void BackgroundLoad(Object param)
        {
            try
            {
                this.Load();
            }
            catch (Exception)
            {
                // The list could not be fetched; bind the data already held so the combo
                // leaves its loading state.
                this.BindDataSource();
            }
        }

        private void Load()
        {
            this.ShouldRefreshOnDemand = true;

            // When on-demand loading is set and no on-demand load is in progress, only the
            // selection is cleared; dtModelCategory keeps whatever table it held.
            if (this.LoadOnDemand == true && this.IsLoadingOnDemand == false)
            {
                this.SelectedItem = null;
                Console.WriteLine("{0} uses on demand loading, not loading anything until the user clicks the drop-down", this.Name);
                return;
            }

            PerfTimer timer = new PerfTimer("ModelCategoryComboBox", true);
            // Only the first table of the returned DataSet is used.
            this.dtModelCategory = ClientProxy.Instance.GetModelCategories(this.includeAll, this.includeInactive).Tables[0];

            this.BindDataSource();

            timer.Stop();
        }

        public override void LoadCombo()
        {
            // Builds the parameter object from the stored flags, so a parameterless reload repeats
            // the previous filter.
            this.LoadCombo(new LookupComboLoadParams { IncludeAll = this.includeAll, IncludeInactive = this.includeInactive });
        }

        public override void LoadCombo(LookupComboLoadParams param)
        {
            this.Load(param.IncludeAll, param.IncludeInactive);
        }

        protected override void OnBindDataUIThread()
        {
            this.DataSource = this.dtModelCategory;
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("ModelCategory");
            // Uses the stored flags and passes through the same on-demand check as the other
            // loads.
            this.Load();
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }
    }
}
