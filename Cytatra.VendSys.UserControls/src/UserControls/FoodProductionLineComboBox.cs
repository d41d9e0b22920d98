/*
 * Wraps a refreshable auto-suggest combo box around the list of food production lines fetched
 * through the client proxy. The public Load stores the three filter flags and calls the private
 * Load, which fetches the list into model and asks the base class to bind it. OnBindDataUIThread
 * then assigns model as the DataSource. The refresh button clears the cached query entries and
 * reloads with the same stored flags.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.WebServiceProxy;
using System.Collections.Generic;
using System.ComponentModel;

namespace Cytatra.VendSys.UserControls
{
    public class FoodProductionLineComboBox : BaseAutoSuggestComboBox
    {
        /// <summary>
        /// Starts as an empty list, so the binding override has a list to assign even before the
        /// first fetch.
        /// </summary>
        private List<FoodProductionLineModel> model = new List<FoodProductionLineModel>();
        private bool includeInactive;
        private bool includeNullRow;
        private bool includeAll;
        private IContainer components;

        public FoodProductionLineComboBox()
        {
            AddRefreshButton();
        }

        public int FoodProductionLineId => GetSelectedValue<int>();

        /// <summary>
        /// The flags are kept in fields because a refresh repeats the fetch with no arguments and
        /// must reuse them.
        /// </summary>
        public void Load(bool includeInactive, bool includeNullRow, bool includeAll)
        {
            this.includeInactive = includeInactive;
            this.includeNullRow = includeNullRow;
            this.includeAll = includeAll;

            Load();
        }

        private void Load()
        {
            PerfTimer timer = new PerfTimer("FoodProductionLineComboBox", true);
            model = ClientProxy.Instance.GetFoodProductionLines(includeInactive, includeNullRow, includeAll);
            // OnBindDataUIThread reads model, so model has to be assigned before this call.
            BindDataSource();
            timer.Stop();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = model;
        }

        protected override void OnRefreshButtonClicked()
        {
            // Clears cached query results under this key before reloading, so a refresh fetches
            // the list again instead of reusing cached data.
            QueryCache.Invalidate("FoodProductionLine");
            Load();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on the managed-dispose path, and only if it was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
