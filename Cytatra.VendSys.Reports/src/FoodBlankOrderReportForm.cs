/*
 * Builds a report form that takes a warehouse, route, menu and start date, fetches blank food
 * order rows for them through the web service proxy, and shows them in a local report viewer.
 * Loading the form fills the warehouse list, and choosing a warehouse reloads the route and menu
 * lists. Each value-changed handler checks whether all four criteria are set and passes the result
 * to SetCriteriaValid. GetReportData stores the fetched list in model. SetReportDataSource then
 * binds that list to the binding source that the report's data source points at.
 */
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Report form for blank food order sheets, filtered by warehouse, route, menu and start date.
    /// </summary>
    public class FoodBlankOrderReportForm : BaseReportForm
    {
        /// <summary>
        /// Owns the binding source created with it in InitializeComponent, so disposing this
        /// container in Dispose also disposes that binding source.
        /// </summary>
        private IContainer components;
        private BindingSource FoodOrderBindingSource;
        private WarehouseCombo cmbWarehouse;
        private Label lblWarehouse;
        private Label label2;
        private Label label1;
        private FoodMenuComboBox cmbMenu;
        private RouteComboBox cmbRoute;
        private Label label3;
        private CustomDateTimeEditor dtpFromDate;

        /// <summary>
        /// Starts as an empty list, so binding before the first fetch shows no rows rather than
        /// null.
        /// </summary>
        IList<FoodOrder> model = new List<FoodOrder>();
        public FoodBlankOrderReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the warehouse list is filled here. The route and menu lists stay empty until a
        /// warehouse is selected and cmbWarehouse_ValueChanged reloads them.
        /// </summary>
        void FoodBlankOrderReportForm_Load(object sender, EventArgs e)
        {
            this.cmbWarehouse.LoadCombo();
        }

        void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Routes and menus reload only when a warehouse is selected. Clearing the warehouse
            // leaves the earlier lists in place.
            if (this.cmbWarehouse.SelectedItem != null)
            {
                this.cmbRoute.LoadFromWarehouse(this.cmbWarehouse.WarehouseId, false, true);
                this.cmbMenu.Load(false, false, null, null, false);
            }
            // Runs the criteria check after any reload, so clearing the warehouse also marks the
            // criteria invalid.
            this.cmbMenu_ValueChanged(sender, e);
        }

        void cmbMenu_ValueChanged(object sender, EventArgs e)
        {
            // All three value-changed handlers repeat this same test, so change them together.
            this.SetCriteriaValid(this.cmbWarehouse.SelectedItem != null
                                  && this.cmbRoute.SelectedItem != null
                                  && this.cmbMenu.SelectedItem != null
                                  && this.dtpFromDate.IsDateValid);
        }

        void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            this.SetCriteriaValid(this.cmbWarehouse.SelectedItem != null
                                  && this.cmbRoute.SelectedItem != null
                                  && this.cmbMenu.SelectedItem != null
                                  && this.dtpFromDate.IsDateValid);
        }

        void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {
            this.SetCriteriaValid(this.cmbWarehouse.SelectedItem != null
                                  && this.cmbRoute.SelectedItem != null
                                  && this.cmbMenu.SelectedItem != null
                                  && this.dtpFromDate.IsDateValid);
        }

        /// <summary>
        /// Reads the start date and the selected warehouse, route and menu ids straight from the
        /// controls at the moment of the call.
        /// </summary>
        protected override object GetReportData()
        {
            // The result is kept in model because SetReportDataSource binds model, not only its
            // argument.
            model = ClientProxy.Instance.GetFoodBlankOrderReport(dtpFromDate.Date, cmbWarehouse.WarehouseId, cmbRoute.RouteId, cmbMenu.MenuId);
            return model;

        }

        /// <summary>
        /// Must equal the ReportDataSource name set in InitializeComponent and the dataset name the
        /// report definition expects, or the report gets no rows.
        /// </summary>
        protected override string GetReportDataSourceName() { return "Cytatra_VendSys_UserInterface_Classes_FoodOrder"; }

        protected override string GetReportPath() { return @"rdlc\FoodBlankOrderReport.rdlc"; }

        protected override void SetReportDataSource(object dataSource)
        {
            this.FoodOrderBindingSource.DataSource = dataSource;
            this.FoodOrderBindingSource.DataSource = this.model;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(..., 0) call moves that control to the front, so after the sequence
        /// dtpFromDate sits at index 0 and lblWarehouse sits last. Layout and initialization stay
        /// suspended until the matching ResumeLayout and EndInit calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FoodBlankOrderReportForm));
            this.FoodOrderBindingSource = new BindingSource(this.components);
            this.cmbWarehouse = new WarehouseCombo();
            this.lblWarehouse = new Label();
            this.cmbRoute = new RouteComboBox();
            this.cmbMenu = new FoodMenuComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.dtpFromDate = new CustomDateTimeEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((ISupportInitialize)(this.reportGrid)).BeginInit();
            ((ISupportInitialize)(this.FoodOrderBindingSource)).BeginInit();
            ((ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((ISupportInitialize)(this.cmbMenu)).BeginInit();
            ((ISupportInitialize)(this.dtpFromDate)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.dtpFromDate);
            this.topPanel.Controls.Add(this.label3);
            this.topPanel.Controls.Add(this.label2);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.cmbMenu);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbMenu, 0);
            this.topPanel.Controls.SetChildIndex(this.label1, 0);
            this.topPanel.Controls.SetChildIndex(this.label2, 0);
            this.topPanel.Controls.SetChildIndex(this.label3, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpFromDate, 0);
            // 
            // reportGrid
            // 
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance1;
            this.reportGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = SystemColors.Window;
            appearance2.ForeColor = SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = SystemColors.Highlight;
            appearance3.ForeColor = SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance4.BackColor = SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = Color.Silver;
            appearance5.TextTrimming = TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.reportGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = SystemColors.Control;
            appearance6.BackColor2 = SystemColors.ControlDark;
            appearance6.BackGradientAlignment = GradientAlignment.Element;
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            appearance6.BorderColor = SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = SystemColors.Window;
            appearance8.BorderColor = Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance9.BackColor = SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.reportGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_UserInterface_Classes_FoodOrder";
            reportDataSource1.Value = this.FoodOrderBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.FoodBlankOrderReport.rdlc";
            // 
            // FoodOrderBindingSource
            // 
            this.FoodOrderBindingSource.DataMember = "FoodOrder";
            // 
            // cmbWarehouse
            // 
            appearance10.BackColor = Color.White;
            this.cmbWarehouse.Appearance = appearance10;
            this.cmbWarehouse.BackColor = Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new Point(98, 21);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new Size(207, 21);
            this.cmbWarehouse.TabIndex = 51;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ImeMode = ImeMode.NoControl;
            this.lblWarehouse.Location = new Point(27, 25);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new Size(65, 13);
            this.lblWarehouse.TabIndex = 52;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // cmbRoute
            // 
            appearance11.BackColor = Color.White;
            this.cmbRoute.Appearance = appearance11;
            this.cmbRoute.BackColor = Color.White;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Location = new Point(98, 44);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.Size = new Size(207, 21);
            this.cmbRoute.TabIndex = 53;
            this.cmbRoute.Text = "0";
            this.cmbRoute.ValueChanged += new EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbMenu
            // 
            appearance12.BackColor = Color.White;
            this.cmbMenu.Appearance = appearance12;
            this.cmbMenu.BackColor = Color.White;
            this.cmbMenu.IntValue = 0;
            this.cmbMenu.Item = null;
            this.cmbMenu.LoadOnDemand = false;
            this.cmbMenu.Location = new Point(98, 67);
            this.cmbMenu.Name = "cmbMenu";
            this.cmbMenu.Size = new Size(207, 21);
            this.cmbMenu.TabIndex = 54;
            this.cmbMenu.Text = "0";
            this.cmbMenu.ValueChanged += new EventHandler(this.cmbMenu_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(53, 48);
            this.label1.Name = "label1";
            this.label1.Size = new Size(39, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "Route:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(53, 71);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "Menu:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(327, 25);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 13);
            this.label3.TabIndex = 57;
            this.label3.Text = "From Date:";
            // 
            // dtpFromDate
            // 
            appearance13.BackColor = SystemColors.Window;
            this.dtpFromDate.Appearance = appearance13;
            this.dtpFromDate.BackColor = SystemColors.Window;
            this.dtpFromDate.Location = new Point(392, 21);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new Size(88, 21);
            this.dtpFromDate.TabIndex = 58;
            this.dtpFromDate.ValueChanged += new EventHandler(this.dtpFromDate_ValueChanged);
            // 
            // FoodBlankOrderReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(884, 562);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FoodBlankOrderReportForm";
            this.Text = "Blank Food Orders";
            this.Load += new EventHandler(this.FoodBlankOrderReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.reportGrid)).EndInit();
            ((ISupportInitialize)(this.FoodOrderBindingSource)).EndInit();
            ((ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((ISupportInitialize)(this.cmbRoute)).EndInit();
            ((ISupportInitialize)(this.cmbMenu)).EndInit();
            ((ISupportInitialize)(this.dtpFromDate)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
