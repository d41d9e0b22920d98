/*
 * Handles the commissary parts of the product form: the ingredient and labor task grids, the
 * recipe and deposit fields, and the cost totals built from them. A grid edit is checked in
 * BeforeCellUpdate and committed in AfterCellUpdate. The row's cost is then worked out, and
 * RecalculateCommissaryUnitCost adds all row costs into the totals and writes the result to the
 * product's DefaultCost and to the warehouse costs. The lookup lists `ingredients` and
 * `laborTasks` are fetched through ClientProxy and padded with placeholder entries for ids the
 * model uses but the server did not return, and InitializeRow shows those rows in red. Most plain
 * field handlers only call EnterEditMode so the form knows there are unsaved changes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Resources;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ProductForm : BaseDataForm
    {
        /// <summary>
        /// Rejects bad quantity and waste values before they reach the bound row; setting e.Cancel
        /// keeps the cell's old value, so AfterCellUpdate and the cost totals never see the
        /// rejected input.
        /// </summary>
        void gridCommissaryIngredients_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Key == "QtyRequired")
            {
                // An empty cell and any value of zero or less are both refused, so every stored
                // QtyRequired is positive.
                if (e.NewValue == DBNull.Value || (decimal)e.NewValue <= decimal.Zero)
                {
                    MessageBox.Show(this, "Quantity must be greater than zero", "Validation error");
                    e.Cancel = true;
                    return;
                }
            }
            else if (e.Cell.Column.Key == "WastePercent")
            {
                // Waste must stay from 0 to below 100 because it feeds the divisor in
                // CalculateIngredientCost.
                if (e.NewValue == DBNull.Value || (byte)e.NewValue < 0 || (byte)e.NewValue >= 100)
                {
                    MessageBox.Show(this, "Waste % must be between 0 and 100", "Validation error");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs after a cell edit is accepted: it commits the value to the bound
        /// ProductCommissaryIngredientModel, copies lookup data when a new ingredient was picked,
        /// recomputes the row cost and then the form totals.
        /// </summary>
        void gridCommissaryIngredients_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Leaving edit mode and calling UpdateData first pushes the cell value into the row's
            // ListObject, so the ingredient read below already holds the new value.
            gridCommissaryIngredients.PerformAction(UltraGridAction.ExitEditMode);
            gridCommissaryIngredients.UpdateData();

            var ingredient = e.Cell.Row.ListObject as ProductCommissaryIngredientModel;

            if (e.Cell.Column.Key == "IngredientProductId")
            {
                // If the chosen id has no lookup entry, the row keeps its previous unit, unit cost
                // and unit id.
                var newIngredient = ingredients.SingleOrDefault(i => i.Id == ingredient.IngredientProductId);

                if (newIngredient != null)
                {
                    ingredient.Unit = newIngredient.Unit;
                    ingredient.UnitCost = newIngredient.UnitCost;
                    ingredient.CommissaryUnitId = newIngredient.CommissaryUnitId;
                    ingredient.Active = true;
                }
            }

            // FireInitializeRow makes the grid run InitializeRow again, so the row's red colouring
            // is redone for the new ingredient.
            CalculateIngredientCost(ingredient);
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);

            RecalculateCommissaryUnitCost();
            EnterEditMode();
        }

        /// <summary>
        /// GridHelper handles the key first; Delete removes the whole row only when a row is
        /// selected and no cell is active, so pressing Delete while editing a cell does not remove
        /// the row.
        /// </summary>
        void gridCommissaryIngredients_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridCommissaryIngredients, sender, e);

            if (e.KeyCode == Keys.Delete && gridCommissaryIngredients.ActiveCell == null && gridCommissaryIngredients.ActiveRow != null)
            {
                gridCommissaryIngredients.ActiveRow.Delete();
                EnterEditMode();
            }
        }

        /// <summary>
        /// Commits the drop-down choice as soon as the list closes, so the row holds the selection
        /// without waiting for the user to leave the cell.
        /// </summary>
        void gridCommissaryIngredients_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            gridCommissaryIngredients.PerformAction(UltraGridAction.ExitEditMode);
            gridCommissaryIngredients.UpdateData();
        }

        /// <summary>
        /// Colours a row red when its ingredient matches one of the placeholder entries that
        /// LoadCommissaryIngredientsList adds, found by their placeholder description.
        /// </summary>
        void gridCommissaryIngredients_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            ProductCommissaryIngredientModel ingredient = (ProductCommissaryIngredientModel)e.Row.ListObject;

            var item = ingredients.Where(i => i.Id == ingredient.IngredientProductId).SingleOrDefault();
            if (item != null && item.Description == "(Inactive product)")
            {
                e.Row.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Fills `ingredients` from the server and builds the drop-down for the IngredientProductId
        /// column. The model may point at an ingredient the server no longer returns. For example,
        /// if a row uses id 42 and no entry has id 42, an entry (42, "(Inactive product)") is added
        /// so the validating column still shows text for that row. IngredientProductId.Value
        /// assumes every existing row has an id.
        /// </summary>
        void LoadCommissaryIngredientsList()
        {
            ingredients = ClientProxy.Instance.GetCommissaryIngredients();

            // Make sure reference to product not included in active ingredients still gets rendered
            foreach (var ingredient in model.CommissaryIngredients)
            {
                if (ingredients.Where(i => i.Id == ingredient.IngredientProductId).Count() == 0)
                {
                    ingredients.Add(new CommissaryIngredientModel()
                    {
                        Id = ingredient.IngredientProductId.Value,
                        Description = "(Inactive product)"
                    });
                }
            }

            UltraGridLayout layout = gridCommissaryIngredients.DisplayLayout;

            // Configure the "IngredientProduct" ValueList and associate it with the grid's column              
            layout.ValueLists.Clear();
            // Clearing first keeps repeated loads from adding a second "IngredientProduct" list;
            // items are sorted by display text and at most 50 show at once.
            ValueList valueList = layout.ValueLists.Add("IngredientProduct");
            valueList.SortStyle = ValueListSortStyle.Ascending;
            valueList.FormatFilteredItems = DefaultableBoolean.True;
            valueList.MaxDropDownItems = 50;

            foreach (var ingredient in ingredients)
            {
                valueList.ValueListItems.Add(ingredient.Id, ingredient.Description);
            }

            UltraGridColumn column = layout.Bands[0].Columns["IngredientProductId"];
            column.ValueList = valueList;
            // DropDownValidate limits entries to items in the value list, which is why
            // placeholders must exist for ids already in use.
            column.Style = ColumnStyle.DropDownValidate;

            commissaryIngredientsLoaded = true;
        }

        /// <summary>
        /// Recomputes every ingredient row's cost from its current unit cost, quantity and waste,
        /// then repaints the grid.
        /// </summary>
        void RecalculateIngredientCosts()
        {
            foreach (var ingredient in model.CommissaryIngredients)
            {
                CalculateIngredientCost(ingredient);
            }

            gridCommissaryIngredients.Refresh();
        }

        /// <summary>
        /// Grosses the cost up for waste: UnitCost × QtyRequired × (1 + w / (100 − w)), which
        /// equals UnitCost × QtyRequired × 100 / (100 − w). Example: unit cost 2, quantity 3, waste
        /// 20 gives 1 + 20/80 = 1.25 and a cost of 7.500, rounded to 3 places. Column widths are
        /// refitted after each change because the Cost text may get longer.
        /// </summary>
        void CalculateIngredientCost(ProductCommissaryIngredientModel ingredient)
        {
            ingredient.Cost = MathHelper.Round(ingredient.UnitCost * ingredient.QtyRequired * (1 + ((decimal)ingredient.WastePercent / (100 - (decimal)ingredient.WastePercent))), 3);
            GridHelper.SetColumnFixedWidths(gridCommissaryIngredients.DisplayLayout.Bands[0], "Unit", "QtyRequired", "WastePercent", "Cost");
            GridHelper.AutoSizeGridLayout(gridCommissaryIngredients.DisplayLayout);
        }

        /// <summary>
        /// Sets up the labor grid: row selectors and row deletion are turned on, the task lookup is
        /// loaded if it has not been yet, and columns are renamed, formatted and sized.
        /// </summary>
        void gridCommissaryLaborTasks_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.RowSelectors = DefaultableBoolean.True;
            e.Layout.Override.AllowDelete = DefaultableBoolean.True;

            if (!commissaryLaborTasksLoaded)
            {
                // The load goes through ClientProxy.TryCatch, which is given the form's Cursor and
                // an error message text to use if the call fails.
                ClientProxy.TryCatch(LoadCommissaryLaborTaskList, Cursor, "Error loading labor tasks ([EX])");
            }

            UltraGridBand band = e.Layout.Bands[0];
            GridHelper.RenameColumn(band, "LaborTaskId", "Task");
            band.Columns["LaborTaskId"].NullText = "(new)";
            GridHelper.RenameColumn(band, "IsVariable", "Variable?");
            GridHelper.RenameColumn(band, "TimeRequired", "Time (mins)");
            GridHelper.FormatColumn(band, "Cost", "N");
            GridHelper.SetColumnFixedWidths(band, "IsVariable", "Rate", "TimeRequired", "Cost");
            GridHelper.FormatGridAlignment(gridCommissaryLaborTasks);
            GridHelper.AutoSizeGridLayout(e.Layout);
        }

        /// <summary>
        /// Only the Variable, Time and Task columns can be activated; Rate and Cost are computed,
        /// so clicks on them are cancelled.
        /// </summary>
        void gridCommissaryLaborTasks_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "IsVariable" && e.Cell.Column.Key != "TimeRequired" && e.Cell.Column.Key != "LaborTaskId")
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Turns off the grid's own error event and shows a message instead; a value typed into the
        /// Task column that is not in the list gets its own message.
        /// </summary>
        void gridCommissaryLaborTasks_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            e.RaiseErrorEvent = false;

            if (gridCommissaryLaborTasks.ActiveCell.Column.Key == "LaborTaskId")
            {
                MessageBox.Show(this, "Select a labor task from the drop-down list", "Item not found");
                return;
            }

            MessageBox.Show(this, "Please enter a valid value", "Data error");
        }

        /// <summary>
        /// Commits the edit, and when a task is picked it copies that task's hourly rate from
        /// `laborTasks` before computing the row cost and the form totals, in the same order as the
        /// ingredient handler.
        /// </summary>
        void gridCommissaryLaborTasks_AfterCellUpdate(object sender, CellEventArgs e)
        {
            gridCommissaryLaborTasks.PerformAction(UltraGridAction.ExitEditMode);
            gridCommissaryLaborTasks.UpdateData();

            var laborTask = e.Cell.Row.ListObject as ProductCommissaryLaborTaskModel;

            if (e.Cell.Column.Key == "LaborTaskId")
            {
                laborTask.HourlyRate = laborTasks.Find(t => t.Id == laborTask.LaborTaskId).HourlyRate;
                laborTask.Active = true;
            }

            CalculateLaborTaskCost(laborTask);
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);

            RecalculateCommissaryUnitCost();
            EnterEditMode();
        }

        void gridCommissaryLaborTasks_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridCommissaryLaborTasks, sender, e);

            if (e.KeyCode == Keys.Delete && gridCommissaryLaborTasks.ActiveCell == null && gridCommissaryLaborTasks.ActiveRow != null)
            {
                gridCommissaryLaborTasks.ActiveRow.Delete();
                EnterEditMode();
            }
        }

        void gridCommissaryLaborTasks_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            gridCommissaryLaborTasks.PerformAction(UltraGridAction.ExitEditMode);
            gridCommissaryLaborTasks.UpdateData();
        }

        /// <summary>
        /// Colours a row red when its task's lookup entry has Active false, which includes the
        /// placeholders added by LoadCommissaryLaborTaskList.
        /// </summary>
        void gridCommissaryLaborTasks_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var task = (ProductCommissaryLaborTaskModel)e.Row.ListObject;

            var item = laborTasks.Where(t => t.Id == task.LaborTaskId).SingleOrDefault();
            if (item != null && !item.Active)
            {
                e.Row.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Fills `laborTasks` the same way as the ingredient list: ids used by the model but
        /// missing from the server's result get an "(Inactive task)" placeholder with Active false.
        /// Each item's Tag holds its LaborTaskModel so the draw handler below can read Active.
        /// </summary>
        void LoadCommissaryLaborTaskList()
        {
            laborTasks = ClientProxy.Instance.GetLaborTasks(false);

            // Make sure reference to labor task not included in active tasks still gets rendered
            foreach (var commissaryTask in model.CommissaryLaborTasks)
            {
                if (laborTasks.Where(lt => lt.Id == commissaryTask.LaborTaskId).Count() == 0)
                {
                    laborTasks.Add(new LaborTaskModel()
                    {
                        Id = commissaryTask.LaborTaskId.Value,
                        Description = "(Inactive task)",
                        Active = false
                    });
                }
            }

            UltraGridLayout layout = gridCommissaryLaborTasks.DisplayLayout;


            // Configure the "LaborTask" ValueList and associate it with the grid's column              
            layout.ValueLists.Clear();
            ValueList valueList = layout.ValueLists.Add("LaborTask");
            valueList.SortStyle = ValueListSortStyle.Ascending;
            valueList.FormatFilteredItems = DefaultableBoolean.True;
            valueList.MaxDropDownItems = 50;
            valueList.DrawValueListItem += new DrawValueListItemEventHandler(valueList_DrawValueListItem);

            foreach (var task in laborTasks)
            {
                valueList.ValueListItems.Add(task.Id, task.Description).Tag = task;
            }

            UltraGridColumn column = layout.Bands[0].Columns["LaborTaskId"];
            column.ValueList = valueList;
            column.Style = ColumnStyle.DropDownValidate;

            commissaryLaborTasksLoaded = true;
        }

        // Draw any inactive labor tasks in red
        void valueList_DrawValueListItem(object sender, DrawValueListItemEventArgs e)
        {
            // Reads the Tag set in LoadCommissaryLaborTaskList; the cast assumes every item in
            // this list was added there.
            if (!((LaborTaskModel)e.ValueListItem.Tag).Active)
            {
                e.ValueListItem.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Recomputes the cost of every labor task row from its time and hourly rate.
        /// </summary>
        void RecalculateLaborTaskCosts()
        {
            foreach (var laborTask in model.CommissaryLaborTasks)
            {
                CalculateLaborTaskCost(laborTask);
            }
        }

        /// <summary>
        /// Time is in minutes and the rate is per hour, so the product is divided by 60. Example:
        /// 45 minutes at 20 per hour gives 15.000.
        /// </summary>
        void CalculateLaborTaskCost(ProductCommissaryLaborTaskModel laborTask)
        {
            laborTask.Cost = MathHelper.Round((laborTask.TimeRequired * laborTask.HourlyRate) / 60, 3);
            GridHelper.SetColumnFixedWidths(gridCommissaryLaborTasks.DisplayLayout.Bands[0], "IsVariable", "Rate", "TimeRequired", "Cost");
            GridHelper.AutoSizeGridLayout(gridCommissaryLaborTasks.DisplayLayout);
        }

        private void cmbCommissaryUnit_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numCommissaryUnitsPerItem_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void txtCommissaryDescription_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// IsBinding keeps data loading from marking the form as edited, but the unit controls are
        /// always re-enabled or disabled so a loaded record shows the right state.
        /// </summary>
        private void chkIsRecipeIngredient_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
            }
            EnableCommissaryUnitControls();
        }

        /// <summary>
        /// The commissary unit and units-per-item controls are usable only while the
        /// recipe-ingredient checkbox is both enabled and checked.
        /// </summary>
        void EnableCommissaryUnitControls()
        {
            var val = chkIsRecipeIngredient.Enabled && chkIsRecipeIngredient.Checked;

            cmbCommissaryUnit.Enabled = val;
            numCommissaryUnitsPerItem.Enabled = val;
        }

        private void numShelfLifeDays_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Production quantity divides the labor cost in RecalculateCommissaryUnitCost, so the
        /// totals are recomputed on each change.
        /// </summary>
        void numCommissaryProductionQty_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
            RecalculateCommissaryUnitCost();
        }

        void txtCommissaryIngredientInfo_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        void txtCommissaryNutritionInfo_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        void txtRecipeInstructions_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// The deposit product combo and the refund description are enabled in turn: checked
        /// enables the description, unchecked enables the combo.
        /// </summary>
        private void chkIsDeposit_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();

            if (chkIsDeposit.Checked)
            {
                cmbDepositProduct.Enabled = false;
                txtDepositRefundDescription.Enabled = true;
            }
            else
            {
                cmbDepositProduct.Enabled = true;
                txtDepositRefundDescription.Enabled = false;
            }
        }

        private void txtDepositRefundDescription_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Opens the product search with an empty excluded type; when a product is chosen the
        /// refund description is cleared.
        /// </summary>
        private void btnSelectDepositProduct_Click(object sender, EventArgs e)
        {
            EnterEditMode();
            string excludeProductType = String.Empty;

            using (ProductSearchForm searchForm = new ProductSearchForm(excludeProductType, false, false))
            if (searchForm.ShowDialog(this) == DialogResult.OK)
            {
                int productId = (int)searchForm.SelectedRecord["Id"];

                txtDepositRefundDescription.Text = "";
            }
        }

        private void cmbDepositProduct_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbUsdaComplianceLevel_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbNutritionalGroup_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkIsFitPickSelect_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkIsOneOffPurchase_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkHideFromOcsExpress_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numCalories_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbSortCodeA_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbSortCodeB_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void cmbSortCodeC_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        /// <summary>
        /// Works out the commissary cost from all grid rows and the markup fields. EndCurrentEdit
        /// runs first so pending control edits, such as production quantity, are in the model
        /// before it is read. Unit cost = (ingredient cost + labor cost / production qty) × (1 +
        /// markup% / 100) + markup value. Example: ingredients 5, labor 12, qty 4, markup 25% and
        /// value 0.5 give raw 8.000 and unit cost 10.500.
        /// </summary>
        void RecalculateCommissaryUnitCost()
        {
            BindingContext[model].EndCurrentEdit();

            decimal ingredientCost = model.CommissaryIngredients.Sum(i => i.Cost);
            decimal laborCost = model.CommissaryLaborTasks.Sum(t => t.Cost);

            // A markup percent that is empty, zero or negative gives a multiplier of 1, meaning no
            // percentage markup.
            decimal marginMultiple = numMarkupPercent.Value is decimal && (decimal)numMarkupPercent.Value > decimal.Zero
                ? ((decimal)numMarkupPercent.Value / 100M) + 1
                : 1;

            decimal unitMarkupValue = numMarkupValue.Value is decimal
                ? (decimal)numMarkupValue.Value
                : decimal.Zero;

            // An empty production quantity, or one below 1, is treated as 1, so the labor division
            // never divides by zero.
            decimal prodQty = Math.Max(1, model.Product.CommissaryProductionQty ?? 1);

            decimal rawUnitCost = MathHelper.Round(ingredientCost + (laborCost / prodQty), 3);
            decimal commissaryUnitCost = MathHelper.Round((ingredientCost + (laborCost / prodQty)) * marginMultiple + unitMarkupValue, 3);

            // Shown totals and the saved DefaultCost are held at zero or above even if a computed
            // value is negative.
            numCommissaryIngredientCost.Value = Math.Max(decimal.Zero, ingredientCost);
            numCommissaryLaborCost.Value = Math.Max(decimal.Zero, laborCost);
            numCommissaryRawUnitCost.Value = Math.Max(decimal.Zero, rawUnitCost);
            numCommissaryUnitCost.Value = Math.Max(decimal.Zero, commissaryUnitCost);

            model.Product.DefaultCost = Math.Max(decimal.Zero, commissaryUnitCost);

            // Warehouse costs are overwritten only when the unit cost is not zero, so a product
            // with no recipe rows keeps its existing warehouse costs.
            if (commissaryUnitCost != decimal.Zero)
            {
                foreach (ProductWarehousesModel warehouse in model.Warehouses)
                {
                    warehouse.Cost = Math.Max(decimal.Zero, commissaryUnitCost);
                }
            }
        }

        void SetupInterface()
        {
            chkIsFoodItem.Visible = false;
        }

        /// <summary>
        /// Row deletion changes the sums, so the totals are recomputed and the form is marked as
        /// edited.
        /// </summary>
        private void gridCommissaryIngredients_AfterRowsDeleted(object sender, EventArgs e)
        {
            RecalculateCommissaryUnitCost();
            EnterEditMode();
        }

        private void gridCommissaryLaborTasks_AfterRowsDeleted(object sender, EventArgs e)
        {
            RecalculateCommissaryUnitCost();
            EnterEditMode();
        }

        private void btnPrintRecipe_Click(object sender, EventArgs e)
        {
            // A product without a positive Id has no record for the report to load, so nothing is
            // opened.
            if (model.Product.Id <= 0)
            {
                return;
            }

            var recipeReport = new ProductRecipeReportForm(model.Product.Id);
            // The report opens as a child window of this form's MDI parent, not as a modal dialog.
            recipeReport.MdiParent = this.MdiParent;
            recipeReport.Show();
        }

        void btnAllergens_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current allergen text; on OK the result is written to
            // both the model and the text box.
            var allergenDialog = new ProductAllergenDialog(txtAllergens.Text);

            if (allergenDialog.ShowDialog(this) == DialogResult.OK)
            {
                txtAllergens.Text = model.Product.Allergens = allergenDialog.Allergens;
            }
        }

        /// <summary>
        /// Switches between markup on cost (type 1) and percent of sell price (type 2), based on
        /// MarginOnCost. The `toggling` flag stops the method from re-entering itself while it
        /// changes control values. The cleared fields then count as no markup in
        /// RecalculateCommissaryUnitCost: multiplier 1 and added value 0.
        /// </summary>
        void ToggleMargin()
        {
            if (toggling)
            {
                return;
            }

            if (MarginOnCost)
            {
                // Enable margin markup value
                toggling = true;

                numMarkupValue.Enabled = true;
                numMarkupPercent.Enabled = true;
                numPercentSellPrice.Enabled = false;
                numPercentSellPrice.Value = null;
                optCalculateMargin.Value = 1;

                model.Product.MarginTypeId = 1;

                toggling = false;
            }
            else
            {
                // Enable sell price markup percentage
                toggling = true;

                numMarkupValue.Enabled = false;
                numMarkupValue.Value = null;
                numMarkupPercent.Enabled = false;
                numMarkupPercent.Value = null;
                numPercentSellPrice.Enabled = true;
                optCalculateMargin.Value = 2;

                model.Product.MarginTypeId = 2;

                toggling = false;
            }
        }

        void btnMicromarkets_Click(object sender, EventArgs e)
        {
            // The micromarkets window gets the product's id, description and default market price
            // and opens as a child of the same MDI parent.
            var mmXProduct = new MicromarketsForProductForm(model.Product.Id, model.Product.Description, model.Product.DefaultMarketPrice);
            mmXProduct.MdiParent = this.MdiParent;
            mmXProduct.Show();
        }

        private void cmbDefaultTaxClass_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void dtpEffectiveFrom_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void numSodaTaxOz_ValueChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void gridWarehouseProducts_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer `components` container only during explicit disposal, then lets
        /// the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
