/*
 * Fills the designer's controls of the restock forecast view from a RestockForecastDetailModel.
 * Setting Model raises Loading, runs BindModel and lowers Loading in a finally block. BindModel
 * passes each figure through Format into a label or link, copies each flag to a check box, gives
 * the restock history and notes to their grids, and reruns the selection-type handler. The grids'
 * InitializeLayout handlers hide id columns and fix column widths. The restock link raises an
 * OpenRestock event for the restock on display.
 */
using System;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// The designer's controls of the restock forecast view, and the binding of its model: every
    /// figure of the forecast to its label, link or (read-only) check box, and its history, lane
    /// details and notes to the grids.
    /// </summary>
    public partial class RestockForecastDetailView
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Caption label; the restock id itself is shown in lnkRestockId.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblRestockId;
        private Infragistics.Win.Misc.UltraLabel lblAsset;
        /// <summary>
        /// Its text is the model's RestockId, and its LinkClicked handler below raises the
        /// OpenRestock event.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnkRestockId;
        private Infragistics.Win.Misc.UltraLabel lblScheduleDate;
        private Infragistics.Win.Misc.UltraLabel lblScheduled;
        private Infragistics.Win.Misc.UltraLabel lblGenerated;
        private Infragistics.Win.Misc.UltraLabel lblDateGenerated;
        private Infragistics.Win.Misc.UltraLabel lblBy;
        private Infragistics.Win.Misc.UltraLabel lblUserGeneratedBy;
        private System.Windows.Forms.LinkLabel lnkAssetNumber;
        private Infragistics.Win.Misc.UltraLabel lblFirstRestockWithSalesId;
        private Infragistics.Win.Misc.UltraLabel lblLastRestockWithSalesId;
        private System.Windows.Forms.LinkLabel lnkFirstRestockWithSales;
        private System.Windows.Forms.LinkLabel lnkLastRestockWithSales;
        private System.Windows.Forms.SplitContainer gridSplitter;
        private Cytatra.VendSys.UserControls.CustomListGrid gridRestockHistory;
        private System.Windows.Forms.SplitContainer lowerSplitter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// BindModel calls this option set's ValueChanged handler by hand after each model change.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optSelectionType;
        /// <summary>
        /// Gets no DataSource in BindModel. Its layout handler hides a RestockId column when the
        /// bound data has one.
        /// </summary>
        private Cytatra.VendSys.UserControls.CustomListGrid gridSelections;
        private Infragistics.Win.Misc.UltraLabel lblSelections;
        private Cytatra.VendSys.UserControls.CustomListGrid gridNotes;
        private Infragistics.Win.Misc.UltraLabel lblNotes;
        private Infragistics.Win.Misc.UltraLabel lblRestockHistory;
        private Infragistics.Win.Misc.UltraLabel lblLastRestockId;
        private Infragistics.Win.Misc.UltraLabel lblLastCollectId;
        private System.Windows.Forms.LinkLabel lnkLastRestockId;
        private System.Windows.Forms.LinkLabel lnkLastCollectId;
        private Infragistics.Win.Misc.UltraLabel lblLatestMeter;
        private Infragistics.Win.Misc.UltraLabel lblLatestMeterDate;
        /// <summary>
        /// Header labels such as this one are captions; BindModel fills the paired value label,
        /// here lblLastDays.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblLastDaysHeader;
        private Infragistics.Win.Misc.UltraLabel lblLastDays;
        private Infragistics.Win.Misc.UltraLabel lblThisDays;
        private Infragistics.Win.Misc.UltraLabel lblThisDaysHeader;
        /// <summary>
        /// These check boxes mirror flags of the model and are written only while Loading is true.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMeterReset;
        private Infragistics.Win.Misc.UltraLabel lblSecondVisitHeader;
        private Infragistics.Win.Misc.UltraLabel lblSecondVisit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsedDex;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsedLc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsedLcOnly;
        private Infragistics.Win.Misc.UltraLabel lblLcHoursHeader;
        private Infragistics.Win.Misc.UltraLabel lblLcHours;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblLcPercent;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsHotBeverage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFirstRestockAtAccount;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSecondRestockAtAccount;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFirstWasOpeningCollect;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsePrekitting;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsedSpaceToSales;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsedSmartDex;
        private Infragistics.Win.Misc.UltraLabel lblFcTotalWeightHeader;
        private Infragistics.Win.Misc.UltraLabel lblFcTotalWeight;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel lblFcWeightDays;
        private Infragistics.Win.Misc.UltraLabel lblFcWeightingHeader;
        private Infragistics.Win.Misc.UltraLabel lblFcWeighting;
        private Infragistics.Win.Misc.UltraLabel lblDaysOnSiteHeader;
        private Infragistics.Win.Misc.UltraLabel lblDaysOnSite;
        private Infragistics.Win.Misc.UltraLabel lblNextSalesDays;
        private Infragistics.Win.Misc.UltraLabel lblNextSalesDaysHeader;
        private Infragistics.Win.Misc.UltraLabel lblNextScheduledHeader;
        private Infragistics.Win.Misc.UltraLabel lblNextScheduled;
        private Infragistics.Win.Misc.UltraLabel lblNextWeighting;
        private Infragistics.Win.Misc.UltraLabel lblNextWeightingHeader;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsDynamicRMOnly;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsPreorderAsset;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsMicroMarket;
        private Infragistics.Win.Misc.UltraLabel lblLCTolerance;
        private Infragistics.Win.Misc.UltraLabel lblLCToleranceHeader;
        private Infragistics.Win.Misc.UltraLabel lblVisitNumber;
        private Infragistics.Win.Misc.UltraLabel lblVisitNumberHeader;
        private Infragistics.Win.Misc.UltraLabel lblDaysLastCollect;
        private Infragistics.Win.Misc.UltraLabel lblDaysLastCollectHeader;
        private Infragistics.Win.Misc.UltraLabel lblRestockPolicyHeader;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAddForecastToRemoteDex;
        private Infragistics.Win.Misc.UltraLabel lblEstimatedServiceTime;
        private Infragistics.Win.Misc.UltraLabel lblEstimatedServiceTimeHeader;
        private Infragistics.Win.Misc.UltraLabel lblClosingTime;
        private Infragistics.Win.Misc.UltraLabel lblClosingTimeHeader;
        private Infragistics.Win.Misc.UltraLabel lblOpeningTime;
        private Infragistics.Win.Misc.UltraLabel lblOpeningTimeHeader;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHasIngredients;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHasPreFill;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNoUseForecast;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsStartup;
        private Infragistics.Win.Misc.UltraLabel lblFullRestockHours;
        private Infragistics.Win.Misc.UltraLabel lblFullRestockHoursHeader;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsWeighted;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDisablePrekitting;
        /// <summary>
        /// Shows model.FoodOrderId; lblFoodOrderId is its caption.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnkFoodOrderId;
        private Infragistics.Win.Misc.UltraLabel lblFoodOrderId;
        private Infragistics.Win.Misc.UltraLabel lblRestockDateHeader;
        private Infragistics.Win.Misc.UltraLabel lblRestockDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNoForecastOverPercent;
        /// <summary>
        /// Filled from model.RestockPolicy; lblRestockPolicyHeader is its caption.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblRestockPolicy;

        private readonly RestockForecastDetailForm parentForm;
        /// <summary>
        /// Backing field of Model. BindModel and the restock link handler dereference it, so it
        /// must be set before either runs.
        /// </summary>
        private RestockForecastDetailModel model;

        /// <summary>True while the model is written into the controls (the check boxes take no user changes).</summary>
        private bool Loading { get; set; }

        public RestockForecastDetailView(RestockForecastDetailForm parentForm)
        {
            // Stored first, so it is already set when InitializeComponent builds the controls.
            this.parentForm = parentForm;
            InitializeComponent();
        }

        public RestockForecastDetailModel Model
        {
            // Returns the current model without rebinding.
            get { return model; }
            set
            {
                // Stored before binding because BindModel reads the field, not the value.
                model = value;
                // Raised for the whole of BindModel. The finally block lowers it even if binding
                // throws, so the view is not left in the loading state.
                Loading = true;
                try
                {
                    BindModel();
                }
                finally
                {
                    Loading = false;
                }
            }
        }

        private static string Format(object value, string format)
        {
            // Null gives an empty label. A nullable model value with no value boxes to null and
            // ends up here.
            if (value == null) return string.Empty;
            // IFormattable values such as numbers and dates use the format with a null provider,
            // which means the current culture. For example, a DateTime with "d" gives the short
            // date, and a null format gives the general form. Strings and other values use
            // ToString.
            var formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(format, null) : value.ToString();
        }

        private void BindModel()
        {
            // Every text value goes through Format: dates use "d" and everything else a null
            // format, so a missing value leaves its label or link empty.
            lnkRestockId.Text = Format(model.RestockId, null);
            lnkAssetNumber.Text = Format(model.AssetNumber, null);
            lblScheduleDate.Text = Format(model.ScheduleDate, "d");
            lblDateGenerated.Text = Format(model.DateGenerated, "d");
            lblUserGeneratedBy.Text = Format(model.UserGeneratedBy, null);
            lnkFirstRestockWithSales.Text = Format(model.FirstRestockWithSales, null);
            lnkLastRestockWithSales.Text = Format(model.LastRestockIdWithSales, null);
            lnkLastRestockId.Text = Format(model.LastRestockId, null);
            lnkLastCollectId.Text = Format(model.LastCollectId, null);
            lblLatestMeterDate.Text = Format(model.LatestMeterDate, "d");
            lblLastDays.Text = Format(model.LastDays, null);
            lblThisDays.Text = Format(model.ThisDays, null);
            lblSecondVisit.Text = Format(model.SecondVisit, null);
            lblLcHours.Text = Format(model.LCHours, null);
            lblLcPercent.Text = Format(model.LCPercent, null);
            lblFcTotalWeight.Text = Format(model.FCTotalWeight, null);
            lblFcWeightDays.Text = Format(model.FCWeightDays, null);
            lblFcWeighting.Text = Format(model.FCWeighting, null);
            lblDaysOnSite.Text = Format(model.DaysOnSite, null);
            lblNextSalesDays.Text = Format(model.NextSalesDays, null);
            lblNextScheduled.Text = Format(model.NextScheduledDate, "d");
            lblNextWeighting.Text = Format(model.NextWeighting, null);
            lblLCTolerance.Text = Format(model.LCTolerance, null);
            lblVisitNumber.Text = Format(model.VisitNumber, null);
            lblDaysLastCollect.Text = Format(model.DaysSinceLastCollect, null);
            lblEstimatedServiceTime.Text = Format(model.EstimatedServiceTime, null);
            lblOpeningTime.Text = Format(model.OpeningTime, null);
            lblClosingTime.Text = Format(model.ClosingTime, null);
            lblFullRestockHours.Text = Format(model.FullRestockHours, null);
            lnkFoodOrderId.Text = Format(model.FoodOrderId, null);
            lblRestockDate.Text = Format(model.RestockDate, "d");
            lblRestockPolicy.Text = Format(model.RestockPolicy, null);
            // Flags are copied straight to Checked while Loading is still true.
            chkMeterReset.Checked = model.MeterReset;
            chkUsedDex.Checked = model.UsedDEX;
            chkUsedLc.Checked = model.UsedLC;
            chkUsedLcOnly.Checked = model.UsedLCOnly;
            chkIsHotBeverage.Checked = model.IsHotBeverage;
            chkFirstRestockAtAccount.Checked = model.FirstRestockAtAccount;
            chkSecondRestockAtAccount.Checked = model.SecondRestockAtAccount;
            chkFirstWasOpeningCollect.Checked = model.FirstWasOpeningCollect;
            chkUsePrekitting.Checked = model.UsePrekitting;
            chkUsedSpaceToSales.Checked = model.UsedSpaceToSales;
            chkUsedSmartDex.Checked = model.UsedSmartDEX;
            chkIsDynamicRMOnly.Checked = model.IsDynamicRMOnly;
            chkIsPreorderAsset.Checked = model.IsPreorderAsset;
            chkIsMicroMarket.Checked = model.IsMicromarket;
            chkAddForecastToRemoteDex.Checked = model.AddForecastToRemoteDexMeters;
            chkHasIngredients.Checked = model.HasIngredients;
            chkHasPreFill.Checked = model.HasPreFill;
            chkNoUseForecast.Checked = model.NoUseForecast;
            chkIsStartup.Checked = model.IsStartup;
            chkIsWeighted.Checked = model.IsWeighted;
            chkDisablePrekitting.Checked = model.DisablePrekitting;
            chkNoForecastOverPercent.Checked = model.NoForecastOverRemotePercent;
            // The history and notes grids take the model's collections as data sources, and their
            // InitializeLayout handlers shape the columns when the grids lay them out.
            gridRestockHistory.DataSource = model.RestockHistory;
            gridNotes.DataSource = model.Notes;
            // gridSelections is the one grid not bound above. The option set's handler is called
            // by hand, with the option set as sender, because its value has not changed and its
            // ValueChanged event would not fire for the new model.
            optSelectionType_ValueChanged(optSelectionType, EventArgs.Empty);
        }

        private void lnkRestockId_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Raised through EventBroker with this view as the source and the model's RestockId as
            // the parameter; this handler opens nothing itself.
            EventBroker.FireEvent(EventType.OpenRestock, new EventParameter(this, model.RestockId));
        }

        private void gridRestockHistory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Hides the id columns of the top band, then fixes the widths of its columns.
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.SetColumnFixedWidths(e.Layout.Bands[0]);
        }

        private void gridSelections_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Unlike the history grid, HideIDColumns is not called here, so only RestockId is
            // hidden. HideColumnIfExists allows data that has no such column.
            GridHelper.HideColumnIfExists(e.Layout.Bands[0], "RestockId");
            GridHelper.SetColumnFixedWidths(e.Layout.Bands[0]);
        }

        private void gridNotes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The notes grid keeps all its columns; only their widths are fixed.
            GridHelper.SetColumnFixedWidths(e.Layout.Bands[0]);
        }
    }
}
