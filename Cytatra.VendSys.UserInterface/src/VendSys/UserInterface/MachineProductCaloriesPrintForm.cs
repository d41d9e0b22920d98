/*
 * Builds a per-machine product calories report, either from a list handed to the constructor or
 * from a web-service query driven by filter controls. In filter mode the combos cascade: a region
 * change loads warehouses and clears accounts, a warehouse change loads routes, and accounts load
 * only when their list is first opened. Before the report gets its data, SetTableNumbersForModel
 * stamps each item with a table number sized to the chosen font. GetReportParameters passes that
 * same font size to the report. The fields model and multiAsset are the state shared between the
 * constructors, the Load handler and GetReportData.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Reporting.WinForms;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuameZo=Cytatra.VendSys.Model;
using Cytatra.VendSys.Reports;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Report form that fills the BaseReportForm overrides for data, data source name, report path
    /// and parameters. The designer-built filter controls sit in topPanel.
    /// </summary>
    public class MachineProductCaloriesPrintForm : BaseReportForm
    {
        /// <summary>
        /// Designer container; Dispose releases it together with the components created in it, such
        /// as the binding source.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource ProductCaloriesBindingSource;
        private Cytatra.VendSys.UserControls.ModelComboBox cmbModel;
        private System.Windows.Forms.Label label4;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
        private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
        private System.Windows.Forms.Label label1;
        private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
        private System.Windows.Forms.Label lblRegion;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeChanges;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optFontSize;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Starts empty so that the Load handler can tell filter mode from a supplied list. Each
        /// multi-asset fetch replaces it.
        /// </summary>
        private IList<ProductCalories> model = new List<ProductCalories>();
        /// <summary>
        /// When false, GetReportData skips the query and returns the list given to the constructor.
        /// </summary>
        bool multiAsset = true;

        #region constructor(s)
        
        /// <summary>
        /// Constructor of MachineProductCalories.
        /// </summary>
        
        public MachineProductCaloriesPrintForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Single-asset mode. The filter panel is collapsed to zero height, and multiAsset is set
        /// to false so GetReportData returns the given list instead of querying again.
        /// </summary>
        public MachineProductCaloriesPrintForm(List<ProductCalories> productCalories) : this()
        {
            // The caller's list is kept as the same reference. Numbering later writes TableNumber
            // onto the caller's own items.
            this.model = productCalories;
            // Only the height is set to zero; the width is kept.
            topPanel.Size = new System.Drawing.Size(topPanel.Size.Width, 0);
            multiAsset = false;
        }
        #endregion

        #region events
        /// <summary>
        /// An empty model means the form was opened for filtering, so only the region list is
        /// loaded. A supplied list is numbered and shown at once, without any fetch.
        /// </summary>
        private void MachineProductCaloriesPrintForm_Load(object sender, EventArgs e)
        {
            // An empty list passed to the single-asset constructor also lands here, even though
            // the filter panel has been collapsed.
            if (model.Count == 0)
            {
                this.LoadRegions();
            }
            else
            {
                SetTableNumbersForModel();
                // Numbering runs before LoadReport so the items already carry table numbers when
                // the report is built.
                LoadReport();
            }
        }

        private void LoadRegions()
        {
            // The region and model loaders share one try block, so a failure in the first also
            // skips the second. Any error is shown in a dialog and the cursor is restored in
            // finally.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.cmbRegion.Load(false, true);
                this.cmbModel.Load(0, false, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading regions", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clearing DataSource makes the next drop-down reload accounts for the newly selected
        /// region.
        /// </summary>
        private void ResetAccounts()
        {
            this.cmbAccount.DataSource = null;
            // With no data source, the combo shows "(All)" until the next drop-down reloads it.
            this.cmbAccount.Text = "(All)";
        }

        private void LoadWarehouses(int regionId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.cmbWarehouse.Load(regionId, false, false, true);
                // The combo is enabled only after a successful load. If Load throws, its Enabled
                // state is left unchanged.
                this.cmbWarehouse.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading warehouses", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the region from the combo itself and passes false as the last argument to
        /// LoadFromRegion, where LoadAccounts passes true.
        /// </summary>
        private void RefreshAccounts()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.cmbAccount.LoadFromRegion(this.cmbRegion.RegionId, false, false);
                this.cmbAccount.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading accounts", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void LoadAccounts(int regionId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.cmbAccount.LoadFromRegion(regionId, false, true);
                this.cmbAccount.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading accounts", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Instead of a local try/catch, this passes the form's Cursor and an error text to
        /// ClientProxy.PerformOperation.
        /// </summary>
        private void LoadRoutes(int warehouseId)
        {
            ClientProxy.Instance.PerformOperation(() =>
                {
                    // The region is read from the combo when the call runs, so routes always match
                    // the region currently selected.
                    this.cmbRoute.LoadFromRegionWarehouse(this.cmbRegion.RegionId, warehouseId, false, true, false);
                    this.cmbRoute.Enabled = true;
                }, Cursor, "Error loading routes");
        }
        #endregion

        /// <summary>
        /// Routes depend on both the region and the warehouse. Clearing the warehouse clears and
        /// disables the route combo and marks the criteria invalid.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // A null SelectedItem means the warehouse was cleared, for example after the region
            // combo set its Value to null.
            if (this.cmbWarehouse.SelectedItem != null)
            {
                this.LoadRoutes(cmbWarehouse.WarehouseId);
                this.SetCriteriaValid(true);
            }
            else
            {
                this.cmbRoute.Value = null;
                this.cmbRoute.Enabled = false;
                this.SetCriteriaValid(false);
            }
        }
        /// <summary>
        /// Gives each item a TableNumber so that each machine's products are split into tables of
        /// at most firstDrinkOrdinal rows. The count restarts whenever AssetId changes, so items of
        /// one asset must be next to each other in the list. If an asset shows up again later, its
        /// numbering starts over at table 1.
        /// </summary>
        private void SetTableNumbersForModel()
        {
            // The first table of each asset is 1. For example, 100 items of one asset at font 7
            // get table 1 for items 1 to 44, table 2 for items 45 to 88 and table 3 for items 89
            // to 100.
            var tableNumber = 1;
            var ordinal = 0;
            // Rows per table for each font size. Each value is half of the count shown in
            // lblWarning: 7 gives 44 (88), 8 gives 37 (74), 9 gives 34 (68) and 10 gives 31 (62).
            // Any other value falls back to 44. Keep these values in step with
            // optFontSize_ValueChanged and the report layout.
            var firstDrinkOrdinal = (int) optFontSize.Value == 7 ? 44 :
                (int) optFontSize.Value == 8 ? 37 :
                (int) optFontSize.Value == 9 ? 34 :
                (int) optFontSize.Value == 10 ? 31 : 44;
            // Null before the first item, so the first item never triggers a reset.
            ProductCalories previousItem = null;
            // An empty model skips the loop and nothing is numbered.
            for (var i = 0; i < model.Count; i++)
            {
                var item = model[i];
                // A new asset resets both the table and the ordinal, so each machine's first table
                // always starts at 1.
                if (previousItem != null && previousItem.AssetId != item.AssetId)
                {
                    previousItem = null;
                    tableNumber = 1;
                    ordinal = 0;
                }
                ordinal++;
                previousItem = item;
                // At font 7, items 1 to 44 of an asset get table 1 and item 45 starts table 2.
                // Item 89 would start table 3, which the label's stated capacity does not cover.
                if (ordinal > firstDrinkOrdinal)
                {
                    tableNumber++;
                    ordinal = 1;
                }
                item.TableNumber = tableNumber;
            }
        }
        /// <summary>
        /// Accounts are loaded lazily, on the first drop-down after a region change.
        /// </summary>
        private void cmbAccount_DropDown(object sender, CancelEventArgs e)
        {
            // The null check loads accounts only once per region. ResetAccounts clears DataSource
            // again when the region changes.
            if (this.cmbAccount.DataSource == null)
            {
                this.LoadAccounts(this.cmbRegion.RegionId);
            }
 
        }

        /// <summary>
        /// A region change reloads warehouses and resets accounts. Clearing the region disables the
        /// warehouse combo and marks the criteria invalid.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbRegion.SelectedItem != null)
            {
                this.LoadWarehouses(this.cmbRegion.RegionId);
                this.ResetAccounts();
                this.SetCriteriaValid(true);
            }
            else
            {
                // The warehouse combo is disabled before its value is cleared, so it cannot be
                // used while the criteria are invalid.
                this.cmbWarehouse.Enabled = false;
                this.cmbWarehouse.Value = null;
                this.SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Only multi-asset mode fetches data. Table numbers are recalculated after every fetch so
        /// they match the font size chosen at that moment.
        /// </summary>
        protected override object GetReportData()
        {
            if (this.multiAsset)
            {
                // A missing warehouse or account is sent as 0. Region, route and model ids are
                // read straight from their combos, whatever they hold.
                model = WebServiceProxy.ClientProxy.Instance.GetProductCalories
                (this.cmbRegion.RegionId,
                    this.cmbWarehouse.SelectedItem != null ? this.cmbWarehouse.WarehouseId : 0,
                    this.cmbAccount.SelectedItem != null ? this.cmbAccount.AccountId : 0,
                    this.dateRange.FromDate,
                    this.dateRange.ToDate,
                    this.cmbRoute.RouteId,
                    this.cmbModel.ModelId,
                    this.chkIncludeChanges.Checked);
                // This must run after the fetch, because the new list replaces the numbered one.
                SetTableNumbersForModel();
            }
            // In single-asset mode this is the constructor's list, already numbered by the Load
            // handler with the font size chosen then.
            return model;
        }

        protected override string GetReportDataSourceName()
        {
            // The report reads its dataset by this name.
            return "Cytatra_QuameZo_UserInterface_Classes_ProductCalories";
        }

        protected override string GetReportPath()
        {
            // The report definition's file location is given as a relative path.
            return "rdlc\\MachineProductCalories.rdlc";
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // InitializeComponent adds this binding source to the viewer's local report data
            // sources, so changing its DataSource changes what the report shows.
            this.ProductCaloriesBindingSource.DataSource = dataSource;
        }

        /// <summary>
        /// The report receives the same font size that SetTableNumbersForModel used. Both read
        /// optFontSize, so the table split and the printed size agree.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Value holds the DataValue of the checked option item (7, 8, 9 or 10), so the cast to
            // int and its string form give the report a plain number.
            return new List<ReportParameter>()
                {
                    new ReportParameter("FontSize", ((int)optFontSize.Value).ToString()),
                };
        }
        /// <summary>
        /// These capacities are twice the per-table thresholds in SetTableNumbersForModel. Any
        /// value other than 8, 9 or 10 shows the font 7 text.
        /// </summary>
        private void optFontSize_ValueChanged(object sender, EventArgs e)
        {
            // Value is the selected item's DataValue, so these branches compare against the same
            // integers that SetTableNumbersForModel checks.
            if ((int)optFontSize.Value == 8)
            {
                lblWarning.Text = "(font size fits 74 products)";
            }
            else if ((int)optFontSize.Value == 9)
            {
                lblWarning.Text = "(font size fits 68 products)";
            }
            else if ((int)optFontSize.Value == 10)
            {
                lblWarning.Text = "(font size fits 62 products)";
            }
            else
            {
                lblWarning.Text = "(font size fits 88 products)";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization. The base class then disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It starts with the route combo disabled and font option 7 checked, and
        /// it wires the Load, ValueChanged and BeforeDropDown handlers that drive the cascade
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineProductCaloriesPrintForm));
            this.ProductCaloriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbModel = new Cytatra.VendSys.UserControls.ModelComboBox();
            this.chkIncludeChanges = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.optFontSize = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.label5 = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCaloriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optFontSize)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.lblWarning);
            this.topPanel.Controls.Add(this.label5);
            this.topPanel.Controls.Add(this.optFontSize);
            this.topPanel.Controls.Add(this.chkIncludeChanges);
            this.topPanel.Controls.Add(this.cmbModel);
            this.topPanel.Controls.Add(this.label4);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.label3);
            this.topPanel.Controls.Add(this.label2);
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.lblRegion);
            this.topPanel.Size = new System.Drawing.Size(884, 120);
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.label1, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            this.topPanel.Controls.SetChildIndex(this.label2, 0);
            this.topPanel.Controls.SetChildIndex(this.label3, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.label4, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbModel, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeChanges, 0);
            this.topPanel.Controls.SetChildIndex(this.optFontSize, 0);
            this.topPanel.Controls.SetChildIndex(this.label5, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarning, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 120);
            this.fillPanel.Size = new System.Drawing.Size(884, 442);
            // 
            // reportGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance1;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.reportGrid.Size = new System.Drawing.Size(884, 442);
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_Quamezo_UserInterface_Classes_ProductCalories";
            reportDataSource1.Value = this.ProductCaloriesBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.QuameZo.UserInterface.rdlc.MachineProductCalories.rdlc";
            this.reportViewer.Size = new System.Drawing.Size(884, 442);
            // 
            // ProductCaloriesBindingSource
            // 
            this.ProductCaloriesBindingSource.DataSource = typeof(Cytatra.VendSys.Model.ProductCalories);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            this.dateRange.Location = new System.Drawing.Point(502, 36);
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.Size = new System.Drawing.Size(330, 48);
            this.dateRange.SuppressEvents = false;
            this.dateRange.TabIndex = 16;
            // 
            // cmbAccount
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance10;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            this.cmbAccount.Location = new System.Drawing.Point(316, 36);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(180, 21);
            this.cmbAccount.TabIndex = 13;
            this.cmbAccount.Text = "0";
            this.cmbAccount.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbAccount_DropDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(260, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Account:";
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRegion.Location = new System.Drawing.Point(24, 40);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(44, 13);
            this.lblRegion.TabIndex = 15;
            this.lblRegion.Text = "Region:";
            // 
            // cmbRegion
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance11;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            this.cmbRegion.Location = new System.Drawing.Point(74, 36);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(180, 21);
            this.cmbRegion.TabIndex = 12;
            this.cmbRegion.Text = "0";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(3, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Warehouse:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(29, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Route:";
            // 
            // cmbWarehouse
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance12;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(74, 63);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(180, 21);
            this.cmbWarehouse.TabIndex = 19;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance13;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Enabled = false;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Location = new System.Drawing.Point(74, 90);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.Size = new System.Drawing.Size(180, 21);
            this.cmbRoute.TabIndex = 20;
            this.cmbRoute.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(271, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Model:";
            // 
            // cmbModel
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbModel.Appearance = appearance14;
            this.cmbModel.BackColor = System.Drawing.Color.White;
            this.cmbModel.IntValue = 0;
            this.cmbModel.Item = null;
            this.cmbModel.LoadOnDemand = false;
            this.cmbModel.Location = new System.Drawing.Point(316, 63);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(180, 21);
            this.cmbModel.TabIndex = 22;
            this.cmbModel.Text = "0";
            // 
            // chkIncludeChanges
            // 
            this.chkIncludeChanges.Location = new System.Drawing.Point(316, 91);
            this.chkIncludeChanges.Name = "chkIncludeChanges";
            this.chkIncludeChanges.Size = new System.Drawing.Size(180, 20);
            this.chkIncludeChanges.TabIndex = 23;
            this.chkIncludeChanges.Text = "Only machines with changes";
            // 
            // optFontSize
            // 
            this.optFontSize.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optFontSize.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 7;
            valueListItem1.DisplayText = "7 (Default)";
            valueListItem2.DataValue = 8;
            valueListItem2.DisplayText = "8";
            valueListItem3.DataValue = 9;
            valueListItem3.DisplayText = "9";
            valueListItem4.DataValue = 10;
            valueListItem4.DisplayText = "10";
            this.optFontSize.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.optFontSize.ItemSpacingVertical = 2;
            this.optFontSize.Location = new System.Drawing.Point(555, 93);
            this.optFontSize.Name = "optFontSize";
            this.optFontSize.Size = new System.Drawing.Size(165, 20);
            this.optFontSize.TabIndex = 24;
            this.optFontSize.Text = "7 (Default)";
            this.optFontSize.ValueChanged += new System.EventHandler(this.optFontSize_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(497, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Font size:";
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblWarning.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarning.Location = new System.Drawing.Point(726, 94);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(127, 13);
            this.lblWarning.TabIndex = 26;
            this.lblWarning.Text = "(font size fits 88 products)";
            // 
            // MachineProductCaloriesPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MachineProductCaloriesPrintForm";
            this.Text = "Machine Product Calories";
            this.Load += new System.EventHandler(this.MachineProductCaloriesPrintForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCaloriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optFontSize)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
