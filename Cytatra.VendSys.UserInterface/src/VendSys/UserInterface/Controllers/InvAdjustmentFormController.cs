#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Responses;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserInterface.Views;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model.Commissary;

#endregion

namespace Cytatra.VendSys.UserInterface.Controllers
{
    /// <summary>
    /// Controller for the stock movement screen. One class serves every TransferType, and ShowView
    /// decides which controls are shown and which permissions apply. The shared GLCodeCombo holds a
    /// ledger code for inventory adjustments and the destination warehouse for warehouse transfers.
    /// </summary>
    public class InvAdjustmentFormController
    {
        private InvTransferModel model;
        private BindingList<InvAdjustmentViewModel> detailsModel;
        private readonly IInvAdjustmentFormView view;

        // grid column names
        const string PRODUCT_NUMBER_COLUMN = "Number";
        const string PRODUCT_DESCRIPTION_COLUMN = "Description";
        const string PRODUCT_PACKAGE_COLUMN = "Package";
        const string RECIPE_COLUMN = "Recipe";
        const string QTY_COLUMN = "Qty";
        const string ORDERQTY_COLUMN = "OrderQty";
        const string COST_COLUMN = "Cost";
        const string EXTENDED_COST_COLUMN = "ExtendedCost";
        const string PRODUCT_LOT_COLUMN = "ProductLot";
        const string PRODUCT_TEMP_COLUMN = "ProductTemp";
        const string PRODUCT_RECEIVED_TEMP_COLUMN = "ProductReceivedTemp";
        const string PRODUCT_INTERIM_TEMP_COLUMN = "ProductInterimTemp";
        static readonly string[] LOOKUP_COLUMNS = { PRODUCT_NUMBER_COLUMN, PRODUCT_DESCRIPTION_COLUMN };
        static readonly string[] ALLOWED_EDIT_COLUMNS = {PRODUCT_NUMBER_COLUMN, PRODUCT_DESCRIPTION_COLUMN, RECIPE_COLUMN, PRODUCT_PACKAGE_COLUMN, COST_COLUMN, EXTENDED_COST_COLUMN, PRODUCT_LOT_COLUMN, PRODUCT_TEMP_COLUMN, PRODUCT_RECEIVED_TEMP_COLUMN, PRODUCT_INTERIM_TEMP_COLUMN };
        // constants
        const string SINGLE_PRODUCT_PACKAGE_DESCRIPTION = ""; // used when a product only has a single associated package, used to set the package field as &empty
        const string SINGLE_RECIPE_DESCRIPTION = ""; // used when a product only has a single associated recipe, used to set the recipe field as &empty

        // user permissions
        bool CanEnter;
        bool CanDelete;

        /// <summary>
        /// Entry point for opening a movement. An invTransferId of 0 opens the screen in search
        /// mode; any other value loads that transaction straight away.
        /// </summary>
        public static void LoadInvAdjustment(Form parentForm, TransferType transferType, int invTransferId)
        {
            // Create controller.
            var controller = new InvAdjustmentFormController(new InvAdjustmentForm());

            // Display view.
            controller.ShowView(parentForm, transferType, invTransferId);
        }


        private string QtyColumnName
        {
            get { return QTY_COLUMN; }
        }

        public InvAdjustmentFormController(IInvAdjustmentFormView view)
        {

            this.view = view;

            // Subscribe to view events.

            // main form buttons
            view.OnValidate += view_OnValidate;
            view.OnSaved += view_OnSaved;
            view.OnCanceled += view_OnCanceled;
            view.OnNewRecord += view_OnNewRecord;
            view.OnDeleted += view_OnDeleted;

            // toolbar events
            view.WarehouseComboValueChanged += view_WarehouseComboValueChanged;
            view.GLCodeComboValueChanged += view_GLCodeComboValueChanged;
            view.FromSectionComboValueChanged += view_FromSectionComboValueChanged;
            view.ToSectionComboValueChanged += view_ToSectionComboValueChanged;
            view.TransCategoryComboValueChanged += view_TransCategoryComboValueChanged;
            view.DatePickerValueChanged += view_DatePickerValueChanged;
            view.InTransitCheckboxCheckedChanged += view_InTransitCheckboxCheckedChanged;
            view.TransactionTimeValueChanged += view_TransactionTimeValueChanged;
            view.ReasonTextboxValueChanged += view_ReasonTextboxValueChanged;
            view.ReceivedAtPickerValueChanged += view_ReceivedAtPickerValueChanged;
            view.FoodProductionLineValueChanged += view_FoodProductionLineValueChanged;
            view.ProductionDateValueChanged += view_ProductionDateValueChanged;
            view.NotesTextBoxValueChanged += view_NotesTextBoxValueChanged;

            // grid events
            view.ItemsGridCellDataError += view_ItemsGridCellDataError;
            view.ItemsGridCellUpdating += view_ItemsGridCellUpdating;
            view.ItemsGridBeforeRowInsert += view_ItemsGridBeforeRowInsert;
            view.ItemsGridCellUpdated += view_ItemsGridCellUpdated;
            view.ItemsGridCellChanged += view_ItemsGridCellChanged;
            view.ItemsGridBeforeEnterEditMode += view_ItemsGridBeforeEnterEditMode;

            // other events
            view.PrintButtonClicked += view_PrintButtonClicked;
            view.AuditButtonClicked += view_AuditButtonClicked;

        }

        /// <summary>
        /// Contents of notes text box is changed
        /// </summary>
        void view_NotesTextBoxValueChanged()
        {
            GotoEditMode();
        }

        /// <summary>
        /// Selects a new source warehouse
        /// </summary>
        private void view_WarehouseComboValueChanged()
        {
            view.FromSectionCombo.LoadCombo();
            view.ToSectionCombo.LoadCombo();

            // The source section picker is shown only when the selected warehouse is divided into
            // inventory sections. view_OnValidate checks the same flag before it requires a source
            // section.
            if (view.WarehouseComboHasInventorySections)
            {
                view.FromSectionCombo.Visible = true;
                view.FromSectionLabelVisible = true;
            }
            else
            {
                view.FromSectionCombo.Visible = false;
                view.FromSectionLabelVisible = false;
            }

            // LoadCombo and the data binding in BindModelToView also raise this event. The
            // IsBinding guard stops those programmatic changes from reloading the transfer again.
            if (!view.IsBinding)
            {
                if (view.WarehouseCombo.IsItemSelected)
                {
                    // Picking a warehouse fetches a fresh transfer from the service for that
                    // warehouse, so any unsaved entries on screen are replaced.
                    LoadTransfer();
                }
                else if (!view.InSearchMode)
                {
                    GotoSearchMode();
                }
            }
        }

