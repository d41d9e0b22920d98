/*
 * Runs an ingredient report for food orders: the user picks a warehouse, then a menu and a
 * supplier loaded for that warehouse, plus dates and an optional lead time. Picking a supplier
 * works out delivery dates from its schedule and, once all three combos have a selection, loads
 * the report. GetReportData stores its result in the shared model field. SetReportDataSource binds
 * that field, and the "Create Purchase Order" button turns it into purchase-order line items sent
 * out through EventBroker.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Core.Events;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.UserInterface
{
    public partial class FoodOrdersIngredientsPrintForm : BaseReportForm
    {
        #region Fields

        private DateTime? fromDate;
        private DateTime? toDate;
        /// <summary>
        /// Zero means "no preselection"; TryLoadWarehouses and TryLoadMenus apply these ids only
        /// when nonzero.
        /// </summary>
        private int warehouseId;
        private int menuId;
        private List<FoodOrderModel> orders;
        /// <summary>
        /// Starts as an empty list so the order button and binding have a list before any report is
        /// fetched; GetReportData replaces it.
        /// </summary>
        private IList<FoodOrderIngredientModel> model = new List<FoodOrderIngredientModel>();

        /// <summary>
        /// Null until AddButtons runs; the null check there relies on this.
        /// </summary>
        private ToolStripItem createOrderItem;
        #endregion

        #region Constructors

        public FoodOrdersIngredientsPrintForm()
        {
            InitializeComponent();
            AddButtons();
        }

        /// <summary>
        /// Chains to the default constructor, so AddButtons has already run once before the call at
        /// the end of this body.
        /// </summary>
        public FoodOrdersIngredientsPrintForm(int warehouseId, int menuId, DateTime? fromDate, DateTime? toDate, List<FoodOrderModel> orders)
            : this()
        {
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.orders = orders;
            this.warehouseId = warehouseId;
            this.menuId = menuId;

            // Only the parameters are reassigned here, so the fields keep the nullable values
            // passed in and just the editors receive the DateTime.Now default.
            fromDate = (fromDate.HasValue) ? fromDate.Value : DateTime.Now;
            toDate = (toDate.HasValue) ? toDate.Value : DateTime.Now;

            dtpFromDate.Value = fromDate;
            dtpToDate.Value = toDate;

            AddButtons();
        }
        #endregion

        #region Event Handlers

        private void FoodOrdersIngredientsPrintForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(TryLoadWarehouses, this.Cursor, "Error loading warehouses");
        }

        #endregion

        #region Methods

        private void AddButtons()
        {
            // The parameterized constructor calls AddButtons twice, and this guard keeps it to a
            // single toolbar item and a single Click handler.
            if (createOrderItem == null)
            {
                createOrderItem = base.ToolStrip.Items.Add("Create Purchase Order", Properties.Resources.purchaseorder);
                PrintReportButton.Visible = true;
                // Printing and ordering stay disabled until ReportLoaded runs after a report has
                // loaded.
                PrintReportButton.Enabled = false;
                createOrderItem.Enabled = false;
                createOrderItem.Click += new EventHandler(createOrderItem_Click);
            }
        }

        private void TryLoadWarehouses()
        {
            // The preselected id, if any, is applied after SelectSingleRecord and so wins over its
            // choice.
            cmbWarehouse.Load(false);
            cmbWarehouse.SelectSingleRecord();

            if (this.warehouseId != 0)
            {
                cmbWarehouse.Value = this.warehouseId;
            }
        }

        private void TryLoadMenus()
        {
            // Menus are loaded for the currently selected warehouse, so this must run after a
            // warehouse is chosen.
            cmbFoodMenu.Load(false, true, cmbWarehouse.WarehouseId);
            cmbFoodMenu.Enabled = true;

            if (this.menuId != 0)
            {
                cmbFoodMenu.Value = this.menuId;
            }
        }

        private void TryLoadSuppliers()
        {
            cmbSupplier.Load(cmbWarehouse.WarehouseId, 0, false, false, true);
            cmbSupplier.Enabled = true;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                // Each dependent combo is disabled while it reloads and re-enabled by its own load
                // method.
                cmbFoodMenu.Enabled = false;
                ClientProxy.TryCatch(TryLoadMenus, this.Cursor, "Error loading menus");
                cmbSupplier.Enabled = false;
                ClientProxy.TryCatch(TryLoadSuppliers, this.Cursor, "Error loading suppliers");
            }

            // Criteria are valid only when all three combos have a selection.
            if (cmbWarehouse.SelectedItem != null && cmbFoodMenu.SelectedItem != null && cmbSupplier.SelectedItem != null)
            {
                SetCriteriaValid(true);
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        private void cmbSupplier_ValueChanged(object sender, EventArgs e)
        {
            if (cmbSupplier.SelectedItem != null)
            {
                // Delivery dates come from Security.ScheduleStartDate and the selected supplier's
                // delivery schedule.
                DeliverySchedule deliveryDate = new DeliverySchedule( Security.ScheduleStartDate, cmbSupplier.DeliverySchedule);
                dtpDeliveryDate.Date = deliveryDate.FirstDeliveryDate;
                dtpNextDeliveryDate.Date = deliveryDate.NextDeliveryDate;

                // A next delivery falling on today is pushed a week later, e.g. today Monday gives
                // next Monday.
                if (dtpNextDeliveryDate.Date == DateTime.Today)
                    dtpNextDeliveryDate.Date = DateTime.Today.AddDays(7);                

                // The report loads automatically only from this handler; warehouse or menu changes
                // just update validity.
                if (cmbWarehouse.SelectedItem != null && cmbFoodMenu.SelectedItem != null && cmbSupplier.SelectedItem != null)
                {
                    SetCriteriaValid(true);
                    LoadReport();
                }
                // Supplier id 0 keeps purchase ordering disabled, the same test ReportLoaded
                // applies.
                if (cmbSupplier.SupplierId == 0)
                {
                    createOrderItem.Enabled = false;
                }
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        private void cmbFoodMenu_ValueChanged(object sender, EventArgs e)
        {
            if ((cmbWarehouse.SelectedItem != null) && (cmbFoodMenu.SelectedItem != null) && (cmbSupplier.SelectedItem != null))
            {
                SetCriteriaValid(true);
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        private void createOrderItem_Click(object sender, EventArgs e)
        {
            PurchasingPlannerModel plannerModel = new PurchasingPlannerModel();
            plannerModel.DeliveryDate = dtpDeliveryDate.Date;
            plannerModel.NextDeliveryDate = dtpNextDeliveryDate.Date;
            plannerModel.SupplierId = cmbSupplier.SupplierId;
            plannerModel.WarehouseId = cmbWarehouse.WarehouseId;

            plannerModel.LineItems = new List<PurchasingPlannerLineItemModel>();

            // One line item per report row, keyed by product id; rows from the last loaded report
            // are used.
            foreach (FoodOrderIngredientModel foim in this.model)
            {
                PurchasingPlannerLineItemModel poim = new PurchasingPlannerLineItemModel();
                poim.Id = foim.ProductId;
                // Quantities are rounded up to whole units, e.g. 2.1 becomes 3.
                poim.OrderQty = (int)Math.Ceiling(foim.Qty3);
                plannerModel.LineItems.Add(poim);
            }

            // The purchase order itself is created by whichever subscriber handles
            // NewPurchaseOrder.
            EventBroker.FireEvent(EventType.NewPurchaseOrder, new EventParameter(this, plannerModel));
        }

        #endregion

        #region Overrides

        protected override object GetReportData()
        {
            // The as cast yields null when the editor value is null or not a boxed int, so the
            // lead time is then sent as null.
            this.model = ClientProxy.Instance.GetFoodOrderIngredients(cmbWarehouse.WarehouseId, cmbFoodMenu.MenuId, dtpFromDate.Date, dtpToDate.Date, cmbSupplier.SupplierId, numLeadTime.Value as int?);

            return this.model;
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            return new List<ReportParameter>
            {
                 new ReportParameter("FromDate", this.dtpFromDate.Date.ToShortDateString())
                ,new ReportParameter("ToDate", this.dtpToDate.Date.ToShortDateString())
                ,new ReportParameter("DeliveryDate", this.dtpDeliveryDate.Date.ToShortDateString())
            };
        }

        protected override void ReportLoaded()
        {
            // Ordering is enabled only when the report returned rows and a real supplier is
            // selected.
            this.createOrderItem.Enabled = this.model != null && this.model.Count > 0 && cmbSupplier.SupplierId != 0;

            PrintReportButton.Enabled = true;
        }

        protected override string GetReportDataSourceName()
        {
            return "Cytatra_VendSys_UserInterface_Classes_FoodOrder";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\Ingredients.rdlc";
        }

        private void optReportType_ValueChanged(object sender, EventArgs e)
        {
        }

        private void topPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        protected override void SetReportDataSource(object dataSource)
        {
            FoodOrderIngredientModelBindingSource.DataSource = dataSource;
            // The binding ends up on this.model, the list GetReportData stored, whatever object is
            // passed in.
            FoodOrderIngredientModelBindingSource.DataSource = this.model;
        }
        
        #endregion
    }
}
