/*
 * Runs a sales invoice history report. The user picks a region, warehouse, customer, date range,
 * sales rep, product group and detail options, and the form fetches the rows through ClientProxy
 * and shows them in a single-band grid. Choosing a region loads that region's warehouses and
 * customers, and each change of region, warehouse or customer re-checks whether the report may
 * run. GetReportData stores the fetched rows and snapshots the two detail checkboxes. The Print
 * button and double-click opening then use that snapshot, while the grid layout handler reads the
 * live checkboxes. Print and double-click therefore depend on the report having been run at least
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.QuameZo.Core;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Members used here but not declared, such as reportGrid, reportData, ToolStrip, Criteria,
    /// ReportType, LoadCriteria and SetCriteriaValid, come from BaseReportForm.
    /// </summary>
    public class SalesInvoiceHistoryReportForm : BaseReportForm
    {
        #region Fields

        /// <summary>
        /// This stays null until Load creates it. GetReportData sets its Enabled flag, so a fetch
        /// before Load would throw.
        /// </summary>
        private ToolStripItem printButton;
        /// <summary>
        /// Set only in GetReportData and read by printing and double-click. Both stay false until
        /// the first fetch.
        /// </summary>
        private bool showInvoice;
        private bool showProduct;
        private IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowInvoiceDetail;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowProductDetail;
        private Infragistics.Win.Misc.UltraLabel lblSupplier;
        private RegionComboBox cmbRegion;
        private WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private AccountComboBox cmbCustomer;
        private DateRangeEditor dtpFromTo;
        private SalesRepComboBox cmbSalesRep;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGroupByRoute;
        private ProductGroupComboEditor cmbProductGroup;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent has to run first, because the lines after it touch reportGrid and
        /// dtpFromTo, which it creates.
        /// </summary>
        public SalesInvoiceHistoryReportForm()
        {
            InitializeComponent();

            ReportType = ReportDisplayType.Grid;
            // This overrides the designer's OutlookGroupBy band style, and group-by is also
            // switched off in the grid layout handler.
            reportGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;

            // Dates cached by a previously opened report are carried over. A date that is not
            // cached keeps the editor's own default.
            if (DataCache.Contains(DataCache.CacheValue.ReportFromDate))
                dtpFromTo.FromDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportFromDate);
            if (DataCache.Contains(DataCache.CacheValue.ReportToDate))
                dtpFromTo.ToDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportToDate);
        }

        /// <summary>
        /// The criteria are assigned after the parameterless constructor has built the controls.
        /// They are applied to those controls later, in Load.
        /// </summary>
        public SalesInvoiceHistoryReportForm(ReportCriteria criteria)
            : this()
        {
            Criteria = criteria;
        }

        #endregion

        #region Form, User Controls Events

        /// <summary>
        /// The Print button starts disabled and is enabled only by a fetch that can print.
        /// </summary>
        private void SalesInvoiceHistoryReportForm_Load(object sender, System.EventArgs e)
        {
            //Add the Print button.
            printButton = ToolStrip.Items.Add("Print");
            printButton.Alignment = ToolStripItemAlignment.Right;
            printButton.Enabled = false;
            printButton.Click += printButton_Click;

            // The combos load inside one operation, so an error reports as a region loading
            // failure even if it came from the sales rep or product group load.
            ClientProxy.Instance.PerformOperation(delegate
           {
               cmbRegion.Load(false, true);
               cmbSalesRep.Load(false, true);
               cmbSalesRep.SelectSingleRecordOrAll();
               cmbProductGroup.Load(false, true, 0);
               cmbProductGroup.SelectSingleRecordOrAll();
           }, Cursor, "Error loading regions");

            // Criteria are applied after the combos are filled, so saved selections have items to
            // match.
            LoadCriteria(this);
        }

        #region Criteria User Control Events

        /// <summary>
        /// Despite its name, this handler is wired to cmbRegion.ValueChanged in
        /// InitializeComponent.
        /// </summary>
        private void cmbRegion_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The dependent combos are disabled first and re-enabled only by a successful load, so
            // a failed load leaves them unusable rather than holding another region's data.
            cmbCustomer.Enabled = false;
            cmbWarehouse.Enabled = false;
            if (cmbRegion.SelectedItem != null)
            {
                // Warehouses and customers load as two separate operations, each with its own
                // error message. UpdateValidCriteria then sees whatever selections the combos hold
                // after both loads.
                LoadWarehouses(cmbRegion.RegionId);
                LoadCustomers(cmbRegion.RegionId);
                UpdateValidCriteria();
            }
            else
            {
                cmbWarehouse.Enabled = false;
                cmbCustomer.Enabled = false;
                cmbWarehouse.Value = null;
                cmbCustomer.Value = null;
                // With no region selected, the warehouse and customer choices are cleared so the
                // criteria cannot stay valid from a previous region.
                SetCriteriaValid(false);
            }
        }

        private void LoadWarehouses(int regionId)
        {
            ClientProxy.Instance.PerformOperation(delegate
           {
               cmbWarehouse.Load(regionId, false, false, true);
               // Because this follows Load inside the delegate, the combo is re-enabled only if
               // Load returns normally.
               cmbWarehouse.Enabled = true;
           }, Cursor, "Error loading warehouses");
        }

        /// <summary>
        /// Wired to cmbWarehouse.ValueChanged, so any change in warehouse selection re-checks
        /// validity.
        /// </summary>
        private void cmbWarehouse_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateValidCriteria();
        }

        private void LoadCustomers(int regionId)
        {
            ClientProxy.Instance.PerformOperation(delegate
           {
               cmbCustomer.LoadCustomers(regionId, false, true, false);
               // As with warehouses, the customer combo is enabled only after LoadCustomers
               // returns normally.
               cmbCustomer.Enabled = true;
           }, Cursor, "Error loading customers");
        }

        #endregion

        #endregion

        #region Report Events

        /// <summary>
        /// All criteria are read straight from the controls at call time. The result is stored in
        /// the inherited reportData, so printing can reuse it without fetching again.
        /// </summary>
        protected override object GetReportData()
        {
            reportData = ClientProxy.Instance.GetSalesInvoiceHistoryReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbCustomer.AccountId, dtpFromTo.FromDate, dtpFromTo.ToDate, 
                chkShowProductDetail.Checked, chkShowInvoiceDetail.Checked, cmbSalesRep.SelectedSalesRep.Id, chkGroupByRoute.Checked, cmbProductGroup.ProductGroupId);
            // The checkbox states are captured here at fetch time, so a box changed after the
            // report runs does not affect printing or double-click opening until the report is run
            // again.
            showInvoice = chkShowInvoiceDetail.Checked;
            showProduct = chkShowProductDetail.Checked;
            // Print needs both fetched data and at least one detail checkbox, since the print
            // preview is built from invoice or product detail.
            printButton.Enabled = reportData != null && (chkShowInvoiceDetail.Checked || chkShowProductDetail.Checked);
            return reportData;
        }

        /// <summary>
        /// The data comes from the last fetch, but the region, warehouse, customer, date and sales
        /// rep texts are read from the controls now. If those were changed after the fetch, the
        /// headings show the new selections.
        /// </summary>
        private void printButton_Click(object sender, System.EventArgs e)
        {
            //Show the print preview.
            new SalesInvoiceHistoryPrintReportForm(reportData, cmbRegion.Text, cmbWarehouse.Text, cmbCustomer.Text, 
                dtpFromTo.FromDateReportString, dtpFromTo.ToDateReportString, showInvoice, showProduct, cmbSalesRep.Text){MdiParent = MdiParent}.Show();
        }

        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.FormatGridColumns(reportGrid, false);
            GridHelper.FormatGridAlignment(reportGrid);

            var band = e.Layout.Bands[0];
            // Two header lines leave room for the captions below that contain a "\n" line break,
            // such as "Units\nQty".
            band.ColHeaderLines = 2;

            // Visibility follows the checkbox state at layout time, not the
            // showInvoice/showProduct snapshot.
            band.Columns["ID"].Hidden = !chkShowInvoiceDetail.Checked;
            band.Columns["Type"].Hidden = !chkShowInvoiceDetail.Checked;
            band.Columns["Invoice #"].Hidden = !chkShowInvoiceDetail.Checked;
            band.Columns["Order ID"].Hidden = !chkShowInvoiceDetail.Checked;
            band.Columns["Check #"].Hidden = !chkShowInvoiceDetail.Checked;
            band.Columns["PO #"].Hidden = !chkShowInvoiceDetail.Checked;
            band.Columns["TransferDate"].Hidden = !chkShowInvoiceDetail.Checked;
            band.Columns["Notes"].Hidden = !chkShowInvoiceDetail.Checked;

            band.Columns["Category"].Hidden = !chkShowProductDetail.Checked;
            band.Columns["ProductGroup"].Hidden = !chkShowProductDetail.Checked;
            band.Columns["Product #"].Hidden = !chkShowProductDetail.Checked;
            band.Columns["ProductDescription"].Hidden = !chkShowProductDetail.Checked;
            // Price stays visible when either detail level is on, and is hidden only when both are
            // off.
            band.Columns["Price"].Hidden = !chkShowProductDetail.Checked && !chkShowInvoiceDetail.Checked;
            band.Columns["Package"].Hidden = !chkShowProductDetail.Checked;
            // The route column appears only when grouping by route was ticked.
            band.Columns["OCS Route"].Hidden = !chkGroupByRoute.Checked;


            // Columns are renamed only after the hide flags are set, because those look columns up
            // by their original keys, which still work after renaming.
            GridHelper.RenameColumn(band, "TransferDate", "Date");
            GridHelper.RenameColumn(band, "ProductGroup", "Group");
            GridHelper.RenameColumn(band, "ProductDescription", "Product");
            GridHelper.RenameColumn(band, "UnitsQty", "Units\nQty");
            GridHelper.RenameColumn(band, "ProductSales", "Product\nSales");
            GridHelper.RenameColumn(band, "SalesTax", "Sales\nTax");
            GridHelper.RenameColumn(band, "InvoiceValue", "Invoice\nValue");
            GridHelper.RenameColumn(band, "ProductCost", "Product\nCost");
            GridHelper.RenameColumn(band, "GrossMargin", "GM%");

            // Totals are added for the band first, and the Price and Order ID totals are then
            // taken out again.
            GridHelper.ShowBandTotals(band);

            //We do not want to Sum Price or OrderNumber
            if (band.Summaries.Exists("Price")) band.Summaries.Remove(band.Summaries["Price"]);
            // Summaries are keyed by the original column key "Order ID", which is not renamed
            // above.
            if (band.Summaries.Exists("Order ID")) band.Summaries.Remove(band.Summaries["Order ID"]);

            // Widths are fixed after the renames, so they apply to the final captions.
            GridHelper.SetColumnFixedWidths(band);

            // This runs after SetColumnFixedWidths so the product description is released from the
            // width cap set there.
            band.Columns["ProductDescription"].ResetMaxWidth();
            // The column is still addressed by its original key. For example, a stored 23.456
            // displays as 23.5.
            band.Columns["GrossMargin"].Format = "0.0";

            e.Layout.Override.AllowRowFiltering = DefaultableBoolean.True;
            e.Layout.Override.AllowGroupBy = DefaultableBoolean.False;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // This runs last, after every hide, rename and width setting, so sizing works on the
            // final layout.
            GridHelper.AutoSizeGrid(reportGrid, PerformAutoSizeType.VisibleRows, true);
        }

        /// <summary>
        /// A double-click on a data row when invoice detail was part of the last fetch. For
        /// example, ID "1042" with Type "Invoice" opens invoice 1042 as an InvoiceDocket, while any
        /// other Type opens it as a CreditNote.
        /// </summary>
        protected override void ReportGridDoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Opening an invoice needs the grid to hold invoice detail from the last fetch, and a
            // data row rather than a summary or group row. A non-empty ID that is not an integer
            // makes int.Parse throw.
            if (e.Cell.Row.IsDataRow && showInvoice && !string.IsNullOrEmpty(e.Cell.Row.Cells["ID"].Value.ToString()))
            {
                var invoiceId = int.Parse(e.Cell.Row.Cells["ID"].Value.ToString());
                // Any Type text containing "Invoice" opens as an invoice docket, and every other
                // value is treated as a credit note.
                var type = e.Cell.Row.Cells["Type"].Value.ToString().Contains("Invoice")
                    ? TransferType.InvoiceDocket
                    : TransferType.CreditNote;
                // The form to open is chosen by the OpenInvoiceCreditForm event type. The
                // parameters carry the invoice id, the resolved TransferType under "TransferType"
                // and the literal text "Type" under "TypeName".
                EventBroker.FireEvent(EventType.OpenInvoiceCreditForm,
                    new EventParameter(this, invoiceId, new KeyValuePair<string, object>("TransferType", type),
                        new KeyValuePair<string, object>("TypeName", "Type")));
            }
            // The base handler runs whether or not an invoice was opened.
            base.ReportGridDoubleClickCell(sender, e);
        }

        #endregion

        /// <summary>
        /// Wired to cmbCustomer.ValueChanged, the third of the three handlers that re-check
        /// validity.
        /// </summary>
        private void cmbCustomer_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateValidCriteria();
        }

        /// <summary>
        /// Sales rep, product group, dates and checkboxes play no part in this check. They have no
        /// change handlers here.
        /// </summary>
        private void UpdateValidCriteria()
        {
            // The report can run only when a region, a warehouse and a customer are all selected.
            SetCriteriaValid(cmbRegion.SelectedItem != null && cmbWarehouse.SelectedItem != null && cmbCustomer.SelectedItem != null);
        }

        #region Dispose

        /// <summary>
        /// The components container is released only on an explicit dispose, and base cleanup runs
        /// either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. Besides creating the controls, it wires the region, warehouse and
        /// customer ValueChanged events and the form's Load event, so renaming those handlers needs
        /// matching changes here. Grid settings made here, such as the OutlookGroupBy band style,
        /// may later be overridden by the constructor and the layout handler.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1691 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesInvoiceHistoryReportForm));
            this.chkShowInvoiceDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowProductDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblSupplier = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCustomer = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.dtpFromTo = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.cmbSalesRep = new Cytatra.VendSys.UserControls.SalesRepComboBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkGroupByRoute = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbProductGroup = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInvoiceDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowProductDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.cmbProductGroup);
            this.topPanel.Controls.Add(this.cmbSalesRep);
            this.topPanel.Controls.Add(this.dtpFromTo);
            this.topPanel.Controls.Add(this.cmbCustomer);
            this.topPanel.Controls.Add(this.chkGroupByRoute);
            this.topPanel.Controls.Add(this.chkShowInvoiceDetail);
            this.topPanel.Controls.Add(this.chkShowProductDetail);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.ultraLabel2);
            this.topPanel.Controls.Add(this.lblSupplier);
            this.topPanel.Controls.Add(this.cmbRegion);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.lblRegion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
            this.topPanel.Controls.SetChildIndex(this.lblSupplier, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.chkShowProductDetail, 0);
            this.topPanel.Controls.SetChildIndex(this.chkShowInvoiceDetail, 0);
            this.topPanel.Controls.SetChildIndex(this.chkGroupByRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbCustomer, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpFromTo, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbSalesRep, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbProductGroup, 0);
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
            this.reportGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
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
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            resources.ApplyResources(appearance17, "appearance17");
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance1691.BackColor = System.Drawing.SystemColors.Window;
            appearance1691.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance1691;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            this.reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(this.reportViewer, "reportViewer");
            // 
            // chkShowInvoiceDetail
            // 
            resources.ApplyResources(this.chkShowInvoiceDetail, "chkShowInvoiceDetail");
            this.chkShowInvoiceDetail.Name = "chkShowInvoiceDetail";
            // 
            // chkShowProductDetail
            // 
            resources.ApplyResources(this.chkShowProductDetail, "chkShowProductDetail");
            this.chkShowProductDetail.Name = "chkShowProductDetail";
            // 
            // lblSupplier
            // 
            resources.ApplyResources(appearance16, "appearance6");
            this.lblSupplier.Appearance = appearance16;
            resources.ApplyResources(this.lblSupplier, "lblSupplier");
            this.lblSupplier.Name = "lblSupplier";
            // 
            // cmbRegion
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance21;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_SelectedIndexChanged);
            // 
            // cmbWarehouse
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance22;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_SelectedIndexChanged);
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance4, "appearance9");
            this.lblWarehouse.Appearance = appearance4;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance25, "appearance10");
            this.lblRegion.Appearance = appearance25;
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // cmbCustomer
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            this.cmbCustomer.Appearance = appearance27;
            this.cmbCustomer.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbCustomer, "cmbCustomer");
            this.cmbCustomer.IntValue = 0;
            this.cmbCustomer.Item = null;
            this.cmbCustomer.LoadOnDemand = false;
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.ValueChanged += new System.EventHandler(this.cmbCustomer_ValueChanged);
            // 
            // dtpFromTo
            // 
            this.dtpFromTo.FromDateVisibility = true;
            resources.ApplyResources(this.dtpFromTo, "dtpFromTo");
            this.dtpFromTo.Name = "dtpFromTo";
            this.dtpFromTo.PeriodId = null;
            this.dtpFromTo.SuppressEvents = false;
            // 
            // cmbSalesRep
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            this.cmbSalesRep.Appearance = appearance28;
            this.cmbSalesRep.BackColor = System.Drawing.Color.White;
            this.cmbSalesRep.IntValue = 0;
            this.cmbSalesRep.Item = null;
            this.cmbSalesRep.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSalesRep, "cmbSalesRep");
            this.cmbSalesRep.Name = "cmbSalesRep";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance30, "appearance4");
            this.ultraLabel1.Appearance = appearance30;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // chkGroupByRoute
            // 
            resources.ApplyResources(this.chkGroupByRoute, "chkGroupByRoute");
            this.chkGroupByRoute.Name = "chkGroupByRoute";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance31, "appearance5");
            this.ultraLabel2.Appearance = appearance31;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // cmbProductGroup
            // 
            appearance32.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.Appearance = appearance32;
            this.cmbProductGroup.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.IntValue = 0;
            this.cmbProductGroup.Item = null;
            this.cmbProductGroup.LoadOnDemand = false;
            resources.ApplyResources(this.cmbProductGroup, "cmbProductGroup");
            this.cmbProductGroup.Name = "cmbProductGroup";
            // 
            // SalesInvoiceHistoryReportForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "SalesInvoiceHistoryReportForm";
            this.Load += new System.EventHandler(this.SalesInvoiceHistoryReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInvoiceDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowProductDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupByRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
