/*
 * Fills an auto-suggest combo box with purchasing managers for one warehouse, shown by full name.
 * The public Load stores the warehouse and the three option flags, then the private Load fetches a
 * DataTable through the client proxy and binds it. All the flags go to that call, and no rows are
 * added here. The refresh button clears the cached query and repeats the fetch with the stored
 * values.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using System.Data;

namespace Cytatra.VendSys.UserControls
{
    public class PurchasingManagerComboBox : BaseAutoSuggestComboBox
    {
        #region Private

        private int warehouseId;
        private bool includeInactive;
        private bool includeNullRow;
        private bool includeAll;
        private DataTable dtPurchasingManager;

        #endregion

        #region Constructor

        public PurchasingManagerComboBox()
        {
            AddRefreshButton();
        }

        #endregion

        #region Properties

        public int UserId_PurchasingManager
        {
            // Reads the selected row's value as an int through the base helper; no ValueMember is
            // set in this class.
            get { return GetSelectedValue<int>(); }
        }

        public bool HasPMs
        {
            // Reads the HasPMs column of the selected row as a bool.
            get { return GetSelectedValue<bool>("HasPMs"); }
        }

        #endregion

        #region Public

        public void Load(int warehouseId, bool includeInactive = false, bool includeNullRow = false, bool includeAll = false)
        {
            this.warehouseId = warehouseId;
            this.includeInactive = includeInactive;
            this.includeNullRow = includeNullRow;
            this.includeAll = includeAll;

            this.Load();
        }

        #endregion

        #region Private Methods

        private void Load()
        {
            PerfTimer timer = new PerfTimer("PurchasingManagerComboBox", true);

            this.dtPurchasingManager = ClientProxy.Instance.GetPurchasingManagers(warehouseId, includeInactive, includeNullRow, includeAll);

            BindDataSource();

            timer.Stop();
        }

        #endregion

        #region Overrides

        protected override void OnBindDataUIThread()
        {
            // Set before DataSource, so the list shows FullName as soon as the table is bound.
            DisplayMember = "FullName";

            DataSource = this.dtPurchasingManager;
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("PurchasingManager");
            Load();
        }

        #endregion

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // PurchasingManagerComboBox
            // 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