        /// <summary>
        /// Selects a new GL code or destination warehouse
        /// </summary>
        private void view_GLCodeComboValueChanged()
        {
            GotoEditMode();

            // With no code or destination selected, both the destination section controls and the
            // extended cost column are hidden.
            if (view.GLCodeCombo.IsItemSelected)
            {
                if (model.TransferType == TransferType.WarehouseTransfer)
                {
                    // Single throws if the chosen destination id appears in model.Destinations
                    // zero times or more than once. The list bound to GLCodeCombo must therefore
                    // be model.Destinations itself, as BindModelToView sets it for transfers.
                    var requiresSection = model.Destinations.Single(d => d.Id == view.GLCodeCombo.IntValue).HasInventorySections;
                    view.ToSectionLabelVisible = requiresSection;
                    view.ToSectionCombo.Visible = requiresSection;
                }
                else
                {
                    view.ToSectionLabelVisible = false;
                    view.ToSectionCombo.Visible = false;
                }

                if (model.TransferType == TransferType.InventoryAdjustment)
                {
                    // The cast holds only for inventory adjustments, where BindModelToView binds
                    // model.GLCodes to this combo. Extended cost can be edited only when the code
                    // allows cost adjustments and the user also holds the matching permission.
                    if (((InvGLCodeModel)view.GLCodeCombo.Item).AllowCostAdjustments && Security.HasPermission(Permission.Can_UseGLCodesWithAllowCostAdjustments))
                    {
                        view.ExtendedCostColumnVisible = true;
                    }
                    else
                    {
                        view.ExtendedCostColumnVisible = false;
                    }
                }
                else
                {
                    view.ExtendedCostColumnVisible = false;
                }
            }
            else
            {
                view.ToSectionLabelVisible = false;
                view.ToSectionCombo.Visible = false;
                view.ExtendedCostColumnVisible = false;
            }
        }

        /// <summary>
        /// Selects a new from section
        /// </summary>
        private void view_FromSectionComboValueChanged()
        {
            GotoEditMode();
        }

        /// <summary>
        /// Selects a new to section
        /// </summary>
        private void view_ToSectionComboValueChanged()
        {
            GotoEditMode();
        }

        /// <summary>
        /// Selects a new transCategory
        /// </summary>
        private void view_TransCategoryComboValueChanged()
        {
            GotoEditMode();
        }

        /// <summary>
        /// Selects a new date
        /// </summary>
        private void view_DatePickerValueChanged()
        {
            GotoEditMode();
        }

        /// <summary>
        /// In transit checkbox toggled
        /// - check/unchecked
        /// </summary>
        private void view_InTransitCheckboxCheckedChanged()
        {
            // In transit means the goods have not arrived yet, so there is no received time to
            // record.
            if (view.InTransitCheckboxChecked)
            {
                // in transit
                // -clear the receivedAtpicker's date
                // -disable teh received at picker
                if (!view.IsBinding)
                {
                    view.ReceivedAtPickerDate = null;
                }
                view.ReceivedAtEnabled = false;
            }
            else
            {
                // default the received at date to just after now
                // enable the received at picker
                if (!view.IsBinding)
                {
                    // One minute past now keeps the default received time after the transaction
                    // time. That ordering is what validation requires when the transfer is not in
                    // transit.
                    view.ReceivedAtPickerDate = DateTime.Now.AddMinutes(1);
                }
                view.ReceivedAtEnabled = true;

            }
            GotoEditMode();
        }

        /// <summary>
        /// Changed the time in the tranTime box
        /// </summary>
        private void view_TransactionTimeValueChanged()
        {
            GotoEditMode();
        }

        /// <summary>
        /// Changed the reason text box - which is only really relevant to inventory adjustments
        /// </summary>
        private void view_ReasonTextboxValueChanged()
        {
            GotoEditMode();
        }

        /// <summary>
        /// The "Received at" datetime picker vaule has changed
        /// </summary>
        private void view_ReceivedAtPickerValueChanged()
        {
            GotoEditMode();
        }

        /// <summary>
        /// Production line has changed (food production or mfg only box)
        /// </summary>
        void view_FoodProductionLineValueChanged()
        {
            GotoEditMode();
        }
        /// <summary>
        /// Production date has changed (food production or mfg only box)
        /// </summary>
        void view_ProductionDateValueChanged()
        {
            GotoEditMode();
        }

        /// <summary>
        /// Call back when the user is about to enter edit mode
        /// - use to cancel edit - returns true to cancel edit, false to allow edit start
        /// </summary>
        /// <returns>true to cancel, false to allow edit start</returns>
        bool view_ItemsGridBeforeEnterEditMode(string columnName, InvAdjustmentViewModel viewModel)
        {
            // Users without the enter permission for this transfer type can still view the grid
            // but cannot start editing any cell.
            if (!CanEnter)
            {
                // don't allow edit
                return true;
            }

            // only allow certain fields to be edited
            if (!ALLOWED_EDIT_COLUMNS.Contains(columnName) && columnName != QtyColumnName)
            {
                // don't allow edit
                return true;
            }

            // some columns can't be edited on saved trans
            if (viewModel != null && viewModel.DetailRow != null && viewModel.InvTransferDetailId > 0)
            {
                // dont allow changing the product of saved trans
                if (columnName == PRODUCT_NUMBER_COLUMN || columnName == PRODUCT_DESCRIPTION_COLUMN)
                {
                    return true;
                }
            }

            // allow edit to start
            return false;
        }

        /// <summary>
        /// Load the audit history panel
        /// </summary>
        void view_AuditButtonClicked()
        {
            // The audit history covers both the header table and the detail table for this
            // transfer id. For an unsaved transfer the id is 0.
            view.ShowAuditHistory(new[] { "InvTransfer", "InvTransferDetail" }, model.Id);
        }

        /// <summary>
        /// Print the current transaction
        /// </summary>
        void view_PrintButtonClicked()
        {
            PrintTransaction();
        }

        private WarehouseInvTransferPrintForm GetPrintForm(string exportFilename)
        {
            // form must be constructed and then set as the parent window
            var form = new WarehouseInvTransferPrintForm(model,
                    model.TransferTypes.Single(t => t.Id == (int)model.TransferType).Description,
                    view.WarehouseCombo.Text,
                    model.TransferType == TransferType.WarehouseTransfer ? view.GLCodeCombo.Text : string.Empty,
                    string.Empty,
                    exportFilename,
                    null);

            return form;
        }

        /// <summary>
        /// Shows the print out in the mdi form on screen, to be progamatically printed at a later date.
        /// See: 10/00112. 
        /// </summary>
        private void PrintTransaction()
        {
            WarehouseInvTransferPrintForm form = this.GetPrintForm(null);
            // The print form opens as an MDI child on screen and is not sent straight to a
            // printer. Print is enabled only after the transfer has an id, as set in
            // UpdateToolbarButtons.
            form.MdiParent = this.view.MdiParent;
            form.Show();
        }

