/*
 * Lets the user pick a warehouse, a production date, an order date range and a grouping value,
 * fetches the production plan for them from ClientProxy, and shows each returned production line
 * as a column in a flow panel. LoadRecord stores the fetched list in the model field, and DataBind
 * builds one column per entry and subscribes to every detail's PropertyChanged.
 * FoodDetail_PropertyChanged then reacts to column edits: it moves details back between lines,
 * shows the selected detail in the editor and order grid, and spreads Include changes to all
 * columns. SaveRecord appends every later line's details to the first entry, saves that one model
 * and reloads. The edit and view mode overrides lock or unlock the filter controls, and
 * EnterEditMode expects model to be loaded already.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
  public partial class FoodProductionPlannerForm : BaseDataForm
  {
    /// <summary>
    /// The production lines from the last fetch, one per column; null until the first load, and
    /// null again if the proxy returns null.
    /// </summary>
    List<FoodProductionModel> model;
    /// <summary>
    /// Set once the save prompt has warned about excluded products; after that, LoadRecord stops
    /// showing its own warning. Nothing shown here resets it.
    /// </summary>
    private bool userAlertedOfExcludedProducts;

    public FoodProductionPlannerForm()
    {
      InitializeComponent();
      toolStrip.Visible = false;
      // Lets the panel grow and shrink with the number of line columns added by DataBind.
      foodOrderPanel.AutoSize = true;
      foodOrderPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    }

    private void FoodProductionPlannerForm_Load(object sender, EventArgs e)
    {
      // Defaults to production tomorrow for orders due the day after; for example, on the 10th
      // this gives production on the 11th and orders from the 12th to the 12th.
      dtpProductionDate.Date = DateTime.Today.AddDays(1);
      dtpOrderFromDate.Date = dtpOrderToDate.Date = DateTime.Today.AddDays(2);

      // Errors while loading warehouses are handled by TryCatch with this message; view mode is
      // entered either way.
      ClientProxy.TryCatch(LoadWarehouses, Cursor, "Error loading warehouses");
      EnterViewMode();
    }

    private void LoadWarehouses()
    {
      cmbWarehouse.Load();
      cmbWarehouse.SelectSingleRecordOrAll();
    }

    private void LoadRecord()
    {
      // The grouping value is one of the option set's data values (1 or 2), cast to int.
      model = ClientProxy.Instance.GetFoodProductionPlanner(cmbWarehouse.WarehouseId, dtpProductionDate.Date, dtpOrderFromDate.Date, dtpOrderToDate.Date, (int)optGroupType.Value);
      if (model != null)
      {
        // The product panel starts hidden and collapsed and is reopened below only if at least one
        // line has details.
        btnPrint.Enabled = true;
        DataBind();
        pnlProduct.Visible = false;
        splitter.Panel2Collapsed = true;

        // Audit is available only when at least one line has a positive Id.
        btnPlannerAudit.Enabled = model.Count(fp => fp.Id > 0) > 0;

        foreach (FoodProductionModel fp in model)
        {
          if (fp.FoodProductionDetails.Count > 0)
          {
            pnlProduct.Visible = true;
            splitter.Panel2Collapsed = false;
            break;
          }
        }

        // Locks the filter controls, so Refresh stays disabled until cancel or view mode is
        // entered again.
        EnterEditMode();
        if (!userAlertedOfExcludedProducts)
        {
          // Returns after the first line that has an excluded detail, so at most one warning box
          // is shown per load.
          foreach (FoodProductionModel fp in model)
          {
            if (fp.FoodProductionDetails.Any(d => d.Include == false))
            {
              MessageBox.Show(this, "Some products from selected food orders have not been included for production. These must be marked as included in order to be produced.", "Products Not Included", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              return;
            }
          }
        }
      }
      else
      {
        pnlProduct.Visible = false;
        btnPrint.Enabled = false;
      }
    }

    private void DataBind()
    {
      // Model events can arrive off the UI thread, so the rebuild is re-run on the control's
      // thread.
      if (InvokeRequired)
      {
        Invoke(new Action(DataBind));
        return;
      }

      //clear all existing controls
      foodOrderPanel.Controls.Clear();

      foreach (FoodProductionModel fpModel in model)
      {
        //instantiate column controls
        FoodProductionDetailColumn foodColumn = new FoodProductionDetailColumn(fpModel);
        // Starting height only; foodOrderPanel_Layout trims it for margins on the next layout
        // pass.
        foodColumn.Height = foodOrderPanel.Height;

        //add the control to the flow layout,
        foodOrderPanel.Controls.Add(foodColumn);

        foreach (FoodProductionDetailModel foodDetail in fpModel.FoodProductionDetails)
        {
          // Connects column edits to FoodDetail_PropertyChanged, which keeps the lines, editor and
          // grid in step.
          foodDetail.PropertyChanged += FoodDetail_PropertyChanged;
        }
       
      }
    }

    private void FoodDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // A plain selection click does not put the form into edit mode; any other property change
      // does.
      if (e.PropertyName != "IsSelected")
      {
        //enter edit mode only if the line item is not clicked
        EnterEditMode();
      }

      FoodProductionDetailModel detailModel = (FoodProductionDetailModel)sender;

      // A moved detail is taken out of whichever line now holds it (matched by ProductId and
      // AccountId) and put back into the line whose FoodProductionLineId it carries. For example,
      // a ProductionOrder of 3 reinserts it at index 2. Each lookup expects a match, since index 0
      // of the filtered list is read.
      if (detailModel.ProductionLineMoved)
      {
        FoodProductionModel originalLine = model.Where(m => m.FoodProductionLineId == detailModel.FoodProductionLineId).ToList()[0];
        FoodProductionModel currentLine  = model.Where(m => m.FoodProductionDetails.SingleOrDefault(d => d.ProductId == detailModel.ProductId && d.AccountId == detailModel.AccountId) != null).ToList()[0];
        currentLine.FoodProductionDetails.Remove(detailModel);

        //reset flag
        detailModel.ProductionLineMoved = false;

        //add item to original production line
        originalLine.FoodProductionDetails.Insert(detailModel.ProductionOrder-1, detailModel);

        //refresh columns
        for (int i = 0; i < foodOrderPanel.Controls.Count; i++)
        {
          // Every column is redrawn and re-sorted, because both the source and the target line
          // changed.
          foodOrderPanel.Controls[i].Refresh();
          ((FoodProductionDetailColumn)foodOrderPanel.Controls[i]).SetOrder(true);
        }

        //refresh food order grid
        gridFoodOrders.Refresh();
      }

      // Selecting a detail shows it in the editor and lists its food order details in the grid.
      if (detailModel.IsSelected)
      {
        //only fire the value change event if left mouse is clicked on the line item
        ucFoodProductionEditor.Value = detailModel;

        //bind food detail to grid
        gridFoodOrders.DataSource = detailModel.FoodOrderDetails;
      }

      // Include is passed to every column by product and account, so the same item in other lines
      // shows the same state.
      if (e.PropertyName == "Include")
      {
        for (int i = 0; i < foodOrderPanel.Controls.Count; i++)
        {
          foodOrderPanel.Controls[i].Refresh();
          ((FoodProductionDetailColumn)foodOrderPanel.Controls[i]).SetInclude(detailModel.ProductId, detailModel.AccountId);
        }
      }
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
      LoadRecord();
    }

    private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
    {
      // Refresh needs a selected warehouse.
      if (cmbWarehouse.SelectedItem != null) btnRefresh.Enabled = true;
      else btnRefresh.Enabled = false;
    }

    private void dtpProductionDate_ValueChanged(object sender, EventArgs e)
    {
    }

    private void dtpOrderFromDate_ValueChanged(object sender, EventArgs e)
    {
    }

    private void dtpOrderToDate_ValueChanged(object sender, EventArgs e)
    {
    }

    private void foodOrderPanel_Layout(object sender, LayoutEventArgs e)
    {
      for (int i=0; i < foodOrderPanel.Controls.Count; i++)
      {
        // Each column fills the panel height less its top and bottom margins and one pixel; for
        // example, 400 with margins of 3 and 3 gives 393.
        foodOrderPanel.Controls[i].Height = foodOrderPanel.Height - (foodOrderPanel.Margin.Top + foodOrderPanel.Margin.Bottom) - 1;
      }
    }

    protected override void EnterEditMode()
    {
      // Without the permission, the controls and the base edit state are left unchanged.
      if (!Security.HasPermission(Permission.FoodProductionPlanner)) return;

      btnRefresh.Enabled = false;
      // Dereferences model, so this runs only after a load.
      btnPlannerAudit.Enabled = model.Count(fp => fp.Id > 0) > 0;
      cmbWarehouse.Enabled = false;
      dtpProductionDate.Enabled = false;
      dtpOrderFromDate.Enabled = false;
      dtpOrderToDate.Enabled = false;
      optGroupType.Enabled = false;
      base.EnterEditMode();
    }

    protected override void EnterViewMode()
    {
      base.EnterViewMode();
      // Base view mode is applied before the permission check, whereas EnterEditMode checks
      // permission first.
      if (!Security.HasPermission(Permission.FoodProductionPlanner)) return;
      btnRefresh.Enabled = cmbWarehouse.SelectedItem != null;
      btnPlannerAudit.Enabled =  model != null && model.Count(fp => fp.Id > 0) > 0;

      cmbWarehouse.Enabled = true;
      dtpProductionDate.Enabled = true;
      dtpOrderFromDate.Enabled = true;
      dtpOrderToDate.Enabled = true;
      optGroupType.Enabled = true;
    }

    protected override void OnCancel()
    {
      base.OnCancel();
      EnterViewMode();
    }

    protected override void SaveRecord()
    {
      // Commits pending bound edits before the details are read.
      Core.Binder.EndCurrentEdits(BindingContext, Data);
      // The first line holds every detail for the single save call.
      FoodProductionModel saveModel = model[0];
      bool excludedProducts = model.Any(line => line.FoodProductionDetails.Any(d => !d.Include));
      DialogResult result = DialogResult.None;
      if (excludedProducts)
      {
        result = MessageBox.Show(this, "Not all products have been included on the Production Planner. Save anyway?", "Products Not Included", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
        // Set whatever the answer, so later loads skip their warning.
        userAlertedOfExcludedProducts = true;
      }
      // No and Cancel both skip the save, and leave model[0] as it was.
      if (!excludedProducts || result == DialogResult.Yes)
      {
        // Index 1 onward, so details on later lines are appended to the first line's.
        for (int i = 1; i < model.Count; i++)
        {
          for (int j = 0; j < model[i].FoodProductionDetails.Count; j++)
          {
            saveModel.FoodProductionDetails.Add(model[i].FoodProductionDetails[j]);
          }
        }
        // The reload replaces model, which drops the lists the details were appended to.
        ClientProxy.Instance.SaveFoodProductionPlanner(saveModel);
        LoadRecord();
        EnterEditMode();
      }
    }

    private void gridFoodOrders_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // Only these four columns stay visible. They are then given display captions, but the lines
      // after that still look them up by their original keys.
      GridHelper.KeepNamedColumns(gridFoodOrders,
        "FoodOrderId",
        "DeliveryDate",
        "Number",
        "AdjustedQty"
        );
      UltraGridBand band = e.Layout.Bands[0];
      GridHelper.RenameColumn(band, "FoodOrderId", "Id");
      GridHelper.RenameColumn(band, "DeliveryDate", "Delivery Date");
      GridHelper.RenameColumn(band, "Number", "Order For");
      GridHelper.RenameColumn(band, "AdjustedQty", "Qty");

      GridHelper.SetColumnFixedWidths(band);

      // Order For column should be a bit bigger
      band.Columns["Number"].ResetMinWidth();
      band.Columns["Number"].ResetMaxWidth();

      GridHelper.FormatGridAlignment(gridFoodOrders);

      //Set visual order
      band.Columns["FoodOrderId"].Header.VisiblePosition = 0;
      band.Columns["DeliveryDate"].Header.VisiblePosition = 1;
      band.Columns["Number"].Header.VisiblePosition = 2;
      band.Columns["AdjustedQty"].Header.VisiblePosition = 3;

      // Autosize all visible columns by visible data.
      GridHelper.AutoSizeGrid(gridFoodOrders, PerformAutoSizeType.VisibleRows);
    }

    private void gridFoodOrders_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
    {
      // Only rows that carry a FoodOrderId raise the request event, with that Id as the parameter.
      FoodOrderDetailModel model = e.Cell.Row.ListObject as FoodOrderDetailModel;
      if (model.FoodOrderId != null)
      {
        EventBroker.FireEvent(EventType.FoodOrderIdRequested, new EventParameter(this, model.FoodOrderId));
      }
    }

    private void gridFoodOrders_BeforeCellActivate(object sender, CancelableCellEventArgs e)
    {
      // Cancels every cell activation, so the grid is read-only even though AllowUpdate is set.
      e.Cancel = true;
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
      PrintProductionPlanner();
    }

    private void PrintProductionPlanner()
    {
      // Only included details are printed, one row each, carrying their line's Id, description and
      // date. A DBNull UseByDate prints as empty text.
      List<FoodProductionLineItemModel> plannerPrintModel = new List<FoodProductionLineItemModel>();
      foreach (FoodProductionModel line in model)
      {
        foreach (FoodProductionDetailModel item in line.FoodProductionDetails.Where(f => f.Include == true))
        {
          plannerPrintModel.Add(new FoodProductionLineItemModel()
          {
            FoodProductionLineId = line.FoodProductionLineId,
            FoodProductionLineDescription = line.FoodProductionLineDescription,
            ProductionDate = line.ProductionDate,
            Product = item.ProductDescription,
            Allergens = item.Allergens,
            Qty = item.Qty,
            ProductionOrder = item.ProductionOrder,
            UseByDate = ((object)item.UseByDate == DBNull.Value) ? "" : item.UseByDate.ToString(),
            ProductNumber = item.ProductNumber,
            PriceCode = item.PriceCode,
            Price = item.Price,
            Baskets = item.Baskets
          });
        }
      }
      FoodProductionPlannerPrintForm plannerPrint = new FoodProductionPlannerPrintForm(plannerPrintModel);
      plannerPrint.MdiParent = MdiParent;
      plannerPrint.Show();
    }

    private void btnPlannerAudit_Click(object sender, EventArgs e)
    {
      // The audit is opened for the first line's Id in the FoodProduction table.
      AuditForm auditForm = new AuditForm(new GetAuditRequest { RecordId1 = model.First().Id, TableName = "FoodProduction" });
      auditForm.MdiParent = MdiParent;
      auditForm.Show();
    }
  }
}
