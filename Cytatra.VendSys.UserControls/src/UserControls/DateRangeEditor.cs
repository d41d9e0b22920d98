using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.UserControls
{
    #region CLASS: DateRangeEditor

    /// <summary>
    /// A <see cref="UserControl"/> used for picking a from and to date.
    /// </summary>
    [DefaultEvent("DateRangeChanged")]
    public partial class DateRangeEditor : UserControl
    {
        #region Members
        private bool changingDate;
        private bool setFromPeriod;
        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of a <see cref="DateRangeEditor"/> class.
        /// </summary>
        public DateRangeEditor()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get/Sets the from date of the <see cref="DateRangeEditor"/>.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime FromDate
        {
            get { return dtpFrom.Date; }
            set { dtpFrom.Date = value; }
        }

        /// <summary>
        /// Get/Sets the to date of the <see cref="DateRangeEditor"/>.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime ToDate
        {
            get { return dtpTo.Date; }
            set { dtpTo.Date = value; }
        }

        /// <summary>
        /// Gets the date range of the <see cref="DateRangeEditor"/>..
        /// </summary>
        public TimeSpan DateRange
        {
            // The end date is not counted as a whole day. From 1 March to 31 March gives 30 days,
            // and the same date for both gives zero.
            get { return ToDate - FromDate; }
        }

        /// <summary>
        /// Set from date editor visibility - e.g., set to False when do not need from date selector
        /// </summary>
        public bool FromDateVisibility
        {
            get
            {
                return dtpFrom.Visible;
            }
            set
            {
                dtpFrom.Visible = value;
            }
        }

        /// <summary>
        /// Get/Sets the value for the DefaultFinancialPeriodId cache item
        /// </summary>
        public int? PeriodId
        {            
            get
            {
                // This is null whenever no period is selected, even though the combo still has a
                // PeriodId.
                return cmbPeriod.SelectedItem != null ? (int?)cmbPeriod.PeriodId : null;
            }
            set
            {
                // Clearing the selection sets both dates to today, while selecting a period fills
                // the dates from that period. Both happen through cmbPeriod_ValueChanged.
                if (value != null)
                    cmbPeriod.Value = value;
                else
                    cmbPeriod.SelectedItem = null;
            }
        }

        /// <summary>
        /// Gets or sets whether or not the Date Range Changed events are fired.
        /// </summary>
        public bool SuppressEvents { get; set; }

        /// <summary>
        /// Gets the count of days between the FromDate and ToDate
        /// </summary>
        public double DaysInRange
        {
            get
            {
                return DateRange.TotalDays;
            }
        }

        /// <summary>
        /// Returns a String ready to be sent as a report parameter
        /// </summary>
        public string FromDateReportString
        {
            get
            {
                return dtpFrom.ShortDateString;
            }
        }

        /// <summary>
        /// Returns a String ready to be sent as a report parameter
        /// </summary>
        public string ToDateReportString
        {
            get
            {
                return dtpTo.ShortDateString;
            }
        }
        #endregion

        #region EVENT: DateRangeChanged

        /// <summary>
        /// Fired when the from date or to date is changed
        /// </summary>
        [Browsable(true)]
        [Description("Fired when the from date or to date is changed")]
        public event Action<DateTime, DateTime> DateRangeChanged;

        #endregion

        #region Event Handlers

        #region EVENT: dtpFrom_ValueChanged

        /// <summary>
        /// Used to change the value of <see cref="DataCache.CacheValue.ReportFromDate"/> and determine if we should fire <see cref="DateRangeChanged"/> event.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            // This flag stays set while the selection is cleared below, so cmbPeriod_ValueChanged
            // ignores the change this handler causes.
            changingDate = true;
            
            if (!setFromPeriod)
            {
                DataCache.Set(DataCache.CacheValue.ReportFromDate, dtpFrom.Value);
                // A hand-picked date no longer matches the period, so the selection is dropped.
                // The dates are cached so the next screen's Load restores them.
                cmbPeriod.SelectedItem = null;
            }

            if (DateRangeChanged != null && !SuppressEvents)
            {
                // This handler fires on a change to either date alone, so when only the from date
                // moves, the to date passed is the unchanged one.
                DateRangeChanged(FromDate, ToDate);
            }
            changingDate = false;
        }

        #endregion

        #region EVENT: dtpTo_ValueChanged

        /// <summary>
        /// Used to change the value of <see cref="DataCache.CacheValue.ReportToDate"/> and determine if we should fire <see cref="DateRangeChanged"/> event.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            changingDate = true;

            if (!setFromPeriod)
            {
                DataCache.Set(DataCache.CacheValue.ReportToDate, dtpTo.Value);
                cmbPeriod.SelectedItem = null;
            }

            if (DateRangeChanged != null && !SuppressEvents)
            {
                DateRangeChanged(FromDate, ToDate);                
            }
            changingDate = false;
        }

        #endregion

        #region EVENT: DateRangeEditor_Load

        private void UpdatePeriodButtons()
        {
            // Index 0 is the period that "Next" stops at, and higher indexes are reached with
            // "Last". Last is disabled on the final item. Next is disabled at index 0 and also
            // when nothing is selected (index -1).
            if (cmbPeriod.SelectedIndex == cmbPeriod.Items.Count - 1)
            {
                btnLastPeriod.Enabled = false;
            }
            else
            {
                btnLastPeriod.Enabled = true;
            }
            if (cmbPeriod.SelectedIndex >= 1)
            {
                btnNextPeriod.Enabled = true;
            }
            else
            {
                btnNextPeriod.Enabled = false;
            }
        }


        /// <summary>
        /// Loads DataCacheManager values into the <see cref="DateRangeEditor"/>
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void DateRangeEditor_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                ClientProxy.Instance.PerformOperation(() =>
                {
                    cmbPeriod.Load(true);
                    // A single period gives nowhere to move, so both buttons are disabled.
                    if (cmbPeriod.Items.Count == 1)
                    {
                        btnNextPeriod.Enabled = false;
                        btnLastPeriod.Enabled = false;
                    }
                    else
                    {
                        UpdatePeriodButtons();
                    }

                }, Cursor, Strings.ErrorLoadingFinancialPeriods);
            }

            if (DataCache.Contains(DataCache.CacheValue.ReportFromDate))
                FromDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportFromDate);

            if (DataCache.Contains(DataCache.CacheValue.ReportToDate))
                ToDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportToDate);

            // The period is restored after both dates on purpose. Setting FromDate or ToDate above
            // runs the date handlers, which clear the period selection. Restoring the period last
            // keeps it selected and refills both dates from it.
            if (DataCache.Contains(DataCache.CacheValue.ReportPeriod))
            {
                var periodId = DataCache.Get<int>(DataCache.CacheValue.ReportPeriod);
                cmbPeriod.SelectedItem = cmbPeriod.Items.ValueList.FindByDataValue(periodId);
            }
        }
        #endregion

        #region EVENT: cmbPeriod_ValueChanged

        /// <summary>
        /// Loads FinancialPeriod date range when a period is selected.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void cmbPeriod_ValueChanged(object sender, EventArgs e)
        {
            // This is set while a date handler clears the period selection. Returning here stops
            // that clearing from resetting both dates to today.
            if (changingDate)
                return;

            if (cmbPeriod.SelectedItem != null)
            {
                // setFromPeriod makes the date handlers skip caching the dates and clearing the
                // period. Without it, assigning the first date would deselect the period being
                // applied.
                setFromPeriod = true;
                dtpFrom.Value = cmbPeriod.FromDate;
                // The period's ToDate is treated as an exclusive end, so the last day shown is the
                // day before it. For example, a ToDate of 1 April shows 31 March.
                dtpTo.Value = cmbPeriod.ToDate.AddDays(-1);
                setFromPeriod = false;
            }
            else
            {
                // With no period selected, both dates fall back to today. setFromPeriod is false
                // here, so today's dates are also cached.
                dtpFrom.Value = DateTime.Today;
                dtpTo.Value = DateTime.Today;
            }

            DataCache.Set(DataCache.CacheValue.ReportPeriod, cmbPeriod.PeriodId);

            UpdatePeriodButtons();
        }

        #endregion

        #region EVENT: btnLastWeek_Click

        /// <summary>
        /// Updates the dates in the <see cref="DateRangeEditor"/> to reflect last week.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void btnLastWeek_Click(object sender, EventArgs e)
        {
            //This makes sure we don't set the values to somethin less than their min on accident, which would throw an exception.
            SuppressEvents = true;
            // SuppressEvents is held only while the from date moves. DateRangeChanged therefore
            // fires once, after the to date has moved too, with the final pair. Dates are clamped
            // at MinDate, so a from date of 3 Jan 2000 becomes 1 Jan 2000 rather than 27 Dec 1999.
            // The range can shrink as a result.
            dtpFrom.Date = new[] { dtpFrom.MinDate, dtpFrom.Date.AddDays(-7) }.Max();
            SuppressEvents = false;
            dtpTo.Date = new[] { dtpTo.MinDate, dtpTo.Date.AddDays(-7) }.Max(); 
        }

        #endregion

        #region EVENT: btnNextWeek_Click

        /// <summary>
        /// Updates the dates in the <see cref="DateRangeEditor"/> to reflect next week.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void btnNextWeek_Click(object sender, EventArgs e)
        {
            SuppressEvents = true;
            // Only the event is suppressed. The date handler still caches the new date and clears
            // the period selection.
            dtpFrom.Date = dtpFrom.Date.AddDays(7);
            SuppressEvents = false;
            dtpTo.Date = dtpTo.Date.AddDays(7);
        }

        #endregion

        #region EVENT: btnLastPeriod_Click

        /// <summary>
        /// Updates the period in the <see cref="cmbPeriod"/> to reflect last period.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void btnLastPeriod_Click(object sender, EventArgs e)
        {
            if (cmbPeriod.SelectedIndex < cmbPeriod.Items.Count)
            {
                // Changing the index raises cmbPeriod_ValueChanged, which fills both dates from
                // the newly selected period. From no selection (-1) this moves to index 0.
                cmbPeriod.SelectedIndex++;
            }
        }
        #endregion

        #region EVENT: btnNextPeriod_Click

        /// <summary>
        /// Updates the period in the <see cref="cmbPeriod"/> to reflect next period.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void btnNextPeriod_Click(object sender, EventArgs e)
        {
            if (cmbPeriod.SelectedIndex > 0)
            {
                cmbPeriod.SelectedIndex--;
            }
        }

        #endregion

        #region EVENT: btnLastMonth_Click

        /// <summary>
        /// Updates the dates in the <see cref="DateRangeEditor"/> to reflect last month.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void btnLastMonth_Click(object sender, EventArgs e)
        {
            //This makes sure we don't set the values to somethin less than their min on accident, which would throw an exception.
            SuppressEvents = true;
            dtpFrom.Date = new[] { dtpFrom.MinDate, dtpFrom.Date.AddMonths(-1) }.Max();
            SuppressEvents = false;
            dtpTo.Date = new[] { dtpTo.MinDate, dtpTo.Date.AddMonths(-1) }.Max();
        }

        #endregion

        #region EVENT: btnNextMonth_Click

        /// <summary>
        /// Updates the dates in the <see cref="DateRangeEditor"/> to reflect next month.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void btnNextMonth_Click(object sender, EventArgs e)
        {
            SuppressEvents = true;
            dtpFrom.Date = dtpFrom.Date.AddMonths(1);
            SuppressEvents = false;
            dtpTo.Date = dtpTo.Date.AddMonths(1);
        }

        #endregion 
        #endregion
    }
    #endregion
}
