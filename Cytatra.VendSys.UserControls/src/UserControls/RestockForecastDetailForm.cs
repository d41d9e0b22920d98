/*
 * Shows restock forecast details in closable tabs, one per restock id. On load, the constructor's
 * id goes through ClientProxy.TryCatch to AddRestockTab. AddRestockTab fetches the forecast and
 * warns without adding a tab when the forecast has no data. Otherwise it reselects an existing tab
 * for that id or adds a new one holding a RestockForecastDetailView. Selecting a tab retitles the
 * form, and a form with no tab after it is shown closes itself.
 */
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Resources;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Cytatra.VendSys.UserControls
{
    public partial class RestockForecastDetailForm : UserInterface.BaseBlankForm
    {
        /// <summary>
        /// Stays 0 when the parameterless constructor is used.
        /// </summary>
        private int restockId;
        public RestockForecastDetailForm()
        {
            InitializeComponent();
        }

        public RestockForecastDetailForm(int restockId) : this()
        {
            this.restockId = restockId;
        }

        private void RestockForecastDetailForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadData, this.Cursor, "Error loading restock forecast details");
        }

        private void LoadData()
        {
            AddRestockTab(restockId);
        }

        public void AddRestockTab(int restockId)
        {
            var viewModel = ClientProxy.Instance.GetRestockForecastDetail(restockId);
            if (!viewModel.HasData)
            {
                MessageBox.Show(this, Strings.RestockForecastDataMissing, Strings.DataMissing);
                return;
            }
            
            // Tab keys are the id as a string, so requesting id 42 twice reselects tab "42"
            // instead of adding a duplicate.
            foreach (var existingTab in tab.Tabs)
            {
                if (existingTab.Key == restockId.ToString())
                {
                    tab.SelectedTab = existingTab;
                    tab.ActiveTab = existingTab;
                    return;
                }
            }

            var view = new RestockForecastDetailView(this) { Model = viewModel, Dock = DockStyle.Fill };

            var newTab = tab.Tabs.Add(restockId.ToString(), restockId.ToString());
            newTab.CloseButtonVisibility = TabCloseButtonVisibility.Always;
            newTab.CloseButtonAlignment = TabCloseButtonAlignment.AfterContent;
            newTab.TabPage.Controls.Add(view);

            tab.SelectedTab = newTab;
            tab.ActiveTab = newTab;
        }

        private void tab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Without a selected tab the current title is kept.
            if (tab.SelectedTab == null)
            {
                return;
            }
            Text = string.Format(Strings.RestockForecastDetailTitle, tab.SelectedTab.Text);
        }

        private void RestockForecastDetailForm_Shown(object sender, EventArgs e)
        {
            // When loading added no tab, for example because the forecast had no data, the form
            // closes instead of staying empty.
            if (tab.Tabs.Count == 0)
            {
                Close();
            }
        }
    }
}
