/*
 * Prints a kitchen requirements report for food orders between two dates. The constructor keeps
 * the dates and the orders. When the kitchen.requirements.by.route setting is "1", it swaps each
 * order for a CloneJson result with the account details blanked. The Load handler, wired in
 * InitializeComponent, flattens each order into one report row per detail and then calls
 * LoadReport. The overrides give the base report form the row list, the two date parameters, the
 * data source name and the report path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Extensions;

namespace Cytatra.VendSys.UserInterface
{
    public class FoodOrdersKitchenProductionPrintForm : BaseReportForm
    {
        private DateTime              fromDate;
        private DateTime              toDate;
        private IList<FoodOrderModel> orders;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource FoodOrderBindingSource;

        /// <summary>
        /// Report rows, one per order detail; filled only by the Load handler.
        /// </summary>
        private IList<UserInterface.Classes.FoodOrder> model = new List<Classes.FoodOrder>();

        public FoodOrdersKitchenProductionPrintForm()
        {
            InitializeComponent();
        }

        public FoodOrdersKitchenProductionPrintForm(DateTime fromDate, DateTime toDate, IList<FoodOrderModel> orders)
            : this()
        {
            this.fromDate = fromDate;
            this.toDate = toDate;

            var localOrders = orders;

            // With the setting on, account name and id are cleared on the CloneJson results and
            // not on the caller's orders, so the report rows carry no account.
            if (Security.GetSetting("kitchen.requirements.by.route") == "1")
            {
                localOrders = new List<FoodOrderModel>();

                foreach (var order in orders)
                {
                    var localOrder = order.CloneJson();

                    localOrder.AccountName = string.Empty;
                    localOrder.AccountId = null;

                    localOrders.Add(localOrder);
                }
            }

            this.orders = localOrders;
        }

        private void FoodOrdersKitchenProductionPrintForm_Load(object sender, EventArgs e)
        {
            foreach (var foodOrder in orders)
            {
                foreach (var detail in foodOrder.Details)
                {
                    // An order with three details yields three rows that repeat the order's route,
                    // location, asset and model fields; the quantity is AdjustedQty when it has a
                    // value, otherwise OrderQty.
                    this.model.Add(new UserInterface.Classes.FoodOrder
                    {
                        FoodOrderId = foodOrder.FoodOrderId,
                        Route = foodOrder.Route,
                        AccountName = foodOrder.AccountName,
                        Location = foodOrder.Location,
                        AssetNumber = foodOrder.AssetNumber,
                        ModelCategory = foodOrder.ModelCategory,
                        Model = foodOrder.Model,
                        Product = detail.Product,
                        ProductNumber = detail.Number,
                        Group = detail.Group,
                        OrderQty = detail.AdjustedQty ?? detail.OrderQty,
                    });
                }
            }

            // Called only after every row has been added to model.
            this.LoadReport();
        }

        protected override object GetReportData()
        {
            return this.model;
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Both dates are sent as short date strings in the current culture, so the time of day
            // is dropped.
            return new List<ReportParameter>
            {
                new ReportParameter("FromDate", this.fromDate.ToShortDateString()),
                new ReportParameter("ToDate", this.toDate.ToShortDateString())
            };
        }

        protected override string GetReportDataSourceName()
        {
            // Must match reportDataSource1.Name set in InitializeComponent.
            return "Cytatra_VendSys_UserInterface_Classes_FoodOrder";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\KitchenRequirements.rdlc";
        }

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodOrdersKitchenProductionPrintForm));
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
            this.FoodOrderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodOrderBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            resources.ApplyResources(this.topPanel, "topPanel");
            // 
            // fillPanel
            // 
            resources.ApplyResources(this.fillPanel, "fillPanel");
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance7, "appearance7");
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
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_UserInterface_Classes_FoodOrder";
            reportDataSource1.Value = this.FoodOrderBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.UserInterface.rdlc.KitchenRequirements.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // FoodOrderBindingSource
            // 
            this.FoodOrderBindingSource.DataSource = typeof(Cytatra.VendSys.UserInterface.Classes.FoodOrder);
            // 
            // FoodOrdersKitchenProductionPrintForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "FoodOrdersKitchenProductionPrintForm";
            this.Load += new System.EventHandler(this.FoodOrdersKitchenProductionPrintForm_Load);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodOrderBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
