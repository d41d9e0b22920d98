/*
 * Lets the user pick an asset owner from the first table returned by ClientProxy.GetAssetOwners,
 * bound as the DataSource. Load fetches and binds on the calling thread. BeginLoad stores the
 * filter, calls StartBackgroundLoad and runs the same Load on a thread-pool thread. The refresh
 * button invalidates the AssetOwner cache and reloads with the stored includeInactive flag.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    public class AssetOwnerComboBox : BaseAutoSuggestComboBox
    {
        private bool includeInactive;
        private DataTable dtAssetOwners;

        public int AssetOwnerId
        {
            get { return this.GetSelectedValue<int>(); }
        }

        public string Description
        {
            get { return this.GetSelectedValue<string>("Description"); }
        }


        public AssetOwnerComboBox()
        {
            this.AddRefreshButton();
        }

        public void Load(bool includeInactive)
        {
            PerfTimer timer = new PerfTimer("AssetOwnerComboBox", true);

            // Kept so that a later refresh reloads with the same filter.
            this.includeInactive = includeInactive;
            dtAssetOwners = ClientProxy.Instance.GetAssetOwners(this.includeInactive).Tables[0];
            BindDataSource();

            timer.Stop();
        }

        public void BeginLoad(bool includeInactive)
        {
            // Stored before queuing because BackgroundLoad receives no filter argument and reads
            // this field instead.
            this.includeInactive = includeInactive;
            this.StartBackgroundLoad();
            ThreadPool.QueueUserWorkItem(this.BackgroundLoad);
        }

        private void BackgroundLoad(object param)
        {
            try
            {
                this.Load(includeInactive);
            }
            catch (Exception)
            {
                // The owners could not be fetched; bind the data already held so the combo
                // leaves its loading state.
                BindDataSource();
            }
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtAssetOwners;
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("AssetOwner");
            Load(this.includeInactive);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // AssetOwnerComboBox
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
