/*
 * Implements a product maintenance form that loads lookup lists, opens a product either by an id
 * given to the constructor or by a search dialog, and checks the edited record against business
 * rules. The model field carries the product together with its barcodes, packages, commissary
 * ingredients and labor tasks. Validation reads some of those values from controls and some from
 * the model. The load handler fills the combo boxes from the lookups before any record is loaded,
 * so a loaded product's values have items to match. ValidateRecord stops at the first failing
 * rule, shows its message and returns false.
 */
namespace Cytatra.VendSys.UserInterface
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Microsoft.VisualBasic.PowerPacks;
    using Cytatra.VendSys.Core;
    using Cytatra.VendSys.Model.Commissary;
    using Cytatra.VendSys.Model.Product;
    using Cytatra.VendSys.Reports;
    using Cytatra.VendSys.UserControls;
    using Cytatra.VendSys.WebServiceProxy;

    public partial class ProductForm : BaseDataForm
    {
        /// <summary>
        /// Holds the product being edited plus its child collections. The constructor creates it
        /// with an empty ProductModel, so model.Product is never null when the load handler or
        /// validation reads it.
        /// </summary>
        private ProductFormModel model;
        /// <summary>
        /// Lists returned by GetProductChildTables; it supplies the items for the product group,
        /// container and unit of measure combos.
        /// </summary>
        private ProductChildTableModel lookups;
        private List<LaborTaskModel> laborTasks;
        private List<CommissaryIngredientModel> ingredients;
        private string lastProductImageDirectory;
        private bool commissaryLoaded;
        private bool commissaryIngredientsLoaded;
        private bool commissaryLaborTasksLoaded;
        private bool toggling;
        private IContainer components;
        private UltraButton btnAddProductPackage;
        private UltraButton btnRemoveProductPackage;
        private UltraLabel lblRegion;
        private UltraTextEditor txtFindProduct;
        private UltraCheckEditor chkAutoGenerate;
        private UltraCheckEditor chkActive;
        private UltraTextEditor txtDescription;
        private UltraLabel lblNumber;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel lblUnitOfMeasure;
        private UltraLabel ultraLabel5;
        private UltraNumericEditor curSize;
        private UltraComboEditor cmbContainer;
        private UltraComboEditor cmbUnitOfMeasure;
        private UltraComboEditor cmbProductGroup;
        private UltraButton btnRemoveBarcode;
        private UltraButton btnAddBarcode;
        private UltraGrid gridBarcodes;
        private UltraLabel lblDefaultVendPrice;
        private UltraNumericEditor numVendPrice;
        private UltraPictureBox productImage;
        private UltraButton btnUploadImage;
        private UltraLabel lblNoProductImage;
        private UltraButton btnDeleteImage;
        private UltraGrid gridWarehouseProducts;
        private UltraButton btnAddSupplier;
        private UltraGrid gridSupplierProducts;
        private UltraTabControl tabProduct;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl mainTabPage;
        private UltraLabel lblSuppliers;
        private UltraLabel lblWarehouses;
        private UltraCheckEditor chkIsFoodItem;
        private UltraCheckEditor chkIsCommissary;
        private SplitContainer warehouseSupplierSplitter;
        private UltraNumericEditor numShelfLifeDays;
        private UltraLabel lblShelfLifeDays;
        private UltraTextEditor txtProductNumber;
        private UltraLabel lblBrand;
        private BaseAutoSuggestComboBox cmbBrand;
        private UltraLabel ultraLabel4;
        private CheckedListBox lstFamilies;
        private UltraNumericEditor numRecyclingFee;
        private UltraLabel lblRecyclingFee;
        private UltraCheckEditor chkIsDeposit;
        private UltraTextEditor txtDepositRefundDescription;
        private UltraLabel lblDepositItem;
        private UltraLabel ultraLabel8;
        private BaseAutoSuggestComboBox cmbDepositProduct;
        private TaxClassComboBox cmbDefaultTaxClass;
        private UltraGrid gridPackages;
        private UltraLabel lblUsdaCompliance;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel10;
        private UltraCheckEditor chkHideFromOcsExpress;
        private UltraCheckEditor chkIsOneOffPurchase;
        private UltraCheckEditor chkIsFitPickSelect;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTextEditor txtNotes;
        private UsdaComplianceLevelComboBox cmbUsdaComplianceLevel;
        private UltraLabel lblNutritionalGroup;
        private NutritionalGroupComboBox cmbNutritionalGroup;
        private UltraCheckEditor chkUnevenUsage;
        private UltraCheckEditor chkTrackTemperature;
        private UltraCheckEditor chkTrackByLot;
        private UltraNumericEditor numCalories;
        private UltraLabel lblCalories;
        private UltraTabPageControl commissaryTabPage;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabel14;
        private UltraOptionSet optCalculateMargin;
        private UltraNumericEditor numMarkupPercent;
        private UltraLabel lblPercentOfSellingPrice;
        private UltraLabel ultraLabel12;
        private UltraNumericEditor numPercentSellPrice;
        private UltraNumericEditor numMarkupValue;
        private UltraLabel ultraLabel13;
        private UltraTextEditor txtAllergens;
        private UltraButton btnAllergens;
        private UltraLabel lblAllergens;
        private FoodProductionLineComboBox cmbFoodProductionLine;
        private PriceCodeComboBox cmbPriceCode;
        private UltraButton btnPrintRecipe;
        private UltraLabel lblFoodProductionLine;
        private UltraLabel lblGMWeight;
        private UltraNumericEditor numGMWeight;
        private UltraLabel lblOZWeight;
        private UltraNumericEditor numOZWeight;
        private UltraNumericEditor numItemsPerBasket;
        private UltraLabel lblItemsPerBasket;
        private UltraLabel lblDays;
        private UltraComboEditor cmbCommissaryUnit;
        private UltraNumericEditor numCommissaryUnitsPerItem;
        private UltraNumericEditor numGoodThroughDays;
        private UltraLabel lblGoodThroughDays;
        private UltraLabel ultraLabel9;
        private UltraTextEditor numCommissaryProductionQty;
        private UltraCurrencyEditor numCommissaryUnitCost;
        private UltraCurrencyEditor numCommissaryLaborCost;
        private UltraCurrencyEditor numCommissaryIngredientCost;
        private UltraLabel lblProductionTime;
        private CustomListGrid gridCommissaryLaborTasks;
        private CustomListGrid gridCommissaryIngredients;
        private UltraLabel lblIngredientCost;
        private UltraLabel ultraLabel7;
        private UltraLabel lblLaborCost;
        private UltraTabControl tabCommissaryInfo;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTextEditor txtCommissaryIngredientInfo;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTextEditor txtCommissaryNutritionInfo;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTextEditor txtRecipeInstructions;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private UltraLabel lblNutritionInfo;
        private UltraLabel ultraLabel6;
        private UltraTextEditor txtCommissaryDescription;
        private UltraLabel lblCommissaryDescription;
        private UltraLabel lblUnitsPerItem;
        private UltraLabel lblCommissaryUnit;
        private UltraCheckEditor chkIsRecipeIngredient;
        private ShapeContainer shapeContainer1;
        private LineShape costBottomLine;
        private UltraLabel lblRecipe;
        private UltraGroupBox grpRecipeIngrediant;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraLabel ultraLabel15;
        private UltraCurrencyEditor numCommissaryRawUnitCost;
        private UltraNumericEditor numDefaultMarketPrice;
        private UltraLabel lblDefaultMarketPrice;
        private UltraButton btnMicromarkets;
        private UltraLabel ultraLabel16;
        private UltraTextEditor txtMicromarketSortOrder;
        private ProductSortCodeComboBox cmbSortCodeC;
        private ProductSortCodeComboBox cmbSortCodeB;
        private ProductSortCodeComboBox cmbSortCodeA;
        private UltraLabel lblSortCodeC;
        private UltraLabel lblSortCodeB;
        private UltraLabel lblSortCodeA;
        private UltraLabel ultraLabel17;
        private UltraPanel pnlSalesTax;
        private UltraLabel lblSodaTaxOz;
        private UltraLabel lblEffectiveFrom;
        private UltraNumericEditor numSodaTaxOz;
        private CustomDateTimeEditor dtpEffectiveFrom;

        /// <summary>
        /// InitializeComponent must run before anything else so the controls exist. A new product
        /// has Id 0, which makes the load handler open the form in search mode with no record
        /// loaded.
        /// </summary>
        public ProductForm()
        {
            this.InitializeComponent();
            model = new ProductFormModel
            {
                Product = new ProductModel()
            };
        }

        /// <summary>
        /// Chaining to the parameterless constructor builds the controls and the model before the
        /// Id is set. A nonzero id makes the load handler load that product straight away.
        /// </summary>
        public ProductForm(int productId)
            : this()
        {
            model.Product.Id = productId;
        }

        /// <summary>
        /// True when the margin option set has the value 1 selected; any other value means the
        /// margin is not calculated on cost.
        /// </summary>
        private bool MarginOnCost => (int)optCalculateMargin.Value == 1;

        /// <summary>
        /// The order matters here: lookups first, then search mode, then either load the record or
        /// focus the find box, and finally SetupInterface, which runs in both cases.
        /// </summary>
        private void ProductForm_Load(object sender, EventArgs e)
        {
            // The combos must be populated before LoadRecord, or the loaded product's group,
            // container and unit values would have no matching items.
            GetProductChildTables();

            EnterSearchMode();
            DontUseDataSet = true;
            // An Id of 0 means the form was opened with the parameterless constructor, so the user
            // starts by typing in the find box.
            if (model.Product.Id != 0)
                LoadRecord(model.Product.Id);
            else
            {
                txtFindProduct.Focus();
                txtFindProduct.SelectAll();
            }

            SetupInterface();
        }

        /// <summary>
        /// Fetches every product lookup list in one proxy call and binds the combos by Id and
        /// Description. The other combos load their own data. IsBinding stays true while they are
        /// filled, and the cursor and IsBinding are reset in finally, so both are restored even
        /// when the call throws.
        /// </summary>
        private void GetProductChildTables()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                IsBinding = true;

                lookups = ClientProxy.Instance.GetProductChildTables();

                Binder.LoadComboEditor(cmbProductGroup, lookups.ProductGroups, "Id", "Description");
                Binder.LoadComboEditor(cmbContainer, lookups.Containers, "Id", "Description");
                Binder.LoadComboEditor(cmbUnitOfMeasure, lookups.UnitsOfMeasure, "Id", "Description");
                cmbUsdaComplianceLevel.Load();
                cmbNutritionalGroup.Load(false, true);

                cmbSortCodeA.Load(false, true);
                cmbSortCodeB.Load(false, true);
                cmbSortCodeC.Load(false, true);

                // When the company has no default tax group, group 1 is used. For example, a null
                // DefaultTaxGroupId loads the tax classes for group 1.
                cmbDefaultTaxClass.Load(Security.Company.DefaultTaxGroupId ?? 1, false);
            }
            catch (Exception ex)
            {
                // The failure is wrapped with a message naming the lists and then displayed. The
                // form goes back to search mode, and any combos filled before the exception keep
                // their items.
                ErrorHandler.Display(new ApplicationException("Error loading product groups, containers or units of measure", ex));
                EnterSearchMode();
            }
            finally
            {
                Cursor = Cursors.Default;
                IsBinding = false;
            }
        }

        /// <summary>
        /// The auto-generate checkbox overrides the requested state. With it checked,
        /// SetProductNumberEnabled(true) still leaves the number box disabled. With it unchecked,
        /// the box follows the argument.
        /// </summary>
        private void SetProductNumberEnabled(bool enable)
        {
            if (chkAutoGenerate.Checked)
                txtProductNumber.Enabled = false;
            else
                txtProductNumber.Enabled = enable;
        }

        /// <summary>
        /// The search dialog opens pre-filled with the find text. Only an OK result loads a record,
        /// and it uses the selected row's Id column cast to int. The using block disposes the
        /// dialog whichever way it closes.
        /// </summary>
        protected override void Search()
        {
            using (var searchForm = new ProductSearchForm(txtFindProduct.Text, false, false))
            {
                if (searchForm.ShowDialog(this) == DialogResult.OK)
                {
                    LoadRecord((int)searchForm.SelectedRecord["Id"]);
                }
            }
        }

        /// <summary>
        /// The control-based checks run first, then the barcode and package collections, then the
        /// tax dates, and last the commissary rules. Each check that fails shows its own message
        /// and stops the remaining checks.
        /// </summary>
        protected override bool ValidateRecord()
        {
            if (chkAutoGenerate.Checked == false && !Validator.ValidateUltraTextBoxNotEmpty(txtProductNumber, "Product number is required"))
                return false;

            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
                return false;

            if (!Validator.ValidateComboEditorItemNotNull(cmbProductGroup, "Product group is required"))
                return false;

            if (!Validator.ValidateComboEditorItemNotNull(cmbContainer, "Container is required"))
                return false;

            if (!Validator.ValidateComboEditorItemNotNull(cmbUnitOfMeasure, "Unit of measure is required"))
                return false;

            // The size must lie between 0.01 and 99999.99. A size of 0 fails.
            if (!Validator.ValidateNumericEditorValue(curSize, 0.01m, 99999.99m, "product size"))
                return false;

            if (!Validator.ValidateComboEditorItemNotNull(cmbDefaultTaxClass, "Tax Class is required"))
                return false;

            // A null barcode list skips this check. Barcodes are compared after trimming and only
            // among non-deleted rows, so "123" and "123 " count as duplicates, while a deleted
            // "123" does not. The message shows the untrimmed value.
            if (model.ProductBarcodes != null)
            {
                foreach (var barcode in model.ProductBarcodes.Where(b => b.IsDeleted == false))
                {
                    if (model.ProductBarcodes.Any(pb => pb.Barcode.Trim() == barcode.Barcode.Trim() && pb != barcode && pb.IsDeleted == false))
                    {
                        Validator.ShowValidationMessage(string.Format("Barcodes must be unique (barcode {0} exists more than once)", barcode.Barcode));
                        return false;
                    }
                }
            }

            // Only active packages that already have an Id are checked as the outer item. A new
            // package with a null Id is still caught when it duplicates a saved one, because its
            // null Id differs from the saved package's Id. Two packages match when the package,
            // units and contained package are all equal.
            if (model.ProductPackages != null)
            {
                foreach (var pp in model.ProductPackages.Where(p => p.Active && p.Id.HasValue))
                {
                    if (model.ProductPackages.Any(package => package.PackageId == pp.PackageId
                                                             && package.Units == pp.Units
                                                             && package.Contains_PackageId == pp.Contains_PackageId
                                                             && package.Id != pp.Id
                                                             && package.Active
                                                             && pp.Active))
                    {
                        Validator.ShowValidationMessage(string.Format("Packages must be unique (Package {0} exists more than once)", pp.Description));
                        return false;
                    }
                    else if (pp.Units <= 1 && !model.AllowPackUnitOfOne)
                    {
                        Validator.ShowValidationMessage(string.Format("Units for package {0} must be greater than 1", pp.Description));
                        return false;
                    }
                }
            }

            // The tax class and the soda tax oz both depend on the same TaxClassEffective date.
            // Setting either one without that date blocks the save.
            if (model.Product.TaxClassId != null && model.Product.TaxClassEffective == null)
            {
                Validator.ShowValidationMessage("Enter an effective date for the default tax class");
                return false;
            }

            if (model.Product.SodaTaxOz != null && model.Product.TaxClassEffective == null)
            {
                Validator.ShowValidationMessage("Enter an effective date for the soda tax oz");
                return false;
            }

            // The commissary rules apply only to commissary products. Recipe ingredients skip the
            // description and production line requirements, but they must have units per item and
            // a commissary unit.
            if (model.Product.IsCommissary)
            {
                if (!model.Product.IsRecipeIngredient && !Validator.ValidateStringNotNullOrEmpty(model.Product.CommissaryDescription, "Commissary description is required"))
                    return false;

                // Shelf life days is required for every commissary product, including recipe
                // ingredients.
                if (model.Product.ShelfLifeDays == null)
                {
                    Validator.ShowValidationMessage("Shelf life days is required when product is commissary");
                    return false;
                }

                if (model.Product.CommissaryFoodProductionLineId == null && !model.Product.IsRecipeIngredient)
                {
                    Validator.ShowValidationMessage("Production Line is required when product is commissary");
                    return false;
                }

                if (model.Product.IsRecipeIngredient)
                {
                    if (model.Product.CommissaryUnitsPerItem == null)
                    {
                        Validator.ShowValidationMessage("Commissary units per item is required for recipe ingredients");
                        return false;
                    }

                    if (model.Product.CommissaryUnitId == null)
                    {
                        Validator.ShowValidationMessage("Commissary unit is required for recipe ingredients");
                        return false;
                    }
                }

                if (model.CommissaryIngredients != null)
                {
                    // Every ingredient row, active or not, must have a positive quantity and a
                    // waste percent that is not negative. For example, quantity 0 fails, waste 0
                    // passes and waste -1 fails. Duplicates are counted only among active rows
                    // with the same ingredient product.
                    foreach (var ingredient in model.CommissaryIngredients)
                    {
                        if (ingredient.QtyRequired <= 0)
                        {
                            Validator.ShowValidationMessage("All commissary ingredients must have a positive quantity");
                            return false;
                        }
                        else if (ingredient.WastePercent < 0)
                        {
                            Validator.ShowValidationMessage("All commissary ingredient waste % must be positive or zero");
                            return false;
                        }
                        else if (ingredient.Active == true && model.CommissaryIngredients.Where(i => i.IngredientProductId == ingredient.IngredientProductId && i.Active == true && i != ingredient).Count() > 0)
                        {
                            Validator.ShowValidationMessage("Each commissary ingredient may only appear once in a recipe");
                            return false;
                        }
                    }
                }

                if (model.CommissaryLaborTasks != null)
                {
                    foreach (var task in model.CommissaryLaborTasks)
                    {
                        // Every task row must have a TimeRequired greater than 0. The duplicate
                        // rule compares only active rows with the same LaborTaskId, so an inactive
                        // copy of a task is allowed.
                        if (task.TimeRequired <= 0)
                        {
                            Validator.ShowValidationMessage("Commissary production tasks must take at least 1 minute");
                            return false;
                        }
                        else if (task.Active == true && model.CommissaryLaborTasks.Where(t => t.LaborTaskId == task.LaborTaskId && t.Active == true && t != task).Count() > 0)
                        {
                            Validator.ShowValidationMessage("Each commissary production task may only appear once");
                            return false;
                        }
                    }
                }
            }

            // This is reached only when every applicable rule above has passed.
            return true;
        }
    }
}
