/*
 * Builds the repeat service calls report screen. The constructor sets up a grid display, sets the
 * date range to run from three months before today through today, loads the regions and marks the
 * criteria valid. When the base form asks for data, GetReportData passes the call count, dates,
 * warehouse and region to the proxy. Changing the region reloads the warehouse combo, and emptying
 * the count box marks the criteria invalid. The grid shows accounts in band 0 and their calls in
 * band 1, and double-clicking a call row raises a CallView event.
 */
using System;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class RepeatServiceCallsForm : BaseReportForm
    {
        public RepeatServiceCallsForm()
        {
            InitializeComponent();

            //Set Report As Grid
            this.ReportType = ReportDisplayType.Grid;
            // These settings replace the designer's layout, which turns row filtering on.
            this.reportGrid.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            //Turn Off Group By Box
            this.reportGrid.DisplayLayout.GroupByBox.Hidden = true;

            this.dateRangeEditor.FromDate = System.DateTime.Today.AddMonths(-3);
            this.dateRangeEditor.ToDate = System.DateTime.Today;


            // The region load runs through PerformOperation, which is given the form cursor and
            // the message to report if loading fails.
            ClientProxy.Instance.PerformOperation(new MethodInvoker(delegate { cmbRegion.Load(false, true); }), this.Cursor, "Error loading regions");
            this.SetCriteriaValid(true);
        }

        protected override object GetReportData()
        {
            // The arguments are passed in a fixed order: count, from date, to date, warehouse ID,
            // region ID.
            return ClientProxy.Instance.GetRepeatServiceCallsReport((int)txtNumberOfCalls.Value,this.dateRangeEditor.FromDate, this.dateRangeEditor.ToDate,this.cmbWarehouse.WarehouseId, this.cmbRegion.RegionId);
        }

        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // This layout expects two bands: account rows in band 0 and the calls under each
            // account in band 1.
            UltraGridBand dataBand = e.Layout.Bands[0];
            UltraGridBand detailBand = e.Layout.Bands[1];

            dataBand.ColHeaderLines = 2;
            detailBand.ColHeaderLines = 2;

            // With ResizeAllColumns and synchronized sizing, columns in both bands resize together
            // to fill the grid.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            dataBand.Override.AllowColSizing = AllowColSizing.Synchronized;
            detailBand.Override.AllowColSizing = AllowColSizing.Synchronized;
            
            GridHelper.HideColumn(dataBand,"AccountId");
            GridHelper.RenameColumn(dataBand,"AccountName","Account\nName");
            GridHelper.RenameColumn(dataBand,"AccountNumber","Account\nNumber");           
            GridHelper.RenameColumn(dataBand,"ServiceCalls","Service\nCalls");
            
            GridHelper.HideColumn(detailBand,"AccountId");
            GridHelper.RenameColumn(detailBand,"Id","Call ID");
            GridHelper.RenameColumn(detailBand,"DateCreated","Date\nCreated");
            GridHelper.RenameColumn(detailBand, "DateUpdated", "Date\nUpdated");
            GridHelper.RenameColumn(detailBand,"CallReason","Call\nReason");

            // The helper runs before ResetMaxWidth, so the reset on AccountName stays in effect.
            GridHelper.SetColumnFixedWidths(dataBand);
            dataBand.Columns["AccountName"].ResetMaxWidth();

            GridHelper.SetColumnFixedWidths(detailBand);
            detailBand.Columns["CallReason"].ResetMaxWidth();

            // The base layout is applied last, after this form's changes.
            base.ReportGridInitializeLayout(sender, e);
        }

        private void txtNumberOfCalls_ValueChanged(object sender, EventArgs e)
        {
            // An empty masked edit gives DBNull, so the report can run only while a number is
            // entered.
            if (this.txtNumberOfCalls.Value != DBNull.Value)
                this.SetCriteriaValid(true);
            else
                this.SetCriteriaValid(false);
        }

        #region Grid Events

        protected override void ReportGridDoubleClickCell(Object sender, DoubleClickCellEventArgs e)
        {
            // Double-clicking an account row opens or collapses it. On a call row, such as one
            // with Id 42, a CallView event is raised for call 42 with AllowEditing set to true.
            if (e.Cell.Row.IsExpandable && e.Cell.Row.Expanded == false)
                e.Cell.Row.Expanded = true;
            else if (e.Cell.Row.IsExpandable && e.Cell.Row.Expanded == true)
                e.Cell.Row.Expanded = false;
            else if (!e.Cell.Row.IsExpandable && e.Cell.Row.Band.Index == 1)
            {
                EventParameter ep = new EventParameter(this, (int)e.Cell.Row.Cells["Id"].Value);
                ep.AddProperty("AllowEditing",true);
                EventBroker.FireEvent(EventType.CallView, ep);
            }
        }

        #endregion

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // The warehouse list is filtered by the selected region and enabled once it has
            // loaded.
            ClientProxy.Instance.PerformOperation(new MethodInvoker(delegate
            {
                this.cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
                this.cmbWarehouse.Enabled = true;
            }), this.Cursor, "Error loading Warehouses");
        }        
    }
}
