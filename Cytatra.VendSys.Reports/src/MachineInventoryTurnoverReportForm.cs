/*
 * A report form that collects a warehouse, route, account, date range and an optional target
 * inventory-turns value, asks ClientProxy for machine inventory turnover rows, and shows them in a
 * grid. On load it fills the warehouses, sets the date range, then calls LoadCriteria. Changing
 * the warehouse reloads the routes, resets the account box and switches criteria validity on or
 * off. Accounts are loaded only when first needed, from the selected warehouse's region.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Summary description for MachineInventoryTurnoverReportForm.
    /// </summary>
    public class MachineInventoryTurnoverReportForm : BaseReportForm
    {
        #region Event Handlers

        /// <summary>
        /// Routes are filled by the warehouse ValueChanged handler, so warehouses are loaded and
        /// selected before anything else.
        /// </summary>
        private void MachineInventoryTurnoverReportForm_Load(object sender, System.EventArgs e)
        {
            LoadWarehouses();
            cmbWarehouse.SelectSingleRecordOrAll();

            // The default range runs from one month before today up to today.
            dateRange.FromDate = DateTime.Today.AddMonths(-1);
            dateRange.ToDate = DateTime.Today;


            LoadCriteria(this);
        }

        #endregion

        #region Construction / Destruction

        public MachineInventoryTurnoverReportForm()
        {
            InitializeComponent();

            this.ReportType = ReportDisplayType.Grid;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the designer controls exist before Criteria
        /// is assigned.
        /// </summary>
        public MachineInventoryTurnoverReportForm(ReportCriteria criteria)
            : this()
        {
            this.Criteria = criteria;
        }

        #endregion

        #region Report Data

        /// <summary>
        /// One day is added to ToDate, so a range ending today sends tomorrow as the end and covers
        /// all of the last day when the dates are at midnight. The target turns value is sent only
        /// when the checkbox is ticked, and 0 otherwise; for example, ticked with 1.5 sends 1.5m.
        /// </summary>
        protected override object GetReportData()
        {
            return ClientProxy.Instance.GetMachineInventoryTurnoverReport(
                cmbWarehouse.WarehouseId,
                cmbRoute.RouteId,
                cmbAccount.AccountId,
                dateRange.FromDate,
                dateRange.ToDate.AddDays(1),
                (chkTargetInventoryTurns.Checked) ? System.Convert.ToDecimal(numTargetInvTurns.Value) : 0);
        }

        #endregion

        #region Report Grid

        protected override string ExportFilename { get { return "MachineInventoryTurnover"; } }

        /// <summary>
        /// The base layout runs first, and this method then adjusts band 0.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            base.ReportGridInitializeLayout(sender, e);

            UltraGridBand reportBand = e.Layout.Bands[0];
            reportBand.Override.AllowGroupBy = DefaultableBoolean.False;

            // remove summary as they will be intentionally incorrect due to the nature of the averaging
            GridHelper.RemoveBandSummary(reportBand, "Inv Turns");

            GridHelper.SetColumnMinWidth(reportBand, "Account", true);
            GridHelper.SetColumnMinWidth(reportBand, "Route", true);
            GridHelper.SetColumnMinWidth(reportBand, "Location", true);
            GridHelper.SetColumnMinWidth(reportBand, "Model", true);
            GridHelper.SetColumnFixedWidth(reportBand, "Account #");
            GridHelper.SetColumnFixedWidth(reportBand, "Asset #");
            GridHelper.SetColumnFixedWidth(reportBand, "Inventory");
            GridHelper.SetColumnFixedWidth(reportBand, "Sales");
            GridHelper.SetColumnFixedWidth(reportBand, "Inv Turns");

            // Runs after the width settings so that sizing measures the visible rows using them.
            GridHelper.AutoSizeGrid(ReportGrid, PerformAutoSizeType.VisibleRows);
        }

        #endregion

        #region Load Controls

        /// <summary>
        /// A failure is wrapped and shown to the user instead of being thrown, so the form still
        /// finishes loading.
        /// </summary>
        private void LoadWarehouses()
        {
            try
            {
                cmbWarehouse.Load(false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading warehouses", ex));
            }
        }

        #endregion

        #region Control Event Handlers

        /// <summary>
        /// With no warehouse selected, the criteria become invalid. If loading routes fails, the
        /// error is shown and criteria validity is left as it was.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, System.EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                try
                {
                    cmbRoute.LoadFromRegionWarehouse(0, cmbWarehouse.WarehouseId, false, true, false);
                    cmbRoute.Enabled = true;

                    // The account list is emptied because it depends on the warehouse's region, so
                    // AccountsLoaded decides whether it is fetched again.
                    cmbAccount.DataSource = null;
                    cmbAccount.Text = "(All)";
                    cmbAccount.Enabled = true;

                    SetCriteriaValid(true);
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(new ApplicationException("Error loading routes", ex));
                }
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Loads the accounts only once, on the first drop-down while AccountsLoaded is false,
        /// using the region of the current warehouse.
        /// </summary>
        private void cmbAccount_BeforeDropDown(object sender, CancelEventArgs e)
        {
            if (!cmbAccount.AccountsLoaded)
            {
                cmbAccount.LoadFromRegion(cmbWarehouse.RegionId, false, true);
            }
        }

        /// <summary>
        /// Keeps the numeric editor usable only while the checkbox is ticked, matching the value
        /// that GetReportData sends.
        /// </summary>
        private void chkTargetInventoryTurns_CheckedChanged(object sender, EventArgs e)
        {
            numTargetInvTurns.Enabled = chkTargetInventoryTurns.Checked;
        }

        /// <summary>
        /// Typing in the account box causes the same one-time region load as opening the drop-down.
        /// </summary>
        private void cmbAccount_TextChanged(object sender, EventArgs e)
        {
            if (!cmbAccount.AccountsLoaded)
            {
                cmbAccount.LoadFromRegion(cmbWarehouse.RegionId, false, true);
            }
        }

        #endregion

        #region Containers

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required designer variable.
        private System.ComponentModel.IContainer components;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.Label lblRoute;
        private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
        private System.Windows.Forms.Label lblAccount;
        private DateRangeEditor dateRange;
        /// <summary>
        /// The designer gives this editor the mask nn.n, a range of 0 to 99.9 and a step of 0.1,
        /// with a starting value of 1.5; the decimal arrays use scale 1, so 999 means 99.9.
        /// </summary>
        private UltraNumericEditor numTargetInvTurns;
        private UltraCheckEditor chkTargetInventoryTurns;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineInventoryTurnoverReportForm));
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.lblRoute = new System.Windows.Forms.Label();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.numTargetInvTurns = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkTargetInventoryTurns = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetInvTurns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTargetInventoryTurns)).BeginInit();
            this.SuspendLayout();

            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkTargetInventoryTurns);
            this.topPanel.Controls.Add(this.numTargetInvTurns);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.lblAccount);
            this.topPanel.Controls.Add(this.lblRoute);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.numTargetInvTurns, 0);
            this.topPanel.Controls.SetChildIndex(this.chkTargetInventoryTurns, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance;
            this.reportGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance4;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance5;
            resources.ApplyResources(appearance9, "appearance9");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbRoute
            // 
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblRoute
            // 
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // cmbAccount
            // 
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbAccount_BeforeDropDown);
            this.cmbAccount.TextChanged += new System.EventHandler(this.cmbAccount_TextChanged);
            // 
            // lblAccount
            // 
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            resources.ApplyResources(this.dateRange, "dateRange");
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            // 
            // numTargetInvTurns
            // 
            resources.ApplyResources(appearance6, "appearance2");
            this.numTargetInvTurns.Appearance = appearance6;
            resources.ApplyResources(this.numTargetInvTurns, "numTargetInvTurns");
            this.numTargetInvTurns.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numTargetInvTurns.MaskInput = "nn.n";
            this.numTargetInvTurns.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.numTargetInvTurns.MinValue = 0;
            this.numTargetInvTurns.Name = "numTargetInvTurns";
            this.numTargetInvTurns.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numTargetInvTurns.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numTargetInvTurns.SpinIncrement = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numTargetInvTurns.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            // 
            // chkTargetInventoryTurns
            // 
            resources.ApplyResources(appearance7, "appearance1");
            this.chkTargetInventoryTurns.Appearance = appearance7;
            this.chkTargetInventoryTurns.Checked = true;
            this.chkTargetInventoryTurns.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkTargetInventoryTurns, "chkTargetInventoryTurns");
            this.chkTargetInventoryTurns.Name = "chkTargetInventoryTurns";
            this.chkTargetInventoryTurns.CheckedChanged += new System.EventHandler(this.chkTargetInventoryTurns_CheckedChanged);
            // 
            // MachineInventoryTurnoverReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "MachineInventoryTurnoverReportForm";
            this.Load += new System.EventHandler(this.MachineInventoryTurnoverReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTargetInvTurns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTargetInventoryTurns)).EndInit();
            this.ResumeLayout(false);

        } 

        #endregion
    }
}
