/*
 * Prints food orders as one report row per order detail, each row with a Code128 barcode of its
 * order id. Orders come either singly or as a list with a menu id and an exclude flag. The Load
 * handler sorts the orders by route, account name and asset number, drops zero-quantity details
 * when exclude is set, gives each row a table number from an estimated character width, and then
 * calls LoadReport. The overrides give the base report form the row list, the data source name and
 * the report path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Barcodes;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Reports;

namespace Cytatra.VendSys.UserInterface
{
    public class FoodOrdersPrintForm : BaseReportForm
    {
        private int menuId;
        private IList<FoodOrderModel> orders;
        private bool exclude;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource FoodOrderBindingSource;

        private Dictionary<DateTime, List<MenuProductModel>> menuProducts = new Dictionary<DateTime, List<MenuProductModel>>();

        private IList<UserInterface.Classes.FoodOrder> model = new List<Classes.FoodOrder>();

        public FoodOrdersPrintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Single-order form: exclude stays false, so every detail of the order is printed.
        /// </summary>
        public FoodOrdersPrintForm(FoodOrderModel order)
            : this()
        {
            this.orders = new List<FoodOrderModel>();
            this.orders.Add(order);
        }

        public FoodOrdersPrintForm(int menuId, IList<FoodOrderModel> orders, bool exclude)
            : this()
        {
            this.menuId = menuId;
            this.orders = orders;
            this.exclude = exclude;
        }

        private void FoodOrdersPrintForm_Load(object sender, EventArgs e)
        {
            BarcodeHelper bh = new BarcodeHelper(BarcodeHelper.BarcodeType.Code128);

            // Each order's details are added together, so the rows of one order stay contiguous,
            // which SetTableNumbersForModel relies on.
            foreach (var foodOrder in
                this.orders
                .OrderBy(or => or.Route)
                .ThenBy(or => or.AccountName)
                .ThenBy(or => or.AssetNumber))
            {
                // The quantity checked is AdjustedQty, else OrderQty, else 0; with exclude set, a
                // detail with AdjustedQty 0 and OrderQty 5 is dropped because the adjusted value
                // wins.
                foreach (var detail in foodOrder.Details.Where( d => (d.AdjustedQty ?? d.OrderQty ?? 0) > 0 || !this.exclude))
                {
                    // Every row of an order gets a barcode image built from the same order id.
                    var newOrder = new UserInterface.Classes.FoodOrder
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
                        DeliveryDate = foodOrder.DeliveryDate,
                        BarcodeImage = bh.GetBarcodeByteArray(foodOrder.FoodOrderId.ToString()),
                    };

                    this.AddOrderToReportModel(newOrder);
                }
            }

            // Must follow the loop, since table numbers depend on the final row order, and precede
            // LoadReport so the rows already carry them.
            this.SetTableNumbersForModel();

            this.LoadReport();
        }

        private void AddOrderToReportModel(Classes.FoodOrder order)
        {
            this.model.Add(order);
        }

        /// <summary>
        /// Splits each order's rows into numbered tables by a running width: 30 per new line, 17
        /// per product number, 34 when the number is longer than 8 characters, and a new table once
        /// the total passes 640.
        /// </summary>
        private void SetTableNumbersForModel()
        {
            int charOffset     = 30;
            int charWidth      = 17;
            int maxCharOnPage  = 640;
            int tableNumber    = 1;
            int totalCharCount = 0;

            Classes.FoodOrder previousOrder = null;

            for (int i = 0; i < model.Count; i++)
            {
                var current = model[i];

                if (previousOrder != null)
                {
                    // A new order restarts at table 1 with one line offset already counted, so its
                    // first row totals 30 plus its width.
                    if (previousOrder.FoodOrderId != current.FoodOrderId)
                    {
                        // There is a new order. Move to the next page
                        previousOrder = null;
                        totalCharCount = charOffset;
                        tableNumber = 1;
                    }
                    else if (previousOrder.Group != current.Group)
                    {
                        // The group has changed, so we need a new line
                        totalCharCount += charOffset;
                    }
                }
                else
                {
                    // Reached only for the first row of the list, since previousOrder is set at
                    // the end of every pass.
                    totalCharCount += charOffset;
                }

                // Add the current char count to the total and then work out if there are enough chars left on the page
                // for the next line.

                totalCharCount += current.ProductNumber.Length > 8 ? charWidth * 2 : charWidth;

                // Example within one group of short numbers: the first row gives 30 + 17 = 47,
                // rows up to the 35th reach 625, and the 36th reaches 642, which moves it to table
                // 2.
                if (totalCharCount > maxCharOnPage)
                {
                    // Not enough room on this page for the next line, so increase the table numer for the next line.
                    tableNumber++;
                    // The row that overflowed starts the new table, so the total restarts with its
                    // own offset and width.
                    totalCharCount = charOffset + (current.ProductNumber.Length > 8 ? charWidth * 2 : charWidth);
                }

                previousOrder = current;

                current.TableNumber = tableNumber;
            }
        }

        protected override object GetReportData()
        {
            return this.model;
        }

        protected override string GetReportDataSourceName()
        {
            // Must equal reportDataSource1.Name set in InitializeComponent.
            return "Cytatra_VendSys_UserInterface_Classes_FoodOrder";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\FoodOrder.rdlc";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodOrdersPrintForm));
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
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.UserInterface.rdlc.FoodOrder.rdlc";
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // FoodOrderBindingSource
            // 
            this.FoodOrderBindingSource.DataSource = typeof(Cytatra.VendSys.UserInterface.Classes.FoodOrder);
            // 
            // FoodOrdersPrintForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "FoodOrdersPrintForm";
            this.Load += new System.EventHandler(this.FoodOrdersPrintForm_Load);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodOrderBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
