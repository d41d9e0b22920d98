/*
 * Shows a custom sales report in a form derived from BaseReportForm, which provides reportViewer,
 * reportGrid and the panels laid out in InitializeComponent. The overrides give the base class the
 * RDLC path, the data source name, the line-item data and a list of report parameters, all taken
 * from one CustomSalesReport object. When the form loads, its Load handler calls the inherited
 * LoadReport. The report object has to come through the constructor that takes it, because the
 * data and parameter overrides read it and the parameterless constructor leaves it null.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Reports.Classes;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.Reports
{
    public class CustomSalesReportPrintForm : Cytatra.VendSys.Reports.BaseReportForm
    {
        /// <summary>
        /// Supplies both the line items and every parameter value. Only the constructor that takes
        /// a CustomSalesReport sets it.
        /// </summary>
        private CustomSalesReport customSalesReport;
		
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Chains to the parameterless constructor first, so InitializeComponent builds the
        /// controls and subscribes to Load before the report is stored. Load fires later, when the
        /// form is shown, so the field is already set by then.
        /// </summary>
        public CustomSalesReportPrintForm(CustomSalesReport reportData)
            : this()
        {
            customSalesReport = reportData;
        }

        /// <summary>
        /// Subscribed to Load in InitializeComponent. It only hands off to the inherited
        /// LoadReport.
        /// </summary>
        private void CustomSalesReportPrintForm_Load(object sender, System.EventArgs e)
        {
            LoadReport();
        }

        
        /// <summary>
        /// Serves the designer and the other constructor. Used alone, it leaves customSalesReport
        /// null, so calling GetReportData or GetReportParameters would throw
        /// NullReferenceException.
        /// </summary>
        public CustomSalesReportPrintForm()
        {
            InitializeComponent();

        }

        protected override string GetReportDataSourceName()
        {
            return "CustomSalesReportLineItem";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\CustomSalesReport.rdlc";
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // Registers the supplied data under the dataset name "LineItems". Each call adds
            // another entry to the viewer's DataSources collection instead of replacing an
            // existing one.
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("LineItems", dataSource));
        }

        protected override object GetReportData()
        {
            return customSalesReport.LineItems;
        }

        /// <summary>
        /// Builds one parameter for each filter or option, 34 in all. The quoted names are what the
        /// report sees, and several differ from the property they read: Machine comes from Asset,
        /// Type from ModelCategory, and USDAcompliance from UsdaComplianceLevel. Renaming either
        /// side therefore breaks the link. Only Group1 to Group6 go through ToString; every other
        /// value is passed as it stands.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            return new List<ReportParameter>() { new ReportParameter("FromDate", customSalesReport.FromDate)
                                               , new ReportParameter("ToDate", customSalesReport.ToDate)
                                               , new ReportParameter("Region", customSalesReport.Region)
                                               , new ReportParameter("Warehouse", customSalesReport.Warehouse)
                                               , new ReportParameter("Group1", customSalesReport.Group1.ToString())
                                               , new ReportParameter("Group2", customSalesReport.Group2.ToString())
                                               , new ReportParameter("Group3", customSalesReport.Group3.ToString())
                                               , new ReportParameter("Group4", customSalesReport.Group4.ToString())
                                               , new ReportParameter("Group5", customSalesReport.Group5.ToString())
                                               , new ReportParameter("Group6", customSalesReport.Group6.ToString())
                                               , new ReportParameter("GroupName1", customSalesReport.GroupName1)
                                               , new ReportParameter("GroupName2", customSalesReport.GroupName2)
                                               , new ReportParameter("GroupName3", customSalesReport.GroupName3)
                                               , new ReportParameter("GroupName4", customSalesReport.GroupName4)
                                               , new ReportParameter("GroupName5", customSalesReport.GroupName5)
                                               , new ReportParameter("GroupName6", customSalesReport.GroupName6)
                                               , new ReportParameter("Account", customSalesReport.Account)
                                               , new ReportParameter("Route", customSalesReport.Route)
                                               , new ReportParameter("Machine", customSalesReport.Asset)
                                               , new ReportParameter("Type", customSalesReport.ModelCategory)
                                               , new ReportParameter("ProductCategory", customSalesReport.ProductCategory)
                                               , new ReportParameter("ProductGroup", customSalesReport.ProductGroup)
                                               , new ReportParameter("Product", customSalesReport.Product)
                                               , new ReportParameter("AccountCategory", customSalesReport.AccountCategory)
                                               , new ReportParameter("USDAcompliance", customSalesReport.UsdaComplianceLevel)
                                               , new ReportParameter("NutritionalGroup", customSalesReport.NutritionalGroup)
                                               , new ReportParameter("OnlyFitPickSelect", customSalesReport.OnlyFitPickSelectProducts)
                                               , new ReportParameter("IncludeWaste", customSalesReport.IncludeWaste)
                                               , new ReportParameter("IncludeVending", customSalesReport.IncludeVending)
                                               , new ReportParameter("IncludeMarkets", customSalesReport.IncludeMarkets)
                                               , new ReportParameter("IncludeOCS", customSalesReport.IncludeOCS)
                                               , new ReportParameter("Location", customSalesReport.Location)
                                               , new ReportParameter("TransactionCategory", customSalesReport.TransactionCategory)
                                               , new ReportParameter("ShowSalesGLAccount", customSalesReport.ShowSalesGLAccount)
            };
        }

        /// <summary>
        /// The component container is disposed only on an explicit Dispose call and not during
        /// finalization. Disposal then continues in the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Sizes topPanel to zero height and makes fillPanel, reportGrid and reportViewer each fill
        /// the 984 by 561 client area. It also styles the inherited grid, points the viewer at the
        /// embedded CustomSalesReport.rdlc resource and subscribes the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance _uGridAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _uGridAppearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _uGridAppearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _uGridAppearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _uGridAppearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _uGridAppearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _uGridAppearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _uGridAppearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _uGridAppearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomSalesReportPrintForm));
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Size = new System.Drawing.Size(984, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 0);
            this.fillPanel.Size = new System.Drawing.Size(984, 561);
            // 
            // reportGrid
            // 
            _uGridAppearance.BackColor = System.Drawing.SystemColors.Window;
            _uGridAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = _uGridAppearance;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            _uGridAppearance1.BackColor = System.Drawing.SystemColors.Window;
            _uGridAppearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = _uGridAppearance1;
            _uGridAppearance2.BackColor = System.Drawing.SystemColors.Highlight;
            _uGridAppearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = _uGridAppearance2;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            _uGridAppearance3.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = _uGridAppearance3;
            _uGridAppearance4.BorderColor = System.Drawing.Color.Silver;
            _uGridAppearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = _uGridAppearance4;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            _uGridAppearance5.BackColor = System.Drawing.SystemColors.Control;
            _uGridAppearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _uGridAppearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            _uGridAppearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _uGridAppearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = _uGridAppearance5;
            _uGridAppearance6.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = _uGridAppearance6;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            _uGridAppearance7.BackColor = System.Drawing.SystemColors.Window;
            _uGridAppearance7.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = _uGridAppearance7;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            _uGridAppearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = _uGridAppearance8;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.reportGrid.Size = new System.Drawing.Size(984, 561);
            // 
            // reportViewer
            // 
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.CustomSalesReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.Size = new System.Drawing.Size(984, 561);
            // 
            // CustomSalesReportPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomSalesReportPrintForm";
            this.Text = "Custom Sales Report Print";
            this.Load += new System.EventHandler(this.CustomSalesReportPrintForm_Load);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