        /// <summary>
        /// Before an editable line is inserted into the grid for modifying by the user.
        /// - all events have passed the validation- save the current row if it has just been completed successfully
        /// </summary>
        /// <returns>true/false - true if adding a new row should be cancelled</returns>
        bool view_ItemsGridBeforeRowInsert(InvAdjustmentViewModel newViewModel)
        {
            // --------------------------------------
            // cancel new line if required to do so
            // --------------------------------------
            if (String.IsNullOrEmpty(newViewModel.Number) && String.IsNullOrEmpty(newViewModel.Description))
            {
                view.Notify(Strings.InvAdjustmentForm_SelectValidProduct, Strings.Error);
                view.FocusFirstGridCellOfLastRow();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows an error when a product lookup cell holds an invalid value.
        /// </summary>
        bool view_ItemsGridCellDataError(string columnName, InvAdjustmentViewModel viewModel)
        {
            // Only the lookup columns report a data error here. Returning false for other columns
            // leaves the handling to the grid.
            if (LOOKUP_COLUMNS.Contains(columnName))
            {
                view.Notify(Strings.InvAdjustmentForm_SelectValidProduct, Strings.Error);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Before a cell is updated with a new vale
        /// </summary>
        /// <returns>true/false - true if the cell update should be cancelled</returns>
        bool view_ItemsGridCellUpdating(string columnName, object newValue, InvAdjustmentViewModel viewModel)
        {
            var cancelCellUpdate = false;
            var lookupValueFound = true;
            InvTransferModel.DetailModel lookupDetail = null;


            // use the newValue for lookups
            string cellStringValue = null;
            // Non-string values leave cellStringValue null, so a lookup on them never matches.
            if (newValue is string) cellStringValue = (string)newValue;

            switch (columnName)
            {
                case PRODUCT_NUMBER_COLUMN:
                    {
                        // Products can be chosen only from model.Details, the candidate lines the
                        // service returned for this warehouse. Lines marked deleted are left out
                        // of the match.
                        lookupDetail = model.Details.FirstOrDefault(d => d.Number.ToString() == cellStringValue && !d.Deleted);
                        break;
                    }
                case PRODUCT_DESCRIPTION_COLUMN:
                    {
                        lookupDetail = model.Details.FirstOrDefault(d => d.Description == cellStringValue && !d.Deleted);
                        break;
                    }
                default:
                    {
                        // Columns other than number and description bypass the product check
                        // entirely.
                        lookupValueFound = false;
                        break;
                    }
            }

            // then only
            if (lookupValueFound)
            {
                if (lookupDetail == null)
                {
                    // Product hasn't been found
                    if (!String.IsNullOrEmpty(cellStringValue))
                    {
                        view.Notify(Strings.PurchaseForm_ProductNotFound, Strings.Error);
                    }
                    cancelCellUpdate = true;
                }
            }

            return cancelCellUpdate;
        }

        /// <summary>
        /// Call back when a cell has been changed by the user
        /// - to trigger repaints etc
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="viewModel"></param>
        void view_ItemsGridCellChanged(string columnName, InvAdjustmentViewModel viewModel)
        {

        }
        /// <summary>
        /// call back for lookups etc
        /// - update other grid cells after a cell has been committed
        /// </summary>
        void view_ItemsGridCellUpdated(string columnName, InvAdjustmentViewModel viewModel)
        {
            // do product lookup if number or desc is changed
            // locate the  lookup row - first need to check which column 
            // is being updated then a specific lookup is done depending on 
            var lookupRow = viewModel.DetailRow;

            var useViewModelValueForLookup = false;
            switch (columnName)
            {
                case PRODUCT_NUMBER_COLUMN:
                    {
                        // The match compares the number as text, so the cell value must equal
                        // Number.ToString() exactly.
                        lookupRow = model.Details.FirstOrDefault(d => d.Number.ToString() == viewModel.Number && !d.Deleted);
                        useViewModelValueForLookup = true;
                        break;
                    }
                case PRODUCT_DESCRIPTION_COLUMN:
                    {
                        lookupRow = model.Details.FirstOrDefault(d => d.Description == viewModel.Description && !d.Deleted);
                        useViewModelValueForLookup = true;
                        break;
                    }
            }

            // then only 
            if (lookupRow != null)
            {
                // Choosing a product resets the whole line to its defaults: cost, a quantity of 1,
                // the default package and recipe, and a new extended cost.
                if (useViewModelValueForLookup)
                {
                    // when searching by number/description, we need to link the view model to the base transaction model detail
                    viewModel.DetailRow = lookupRow;

                    // synch update number/desc
                    viewModel.Number = lookupRow.Number.ToString();
                    viewModel.Description = lookupRow.Description;
                    viewModel.Cost = lookupRow.Cost;
                    // detailId is used as a transient primary key, so on new rows this needs setting for as the save model only maps detail lines/id's
                    viewModel.InvTransferDetailId = GetNewDetailId();
                    // so we can see what temp recording is needed
                    viewModel.TrackByLot = lookupRow.TrackByLot;
                    viewModel.TrackTemperature = lookupRow.TrackTemperature;

                    // set up product pacakge picklist
                    SetProductPackageValueList(lookupRow.Id);

                    // set up default package description
                    var productPackage = model.ProductPackages.SingleOrDefault(pp => pp.Id == lookupRow.ProductPackageId);
                    // When the product has no default package, the line shows the empty entry that
                    // SetProductPackageValueList places first in the list.
                    viewModel.Package = productPackage != null ? productPackage.Description : SINGLE_PRODUCT_PACKAGE_DESCRIPTION;

                    // set up default qty as 1
                    viewModel.Qty = 1;

                    // set up recipe picklist
                    SetRecipeValueList(lookupRow.Id);

                    // set up default recipe description
                    var recipe = model.Recipes.FirstOrDefault(r => r.RecipeId == lookupRow.Recipe_ProductId);
                    viewModel.Recipe = recipe != null ? recipe.Description : SINGLE_RECIPE_DESCRIPTION;

                    // work out extendedCost based on the  updated qty
                    viewModel.ExtendedCost = CalculateExtendedCost(QtyColumnName, viewModel);

                }
                // refresh screen when qty or package present
                else if (columnName == QtyColumnName || columnName == PRODUCT_PACKAGE_COLUMN)
                {
                    // use the selected package
                    if (columnName == PRODUCT_PACKAGE_COLUMN)
                    {
                        // reset the selected product package id
                        var selectedPackage = model.ProductPackages
                            .Where(pp => pp.ProductId == lookupRow.Id && pp.Description == viewModel.Package.ToString())
                            .SingleOrDefault();

                        // store qty before changing units - to be used in recalc
                        int originalUnits = lookupRow.Units;

                        if (selectedPackage != null)
                        {
                            lookupRow.ProductPackageId = selectedPackage.Id;
                            lookupRow.PackageId = selectedPackage.PackageId;
                            lookupRow.Units = selectedPackage.Units;
                        }
                        else
                        {
                            lookupRow.ProductPackageId = null;
                            lookupRow.PackageId = null;
                            lookupRow.Units = 1;
                        }

                        // work out unit cost based on new unit size
                        viewModel.Cost = viewModel.Cost * lookupRow.Units / originalUnits;
                    }

                    // work out extendedCost based on the  updated qty
                    viewModel.ExtendedCost = CalculateExtendedCost(columnName, viewModel);

                }
            }


            // Any committed grid change marks the form as being edited. GotoEditMode does nothing
            // while binding or without the enter permission.
            GotoEditMode();
        }

        private void SetProductPackageValueList(int productId)
        {
            var ppDescriptions = model.ProductPackages.Where(pp => pp.ProductId == productId)
                                                      .OrderBy(pp => pp.Description)
                                                      .Select(pp => pp.Description)
                                                      .ToList();

            // The empty description is always first in the list, so the user can pick "no specific
            // package".
            ppDescriptions.Insert(0, SINGLE_PRODUCT_PACKAGE_DESCRIPTION);


            view.SetProductPackageValueList(productId, ppDescriptions);

        }
        private void SetRecipeValueList(int productId)
        {
            // Recipes are listed by ingredient: these are the recipes that use this product.
            var recipes = model.Recipes.Where(r => r.IngredientId == productId)
                                       .OrderBy(r => r.Description)
                                       .ToList();


            view.SetRecipeValueList(productId, recipes);
        }

        /// <summary>
        /// Hard calc cost from total cost & qty - used when cost  is changed
        /// </summary>
        /// <returns></returns>
        private decimal CalculateUnitCost(InvAdjustmentViewModel viewModel)
        {
            // Qty
            var qtyValue = 0;
            // A missing quantity counts as 0, and a zero quantity yields a zero unit cost instead
            // of dividing by zero. For example, 15.00 / 4 = 3.75.
            qtyValue = viewModel.Qty.GetValueOrDefault();

            // avoid Dividing by zero
            if (qtyValue == 0) return decimal.Zero;

            // unit cost  derived from
            // total amount of purchase invoice , divided by associated qty
            return viewModel.ExtendedCost.GetValueOrDefault() / qtyValue;
        }

        /// <summary>
        /// Works out default new extended cost based on changed data
        /// </summary>
        private decimal? CalculateExtendedCost(string columnName, InvAdjustmentViewModel viewModel)
        {
            // Qty
            var qtyValue = viewModel.Qty;

            // A null quantity gives a null extended cost, while a null cost counts as 0. For
            // example, quantity 3 at 1.25 gives 3.75, rounded to 2 places.
            return qtyValue != null ? MathHelper.Round((decimal)qtyValue * viewModel.Cost.GetValueOrDefault(), 2) : (decimal?)null;
        }

        /// <summary>
        /// Default for new record for the screen.
        /// </summary>
        void view_OnNewRecord()
        {
            // Setting the id back to 0 makes a later save create a new transfer, and it makes
            // Cancel return to search mode.
            model.Id = 0;
            ResetForm();
            GotoSearchMode();
        }

        /// <summary>
        /// Handles the actions to take if the user cancels.
        /// </summary>
        void view_OnCanceled()
        {
            // An unsaved transfer has nothing to show, so Cancel returns to search. A saved one
            // redisplays in view mode.
            if (model.Id == 0)
            {
                GotoSearchMode();
            }
            else
            {
                GotoViewMode();
            }
        }

        /// <summary>
        /// Handles the actions to take if the user deletes.
        /// </summary>
        void view_OnDeleted()
        {
            if (view.AskQuestion(Strings.DeleteTransaction, Strings.Confirm))
            {
                ClientProxy.TryCatch(
                    () =>
                    {
                        // Delete only sets the status to Deleted on the service. The local status
                        // is updated only after that call returns, and the form then closes.
                        ClientProxy.Instance.UpdateInvTransferStatus(model.Id, TransferStatus.Deleted);

                        model.TransferStatus = TransferStatus.Deleted;
                        // close form
                        view.Close();
                    },
                    view.Cursor,
                    Strings.Error_DeletingTransaction);
            }
        }

        /// <summary>
        /// Handles the action to take in the event of a validation event.
        /// </summary>
        /// <returns></returns>
        bool view_OnValidate()
        {
            // user cannot edit a confirmed transaction 
            if (model.TransferStatus != TransferStatus.Unconfirmed)
            {
                Core.Validator.ShowValidationMessage(Strings.InvAdjustmentForm_CannotEditConfirmedTransaction);
                return false;
            }

            // warehouse source sections
            if ((view.WarehouseComboHasInventorySections) && Validator.IsFalse(view.FromSectionCombo.IsItemSelected, string.Format(Strings.InvAdjustment_WarehouseSourceSectionRequired, model.TransferType == TransferType.WarehouseTransfer ? "n Out" : "")))
            {
                return false;
            }

            // warehouse destination sections
            if ((model.TransferType == TransferType.WarehouseTransfer) && view.ToSectionCombo.Visible && Validator.IsFalse(view.ToSectionCombo.IsItemSelected, Strings.InvAdjustment_WarehouseDestinationSectionRequired))
            {
                return false;
            }

            // A category is required only when the company setting is on and there are categories
            // to choose from. An empty category list never blocks the save.
            if (Security.Company.RequireInventoryCategory
           && !view.TransCategoryCombo.IsItemSelected // no transaction category selected
           && view.TransCategoryCombo.HasItems) // but a list of cats to choose from is available
            {
                Core.Validator.ShowValidationMessage(Strings.SalesForm_TransactionCategoryRequired);
                return false;
            }

            // specific validation for trans types

            switch (model.TransferType)
            {
                case TransferType.InventoryAdjustment:
                    {
                        // gl code
                        if (Validator.IsFalse(view.GLCodeCombo.IsItemSelected, Strings.InvAdjustmentForm_GLCodeRequired))
                        {
                            return false;
                        }

                        // reason / instructions
                        if (Validator.IsFalse((!String.IsNullOrEmpty(view.ReasonTextboxValue)), Strings.InvAdjustmentForm_ReasonRequired))
                        {
                            return false;
                        }
                        break;
                    }
                case TransferType.WarehouseTransfer:
                    {
                        // receiving section
                        if (view.FromSectionCombo.Visible && Validator.IsFalse(view.FromSectionCombo.IsItemSelected, "Selected warehouse requires that a receiving inventory section be specified")) return false;

                        // source warehouse
                        if (Validator.IsFalse(view.WarehouseCombo.IsItemSelected, "Source warehouse must be selected")) return false;

                        // destination warehouse
                        if (Validator.IsFalse(view.GLCodeCombo.IsItemSelected, "Destination warehouse must be selected")) return false;

                        // source and destination sections must be different
                        if ((int)view.WarehouseCombo.Value == (int)view.GLCodeCombo.Value)
                        {
                            if (!view.WarehouseComboHasInventorySections)
                            {
                                Core.Validator.ShowValidationMessage("Source and destination warehouses must be different");
                                return false;
                            }
                            else if ((view.FromSectionCombo.Visible)
                                     && (view.ToSectionCombo.Visible)
                                     && ((int)view.FromSectionCombo.Value == (int)view.ToSectionCombo.Value))
                            {
                                Core.Validator.ShowValidationMessage("Source and destination section must be different when transfering within the same warehouse");
                                return false;
                            }
                        }

                        // need a date if not in transit
                        if (!(view.InTransitCheckboxChecked)
                            && (view.ReceivedAtPickerDate == null || view.ReceivedAtPickerDate < view.DatePickerDate))
                        {
                            {
                                Core.Validator.ShowValidationMessage("Received date must be specified if not in transit and must be after the transaction time");
                                return false;
                            }
                        }
                        break;
                    }
                case TransferType.Manufactured:
                case TransferType.CommissaryIssue:
                case TransferType.CommissaryReturn:
                case TransferType.CommissaryWaste:
                    {
                        // Production line
                        if (Validator.IsFalse(view.FoodProductionLineCombo.IsItemSelected, "Production line must be selected"))
                        {
                            return false;
                        }

                        // Production Date
                        if (view.ProductionDatePickerDate == null)
                        {
                            Core.Validator.ShowValidationMessage("Production date must be specified");
                            return false;
                        }

                        // Lot numbers and temperatures are checked by the view, against the
                        // products flagged TrackByLot or TrackTemperature.
                        if (!view.RequiredLotNumbersEntered)
                        {
                            Core.Validator.ShowValidationMessage(Strings.PurchaseInvoice_LotNumberRequired);
                            return false;
                        }

                        if (!view.RequiredTempEntered)
                        {
                            Core.Validator.ShowValidationMessage(Strings.PurchaseInvoice_TempRequired);
                            return false;
                        }

                        break;
                    }




            }


            return true; // passed all checks
        }
        /// <summary>
        /// Save the current transaction as a new or updated record.
        /// </summary>
        void view_OnSaved()
        {
            // Ending the grid edit first commits any cell still being typed in. Otherwise that
            // value would be missing from the detail rows copied below.
            view.EndGridEdit();


            // update the model
            switch (model.TransferType)
            {
                case TransferType.Manufactured:
                case TransferType.CommissaryIssue:
                case TransferType.CommissaryReturn:
                case TransferType.CommissaryWaste:
                    {
                        // The screen always shows one warehouse, but its role depends on the type.
                        // A commissary return and manufactured goods put stock into it, while the
                        // other commissary types take stock out of it.
                        if (model.TransferType == TransferType.CommissaryReturn || model.TransferType == TransferType.Manufactured)
                        {
                            // Commissary Return and Manufactured stock goes into this warehouse
                            model.Dest_WarehouseId = view.WarehouseCombo.IntValue;
                        }
                        else
                        {
                            // however stock that is issued or wasted commes OUT of this warehouse
                            model.Source_WarehouseId = view.WarehouseCombo.IntValue;
                        }
                        model.FoodProductionLineId = view.FoodProductionLineCombo.IsItemSelected ? (int?)view.FoodProductionLineCombo.Value : null;
                        model.ProductionDate = view.ProductionDatePickerDate;
                        break;
                    }
                default:
                    {
                        // standard trans
                        model.Source_WarehouseId = view.WarehouseCombo.IntValue;
                        break;
                    }
            }

            // GLCodeCombo is stored as a GL code for adjustments and as the destination warehouse
            // for transfers. For any other type it is not saved.
            if ((model.TransferType == TransferType.InventoryAdjustment))
            {
                model.InvGLCodeId = view.GLCodeCombo.IsItemSelected ? (int?)view.GLCodeCombo.Value : null;
            }
            else if ((model.TransferType == TransferType.WarehouseTransfer))
            {
                model.Dest_WarehouseId = view.GLCodeCombo.IsItemSelected ? (int?)view.GLCodeCombo.Value : null;
            }

            model.Source_SectionId = view.FromSectionCombo.IsItemSelected ? (int?)view.FromSectionCombo.Value : null;
            model.Dest_SectionId = view.ToSectionCombo.IsItemSelected ? (int?)view.ToSectionCombo.Value : null;
            model.TransferDate = view.DatePickerDate;
            model.TransferTime = view.TransactionTimeSpan;
            model.InvTransferCategoryId = view.TransCategoryCombo.IsItemSelected ? (int?)view.TransCategoryCombo.IntValue : null;
            model.ReceivedDateTime = view.ReceivedAtPickerDate;
            model.DeliveryInstructions = view.ReasonTextboxValue;
            model.Notes = view.NotesTextboxValue;

            // update details
            foreach (var row in detailsModel)
            {
                // edited rows will link to a transfer detail row 
                var detailRow = row.DetailRow;
                if (detailRow != null)
                {
                    detailRow.Qty = row.Qty;
                    detailRow.Cost = row.Cost.GetValueOrDefault();
                    detailRow.ExtendedCost = row.ExtendedCost.GetValueOrDefault();
                    // Line order is the row's current position in the grid, so moving rows on
                    // screen changes the saved order.
                    detailRow.ItemOrder = detailsModel.IndexOf(row);
                    detailRow.Deleted = row.Deleted;
                    detailRow.ProductLot = row.ProductLot;
                    detailRow.ProductTemp = row.ProductTemp;
                    detailRow.ProductReceivedTemp = row.ProductReceivedTemp;
                    detailRow.ProductInterimTemp = row.ProductInterimTemp;

                }
            }


            // update details to save
            model.DetailsToSave = new List<InvTransferModel.DetailSaveModel>();

            // Rows never linked to a product, such as the blank line added in view mode, are not
            // sent for saving.
            foreach (var row in detailsModel.Where(r => r.DetailRow != null))
            {
                var productPackage = model.ProductPackages.SingleOrDefault(pp => pp.ProductId == row.DetailRow.Id && row.Package != null && pp.Description == row.Package.ToString());
                int? recipeId = null;
                // A recipe value that parses as an integer is taken as an id. Any other non-blank
                // text keeps the recipe already on the detail row. A blank value saves no recipe.
                if (!String.IsNullOrWhiteSpace(row.Recipe))
                {
                    int idCheck;
                    if (int.TryParse(row.Recipe, out idCheck))
                    {
                        recipeId = idCheck;
                    }
                    else if (row.DetailRow.Recipe_ProductId != null)
                    {
                        // otherwise keep the recipe already on the detail row
                        recipeId = row.DetailRow.Recipe_ProductId;
                    }
                }

                model.DetailsToSave.Add(new InvTransferModel.DetailSaveModel
                {
                    Id = row.DetailRow.Id,
                    Qty = row.Qty,
                    ProductPackageId = productPackage != null ? productPackage.Id : (int?)null,
                    ExtendedCost = row.ExtendedCost,
                    EachQty = row.DetailRow.EachQty,
                    Description = row.Description,
                    Recipe_ProductId = recipeId,
                    InvTransferDetailId = row.InvTransferDetailId,
                    ItemOrder = row.DetailRow.ItemOrder,
                    IsDepositReturn = row.DetailRow.IsDepositReturn,
                    Deleted = row.Deleted,
                    ProductLot = row.ProductLot,
                    ProductTemp = row.ProductTemp,
                    ProductReceivedTemp = row.ProductReceivedTemp,
                    ProductInterimTemp = row.ProductInterimTemp,
                });
            }

            // pick up the deleted rows that have come from the order (and hence don't have detail rows in the view model)
            foreach (var deletedRow in model.Details.Where(d => d.InvTransferDetailId != null && d.InvTransferDetailId > 0))
            {
                if (!model.DetailsToSave.Any(d => d.InvTransferDetailId == deletedRow.InvTransferDetailId))
                {
                    model.DetailsToSave.Add(new InvTransferModel.DetailSaveModel
                    {
                        Id = deletedRow.Id,
                        OrderQty = deletedRow.OrderQty,
                        Qty = deletedRow.Qty,
                        ProductPackageId = deletedRow.ProductPackageId,
                        ExtendedCost = deletedRow.ExtendedCost,
                        EachQty = deletedRow.EachQty,
                        Description = deletedRow.Description,
                        Recipe_ProductId = deletedRow.Recipe_ProductId,
                        InvTransferDetailId = deletedRow.InvTransferDetailId,
                        ItemOrder = deletedRow.ItemOrder,
                        IsDepositReturn = deletedRow.IsDepositReturn,
                        Deleted = true,
                        ProductLot = deletedRow.ProductLot,
                        ProductTemp = deletedRow.ProductTemp,
                        ProductReceivedTemp = deletedRow.ProductReceivedTemp,
                        ProductInterimTemp = deletedRow.ProductInterimTemp,
                    });

                }

            }

            // save trans
            var response = ClientProxy.Instance.SaveInvTransferRequest(new SaveInvTransferRequest { InvTransfer = model });

            // get the new transfer id
            if (this.model.Id == 0)
            {
                // re-bind required if new id generated
                view.IsBinding = true;


                // reload the saved transaction
                this.model = ClientProxy.Instance.GetInvTransferRequest(new GetInvTransferRequest { Id = response.Id, TransferType = model.TransferType, WarehouseId = view.WarehouseCombo.IsItemSelected ? (int?)view.WarehouseCombo.IntValue : null, OrderId = this.model.OrderId });

                BindModelToView();

                view.IsBinding = false;

                // Saving a commissary transaction can link it to a manufactured transfer. The user
                // is told which one.
                if (this.model.Manufactured_InvTransferId != null)
                {
                    MessageBox.Show(view.MdiForm, "The commissary transaction has been saved successfully and has been linked to Manufactured #: " + this.model.Manufactured_InvTransferId + ".",
                                                    "Save Successful", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }


            }

            // update the ids for saved rows in the view model so any changes to these rows will be updated too -  and new rows can be fixed up
            foreach (var item in response.detailIdRelations)
            {
                // get viewmodel row with new id
                var viewModelRow = detailsModel.FirstOrDefault(d => d.InvTransferDetailId == item.OldId);
                if (viewModelRow != null)
                {
                    viewModelRow.InvTransferDetailId = item.NewId;
                }
            }

            RefreshFormTitle();
            view.IdLabelValueText = model.Id.ToString();
            GotoViewMode();

        }


        /// <summary>
        /// Displays the form.
        /// </summary>
        /// <param name="parentForm"></param>
        /// <param name="purchaseType"></param>
        /// <param name="invTransferId"> </param>
        /// <param name="warehouseId"> The warehouse that should be pre-selected in search mode (increases speed and ease of data capture)</param>
        /// <returns></returns>
        public IInvAdjustmentFormView ShowView(Form parentForm, TransferType purchaseType, int invTransferId, int? warehouseId = null)
        {
            // Only the type and id are known at this point. The lists of codes, destinations,
            // packages and recipes arrive in LoadTransfer.
            model = new InvTransferModel { TransferType = purchaseType, Id = invTransferId };

            switch (purchaseType)
            {
                case TransferType.InventoryAdjustment:
                    {
                        // items only appropriate for inv adjustment
                        view.GLCodeCombo.Visible = true;
                        view.GLCodeLabelVisible = true;
                        view.ReasonTextboxVisible = true;
                        view.ReasonLabelVisible = true;
                        view.ProductionDateLabelVisible = false;
                        view.ProductionDatePickerVisible = false;
                        view.ProductionLineLabelVisible = false;
                        view.FoodProductionLineCombo.Visible = false;
                        view.GLCodeLabelText = "GL Code:";
                        view.IdLabelText = "Adjustment #:";
                        view.FromSectionLabelText = "Section:";
                        CanDelete = Security.HasPermission(Permission.Can_DeleteInventoryAdjustments);
                        CanEnter = Security.HasPermission(Permission.Can_EnterInventoryAdjustments);
                        view.TitleText = "Inventory Adjustment";
                        view.InTransitCheckboxVisible = false;
                        view.ReceivedAtVisible = false;
                        view.ReceivedAtLabelVisible = false;
                        break;
                    }
                case TransferType.Manufactured:
                    {
                        view.GLCodeCombo.Visible = false;
                        view.GLCodeLabelVisible = false;
                        view.ReasonTextboxVisible = false;
                        view.ReasonLabelVisible = false;
                        view.ProductionDateLabelVisible = true;
                        view.ProductionDatePickerVisible = true;
                        view.ProductionLineLabelVisible = true;
                        view.FoodProductionLineCombo.Visible = true;
                        view.IdLabelText = "Manufactured #:";
                        view.FromSectionLabelText = "Section:";
                        CanDelete = Security.HasPermission(Permission.Can_DeleteManufactured);
                        CanEnter = Security.HasPermission(Permission.Can_EnterManufactured);
                        view.TitleText = "Manufactured";
                        view.InTransitCheckboxVisible = false;
                        view.ReceivedAtVisible = false;
                        view.ReceivedAtLabelVisible = false;
                        view.ShowReceivedTemp = true;
                        view.ShowInterimTemp = true;
                        break;
                    }
                case TransferType.WarehouseTransfer:
                    {
                        // items only appropriate for warehouse transfer
                        view.GLCodeCombo.Visible = true;
                        view.GLCodeLabelVisible = true;
                        view.ReasonTextboxVisible = false;
                        view.ReasonLabelVisible = false;
                        view.ProductionDateLabelVisible = false;
                        view.ProductionDatePickerVisible = false;
                        view.ProductionLineLabelVisible = false;
                        view.FoodProductionLineCombo.Visible = false;
                        view.GLCodeLabelText = "To Warehouse:";
                        view.IdLabelText = "Transfer #:";
                        view.FromSectionLabelText = "Out Section:";
                        view.ToSectionLabelText = "In Section:";
                        CanDelete = Security.HasPermission(Permission.Can_DeleteWarehouseTransfers);
                        CanEnter = Security.HasPermission(Permission.Can_EnterWarehouseTransfers);
                        view.TitleText = "Warehouse Transfer";
                        view.InTransitCheckboxVisible = true;
                        view.ReceivedAtVisible = true;
                        view.ReceivedAtLabelVisible = true;
                        view.ShowReceivedTemp = true;
                        break;
                    }
                case TransferType.CommissaryIssue:
                    {
                        view.GLCodeCombo.Visible = false;
                        view.GLCodeLabelVisible = false;
                        view.ReasonTextboxVisible = false;
                        view.ReasonLabelVisible = false;
                        view.ProductionDateLabelVisible = true;
                        view.ProductionDatePickerVisible = true;
                        view.ProductionLineLabelVisible = true;
                        view.FoodProductionLineCombo.Visible = true;
                        view.IdLabelText = "Issue #:";
                        view.FromSectionLabelText = "Section:";
                        CanDelete = Security.HasPermission(Permission.Can_DeleteCommissaryIssue);
                        CanEnter = Security.HasPermission(Permission.Can_EnterCommissaryIssue);
                        view.TitleText = "Commissary Issue";
                        view.InTransitCheckboxVisible = false;
                        view.ReceivedAtVisible = false;
                        view.ReceivedAtLabelVisible = false;
                        view.ShowRecipes = true;
                        break;
                    }
                case TransferType.CommissaryReturn:
                    {
                        view.GLCodeCombo.Visible = false;
                        view.GLCodeLabelVisible = false;
                        view.ReasonTextboxVisible = false;
                        view.ReasonLabelVisible = false;
                        view.ProductionDateLabelVisible = true;
                        view.ProductionDatePickerVisible = true;
                        view.ProductionLineLabelVisible = true;
                        view.FoodProductionLineCombo.Visible = true;
                        view.IdLabelText = "Return #:";
                        view.FromSectionLabelText = "Section:";
                        CanDelete = Security.HasPermission(Permission.Can_DeleteCommissaryReturn);
                        CanEnter = Security.HasPermission(Permission.Can_EnterCommissaryReturn);
                        view.TitleText = "Commissary Return";
                        view.InTransitCheckboxVisible = false;
                        view.ReceivedAtVisible = false;
                        view.ReceivedAtLabelVisible = false;
                        view.ShowRecipes = true;
                        break;
                    }
                case TransferType.CommissaryWaste:
                    {
                        view.GLCodeCombo.Visible = false;
                        view.GLCodeLabelVisible = false;
                        view.ReasonTextboxVisible = false;
                        view.ReasonLabelVisible = false;
                        view.ProductionDateLabelVisible = true;
                        view.ProductionDatePickerVisible = true;
                        view.ProductionLineLabelVisible = true;
                        view.FoodProductionLineCombo.Visible = true;
                        view.IdLabelText = "Waste #:";
                        view.FromSectionLabelText = "Section:";
                        CanDelete = Security.HasPermission(Permission.Can_DeleteCommissaryWaste);
                        CanEnter = Security.HasPermission(Permission.Can_EnterCommissaryWaste);
                        view.TitleText = "Commissary Waste";
                        view.InTransitCheckboxVisible = false;
                        view.ReceivedAtVisible = false;
                        view.ReceivedAtLabelVisible = false;
                        view.ShowRecipes = true;
                        break;
                    }
            }

            view.MdiParent = parentForm;
            view.Show();
            // The view is shown before the data loads, so a failed load can still display its
            // error and close the form.
            view.IdLabelValueText = Strings.NewTransactionID;
            RefreshFormTitle();

            try
            {
                view.WarehouseCombo.LoadCombo();

                if (warehouseId.HasValue)
                {
                    view.WarehouseCombo.Value = warehouseId.Value;
                }

                // if the model/transaction is supplied, bind to the fields
                if (model.Id != 0 || model.OrderId != null)
                {
                    LoadTransfer();
                }
                else
                {
                    GotoSearchMode();
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.Display(exception);
                view.Close();
            }
            return view;
        }

        /// <summary>
        /// Resets the form to it's empty status.
        /// </summary>
        private void ResetForm()
        {
            // IsBinding stays set while the controls are cleared, so that their change events
            // neither reload a transfer nor mark the form dirty.
            view.IsBinding = true;

            // clear the model data
            if (model != null && model.GLCodes != null)
            {
                model.GLCodes.Clear();
            }

            if (detailsModel != null)
            {
                detailsModel.Clear();
            }

            view.WarehouseCombo.Value = null;
            view.GLCodeCombo.DataSource = null;
            view.GLCodeCombo.Text = string.Empty;
            view.FromSectionCombo.DataSource = null;
            view.FromSectionCombo.Text = string.Empty;
            view.ToSectionCombo.DataSource = null;
            view.ToSectionCombo.Text = string.Empty;
            view.TransCategoryCombo.DataSource = null;
            view.TransCategoryCombo.Text = string.Empty;
            // New entries default to in transit, which leaves the received time empty and
            // disabled.
            view.InTransitCheckboxChecked = true;
            view.ReasonTextboxValue = string.Empty;
            view.FoodProductionLineCombo.DataSource = null;
            view.FoodProductionLineCombo.Text = string.Empty;
            view.ReceivedAtPickerDate = null;
            view.ProductionDatePickerDate = null;
            view.NotesTextboxValue = string.Empty;
            view.IdLabelValueText = Strings.NewTransactionID;
            RefreshFormTitle();

            view.IsBinding = false;
        }
        /// <summary>
        /// Loads the transaction into the view using the delegates.
        /// </summary>
        /// <param></param>
        private void LoadTransfer()
        {
            try
            {
                view.IsBinding = true;
                // The request sends the current warehouse and category. For a new transfer, the
                // service uses them to build the candidate product lines.
                model = ClientProxy.Instance.GetInvTransferRequest(
                            new GetInvTransferRequest
                            {
                                Id = model.Id,
                                TransferType = model.TransferType,
                                WarehouseId = view.WarehouseCombo.IsItemSelected ? (int?)view.WarehouseCombo.IntValue : null,
                                OrderId = model.OrderId,
                                InvTransferCategoryId = view.TransCategoryCombo.IsItemSelected ? (int?)view.TransCategoryCombo.IntValue : null
                            });

                BindModelToView();

                view.IsBinding = false;
                // IsBinding has to be cleared before GotoViewMode, which adds a blank line and
                // moves focus. The finally block also clears it if the load fails.
                GotoViewMode();
            }
            catch (Exception exception)
            {
                ErrorHandler.Display(exception);
                GotoSearchMode();
            }
            finally
            {
                view.IsBinding = false;
            }
        }

        /// <summary>
        /// binds  the returned transaction as well as grid lookups to the view
        /// </summary>
        private void BindModelToView()
        {

            // Only details that carry an InvTransferDetailId become grid rows, ordered by that id.
            // The other entries in model.Details serve as the product lookup list.
            detailsModel = new BindingList<InvAdjustmentViewModel>(model.Details.Where(d => d.InvTransferDetailId != null).OrderBy(d => d.InvTransferDetailId)
                                       .Select(d =>
                                       {
                                           // map back to view model
                                           var row = new InvAdjustmentViewModel
                                           {
                                               DetailRow = d, // very important so we can overwrite values in this row when post back happens
                                               Number = d.Number.ToString(),
                                               Description = d.Description,
                                               Recipe = (d.Recipe_ProductId != null) ? model.Recipes.First(r => r.RecipeId == d.Recipe_ProductId.Value).Description : "",
                                               Package = (d.ProductPackageId != null) ? model.ProductPackages.Single(pp => pp.Id == d.ProductPackageId.Value).Description : "",
                                               Qty = d.Qty,
                                               Cost = d.Cost,
                                               ExtendedCost = d.ExtendedCost,
                                               Deleted = d.Deleted,
                                               InvTransferDetailId = d.InvTransferDetailId.GetValueOrDefault(), // this is needed here 
                                               // to determine if returned view model row is same as the 
                                               // detail line being sent up for save
                                               ProductLot = d.ProductLot,
                                               ProductTemp = d.ProductTemp,
                                               ProductReceivedTemp = d.ProductReceivedTemp,
                                               ProductInterimTemp = d.ProductInterimTemp,
                                               TrackByLot = d.TrackByLot,
                                               TrackTemperature = d.TrackTemperature
                                           };
                                           return row;
                                       })
                                       .ToList());

            // fix up detailId's when data returned from server that was saved by a convertOrder...
            foreach (
                var row in
                    detailsModel.Where(r => r.InvTransferDetailId == 0))
            {
                row.InvTransferDetailId = GetNewDetailId();
            }

            // bind to view model
            view.ItemsGridDataSource = detailsModel;

            // load picklists
            SetupItemsGridValueLists();

            // locate  productpackage picklists for each row - based on product/package in models
            foreach (var row in detailsModel)
            {
                SetProductPackageValueList(row.DetailRow.Id);
                SetRecipeValueList(row.DetailRow.Id);
            }



            // One combo serves two purposes: for adjustments it is bound to GL codes, and for
            // every other type to destination warehouses.
            if (model.TransferType == TransferType.InventoryAdjustment)
            {
                view.GLCodeCombo.DataSource = model.GLCodes;
                view.GLCodeCombo.DisplayMember = PRODUCT_DESCRIPTION_COLUMN;
                view.GLCodeCombo.ValueMember = "Id";
            }
            else
            {
                view.GLCodeCombo.DataSource = model.Destinations;
                view.GLCodeCombo.DisplayMember = PRODUCT_DESCRIPTION_COLUMN;
                view.GLCodeCombo.ValueMember = "Id";
            }

            if (view.WarehouseCombo.DataSource == null)
            {
                view.WarehouseCombo.LoadCombo();
            }

            // Manufactured and commissary return transfers add stock to the destination warehouse,
            // so that id is the one shown in the warehouse combo.
            if (model.TransferType == TransferType.Manufactured || model.TransferType == TransferType.CommissaryReturn)
            {
                // manufactured or commissary return is an increase in the DEST warehouse, shown as the WarehouseCombo
                view.WarehouseCombo.Value = model.Dest_WarehouseId;
            }
            else
            {
                view.WarehouseCombo.Value = model.Source_WarehouseId;
            }

            view.IdLabelValueText = (model.Id == 0) ? Strings.NewTransactionID : model.Id.ToString();

            // A GL code takes priority. Otherwise the destination warehouse is placed in the same
            // combo.
            if (model.InvGLCodeId != null)
            {
                // set gl code
                view.GLCodeCombo.Value = model.InvGLCodeId.Value;
            }
            else if (model.Dest_WarehouseId != null)
            {
                // set dest warehouse
                view.GLCodeCombo.Value = model.Dest_WarehouseId.Value;
            }

            // This repeats the extended cost rule from view_GLCodeComboValueChanged, because that
            // handler may run while IsBinding is set before the code is chosen.
            if (model.TransferType == TransferType.InventoryAdjustment
                && view.GLCodeCombo.IsItemSelected)
            {
                var gl = (InvGLCodeModel)view.GLCodeCombo.Item;
                if (gl.AllowCostAdjustments && Security.HasPermission(Permission.Can_UseGLCodesWithAllowCostAdjustments))
                {
                    view.ExtendedCostColumnVisible = true;
                }
                else
                {
                    view.ExtendedCostColumnVisible = false;
                }
            }
            else
            {
                view.ExtendedCostColumnVisible = false;
            }


            if (model.Source_SectionId != null)
            {
                view.FromSectionCombo.Value = model.Source_SectionId.Value;
            }


            if (model.Dest_SectionId != null)
            {
                view.ToSectionCombo.Value = model.Dest_SectionId.Value;
            }

            view.DatePickerDate = model.TransferDate;
            view.TransactionTimeSpan = model.TransferTime;
            view.ReceivedAtPickerDate = model.ReceivedDateTime;
            view.ReasonTextboxValue = model.DeliveryInstructions;
            view.NotesTextboxValue = model.Notes;

            view.TransCategoryCombo.DataSource = model.TransferCategories;
            if (model.InvTransferCategoryId != null)
            {
                view.TransCategoryCombo.Value = model.InvTransferCategoryId.Value;
            }

            view.ProductionDatePickerDate = model.ProductionDate;

            // Load the production lines once, when the picklist has no data source yet
            if (view.FoodProductionLineCombo.DataSource == null)
            {
                var list = ClientProxy.Instance.GetFoodProductionLines(false, false, false);
                view.FoodProductionLineCombo.DataSource = list;
                view.FoodProductionLineCombo.DisplayMember = PRODUCT_DESCRIPTION_COLUMN;
                view.FoodProductionLineCombo.ValueMember = "Id";
            }

            if (model.FoodProductionLineId != null)
            {
                view.FoodProductionLineCombo.Value = model.FoodProductionLineId.Value;
            }

            RefreshFormTitle();
        }

        /// <summary>
        /// Sets up the value lists for the product number and description columns.
        /// </summary>
        private void SetupItemsGridValueLists()
        {

            // map value list columns
            var productNumbers = model.Details.Select(d => d.Number.ToString()).Distinct();
            var productDescriptions = model.Details.Select(d => d.Description).Distinct();

            view.SetColumnValueList(PRODUCT_NUMBER_COLUMN, productNumbers);
            view.SetColumnValueList(PRODUCT_DESCRIPTION_COLUMN, productDescriptions);

            // recipe and package columns are bound per row based on product id

        }

        /// <summary>
        /// Refreshes the form title.
        /// </summary>
        private void RefreshFormTitle()
        {
            string title;
            string id = (model.Id == 0) ? Strings.NewTransactionID : model.Id.ToString();

            switch (model.TransferType)
            {
                case TransferType.InventoryAdjustment: { title = string.Format("Inventory Adjustment", id); break; }
                case TransferType.Manufactured: { title = string.Format("Manufactured", id); break; }
                case TransferType.WarehouseTransfer: { title = string.Format("Warehouse Transfer", id); break; }
                case TransferType.CommissaryIssue: { title = string.Format("Commissary Issue", id); break; }
                case TransferType.CommissaryReturn: { title = string.Format("Commissary Return", id); break; }
                case TransferType.CommissaryWaste: { title = string.Format("Commissary Waste", id); break; }

                // Any transfer type not listed above makes the title refresh throw, and the form
                // cannot load.
                default: throw new NotSupportedException(InternalStrings.Error_UnsupportedTransferType);
            }

            view.TitleText = title;
        }

        /// <summary>
        /// Sets the UI into search mode.
        /// </summary>
        private void GotoSearchMode()
        {
            view.GotoSearchMode();
            // Search mode is the only state where the warehouse can be changed freely, because
            // changing it reloads the transfer.
            view.WarehouseCombo.Enabled = true;
            EnableControls(false);
        }

        /// <summary>
        /// Sets the UI into edit mode.
        /// </summary>
        private void GotoEditMode()
        {
            // don't go into edit mode when binding (otherwise repaints cause dirty flags)
            if (view.IsBinding) return;

            // don't allow edits if user doesnt have permission
            if (!CanEnter) return;

            view.GotoEditMode();
            // The warehouse is locked once editing starts, since changing it would reload the
            // transfer and discard the edits.
            view.WarehouseCombo.Enabled = false;
            EnableControls(true);
        }

        /// <summary>
        /// goes into view mode.
        /// </summary>
        private void GotoViewMode()
        {
            view.GotoViewMode();
            // The warehouse can be changed only before the first save.
            view.WarehouseCombo.Enabled = (model.Id == 0);
            EnableControls(true);
            UpdateToolbarButtons();

            // add a new blank line if no lines already exist
            if (detailsModel.Count == 0)
            {
                detailsModel.AddNew();
            }

            view.FocusFirstGridCell();
        }

        /// <summary>
        /// enables/disables all relevant controls
        /// </summary>
        private void EnableControls(bool enable)
        {
            view.GLCodeCombo.Enabled = enable;
            view.FromSectionCombo.Enabled = enable;
            view.ToSectionCombo.Enabled = enable;
            view.TransCategoryCombo.Enabled = enable;
            view.DatePickerEnabled = enable;
            view.InTransitCheckboxEnabled = enable;
            view.TransactionTimeEnabled = enable;
            // The received time follows the in transit checkbox instead of the enable flag, so it
            // stays disabled while the checkbox is checked.
            view.ReceivedAtEnabled = !view.InTransitCheckboxChecked;
            view.ReasonTextboxEnabled = enable;
            view.FoodProductionLineCombo.Enabled = enable;
            view.ProductionDatePickerEnabled = enable;
            view.NotesTextBoxEnabled = enable;
        }

        /// <summary>
        /// Updates the toolbar buttons (such as ability to print or delete)
        /// </summary>
        private void UpdateToolbarButtons()
        {
            view.PrintButtonEnabled = (model.Id != 0);
            // Delete needs both the type-specific permission and a saved transfer.
            view.DeleteButtonEnabled = CanDelete && (model.Id != 0);
        }

        /// <summary>
        /// fetches the next available new detailID for rows addded during editing
        /// </summary>
        /// <returns></returns>
        int GetNewDetailId()
        {
            // id should be negative to avoid possible conflict with saved rows
            var list = detailsModel
                .Where(d => d.InvTransferDetailId < 0)
                .Select(d => d.InvTransferDetailId)
                .ToList();

            if (list.Count == 0)
            {
                // The first new line on a screen gets -1.
                return -1;
            }
            // decrement the lowest value by 1 - this is a similar sequwnce to EF but using integers, but as there 
            // is no refresh for these lines, the pk's don't have to match db to the line, only the the current screen
            return (list.Min(d => d)) - 1;
        }
    }
}
