/*
 * Fills an auto-suggest combo with periods, either all periods or those of one type, loaded
 * directly or on a thread-pool thread. The selected row's id, description and dates are read back
 * through GetSelectedValue, with fallbacks when the selected row has no date. LoadData fetches
 * into dtPeriod and calls BindDataSource, and OnBindDataUIThread assigns that table as the
 * DataSource. If the bound list holds exactly one item, LoadData selects it, marshalling to the UI
 * thread when needed. Every Load and BeginLoad overload stores includeOpenPeriod and periodType
 * first, so LoadCombo and the refresh button repeat the last filter.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    public class PeriodComboEditor : BaseAutoSuggestComboBox
    {
        const string FROMDATE = "FromDate";
        const string TODATE = "ToDate";
        
        /// <summary>
        /// Defaults: open periods included, and periodType 0, which makes LoadData call GetPeriods
        /// instead of GetPeriodsByType.
        /// </summary>
        bool includeOpenPeriod = true;
        int periodType = 0;

        DataTable dtPeriod = null;

        public PeriodComboEditor()
        {
            this.AddRefreshButton();
        }

        public int PeriodId
        {
            get
            {
                return this.GetSelectedValue<int>();
            }
        }

        public String Description
        {
            get
            {
                return this.GetSelectedValue<String>("Description");
            }
        }

        public DateTime FromDate
        {
            get
            {
                // A null here, such as for an open period with no FromDate, falls through to
                // scanning every item in the list.
                DateTime? dFromDate = this.GetSelectedValue<DateTime?>(PeriodComboEditor.FROMDATE);
                if (dFromDate != null) return dFromDate.Value;

                // For open period type, use the highest to-date in the combo.
                DateTime dPeriodToDate = System.DateTime.MinValue;
                foreach (Infragistics.Win.ValueListItem item in this.Items.ValueList.ValueListItems)
                {
                    DataRowView drv = (DataRowView)item.ListObject;
                    // Rows with a null ToDate are skipped; for items with ToDate values d1 < d2
                    // and one null, the result is d2.
                    if (!drv.Row.IsNull(TODATE) && drv.Row.Field<DateTime>(TODATE) > dPeriodToDate)
                        dPeriodToDate = drv.Row.Field<DateTime>(TODATE);
                }
                // No item carried a ToDate, so today is used instead of DateTime.MinValue.
                if (dPeriodToDate == DateTime.MinValue)
                    dPeriodToDate = DateTime.Today;

                return dPeriodToDate;
            }
        }

        public DateTime ToDate
        {
            get
            {
                DateTime? dToDate = this.GetSelectedValue<DateTime?>(PeriodComboEditor.TODATE);
                // A null ToDate, such as for an open period, is reported as today.
                if (dToDate != null) return dToDate.Value;
                else return DateTime.Today;
            }
        }

        public void Load()
        {
            // Always includes open periods and, through Load(bool), resets periodType to 0.
            this.Load(true);
        }

        public void Load(Boolean includeOpenPeriod)
        {
            this.includeOpenPeriod = includeOpenPeriod;
            // Resetting to 0 drops any type filter left by an earlier call that passed a
            // periodType.
            this.periodType = 0;
            this.LoadData();
        }

        public void Load(Boolean includeOpenPeriod, int periodType)
        {
            this.includeOpenPeriod = includeOpenPeriod;
            this.periodType = periodType;
            this.LoadData();
        }

        public void BeginLoad(Boolean includeOpenPeriod)
        {
            // The single-flag overload resets periodType to 0, matching Load(bool).
            this.BeginLoad(includeOpenPeriod, 0);
        }

        public void BeginLoad(Boolean includeOpenPeriod, int periodType)
        {
            this.includeOpenPeriod = includeOpenPeriod;
            this.periodType = periodType;

            this.StartBackgroundLoad();
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.BackgroundLoad));
        }

        private void BackgroundLoad(Object param)
        {
            try
            {
                this.LoadData();
            }
            catch (Exception)
            {
                // The list could not be fetched; bind the data already held so the combo
                // leaves its loading state.
                this.BindDataSource();
            }
        }

        public override void LoadCombo()
        {
            this.LoadCombo(new LookupComboLoadParams { IncludeOpenPeriod = this.includeOpenPeriod, PeriodType = this.periodType });
        }

        public override void LoadCombo(LookupComboLoadParams param)
        {
            this.Load(param.IncludeOpenPeriod, param.PeriodType);
        }

        private void LoadData()
        {
            this.ShouldRefreshOnDemand = true;

            if (this.LoadOnDemand == true && this.IsLoadingOnDemand == false)
            {
                this.SelectedItem = null;
                Console.WriteLine("{0} uses on demand loading, not loading anything until the user clicks the drop-down", this.Name);
                return;
            }

            PerfTimer timer = new PerfTimer("PeriodComboBox", true);

            // 0 selects the unfiltered list; any other value is passed as the type filter.
            if (periodType == 0)
            {
                dtPeriod = ClientProxy.Instance.GetPeriods(this.includeOpenPeriod);
            }
            else 
            {
                dtPeriod = ClientProxy.Instance.GetPeriodsByType(this.includeOpenPeriod, this.periodType);
            }
            this.BindDataSource();

            // Runs after binding so Items reflects the new table; a lone period is preselected so
            // the user need not pick it.
            MethodInvoker selectSingle = delegate
            {
                if (this.Items.Count == 1)
                {
                    this.SelectedIndex = 0;
                }
            };
            // LoadData also runs from BackgroundLoad on a thread-pool thread, where control
            // properties must be set through Invoke, which waits for the delegate to finish.
            if (this.InvokeRequired)
                this.Invoke(selectSingle);
            else
                selectSingle();

            timer.Stop();
        }

        protected override void OnBindDataUIThread()
        {
            this.DataSource = dtPeriod;
        }

        protected override void OnRefreshButtonClicked()
        {
            // The cached query is cleared before reloading with the open period setting and
            // periodType the list was loaded with.
            QueryCache.Invalidate("Period");
            this.Load(this.includeOpenPeriod, this.periodType);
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
