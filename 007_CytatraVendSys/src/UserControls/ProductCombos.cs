using System;
using System.Collections.Generic;
using System.Data;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>Picker for products: all products (with filters) or those of one product group.</summary>
    public class ProductComboBox : BaseAutoSuggestComboBox
    {
        private bool byProductGroup;
        private int productGroupId;
        private bool includeAll;
        private bool includeInactive;
        private bool productGroupsOnly;
        private bool recipeIngredientOnly;
        private bool recipeProductsOnly;
        private DataTable dtProducts;

        public ProductComboBox()
        {
            AddRefreshButton();
        }

        public int ProductId => GetSelectedValue<int>();
        public string Description => GetSelectedValue<string>("Description");
        public bool IsFitPickSelect => GetSelectedValue<bool>("IsFitPickSelect");
        public bool IsUsdaCompliant => GetSelectedValue<bool>("IsUsdaCompliant");

        public void LoadProducts(bool includeInactive, bool productGroupsOnly, bool recipeIngredientOnly, bool recipeProductsOnly)
        {
            byProductGroup = false;
            this.includeInactive = includeInactive;
            this.productGroupsOnly = productGroupsOnly;
            this.recipeIngredientOnly = recipeIngredientOnly;
            this.recipeProductsOnly = recipeProductsOnly;
            LoadData();
        }

        public void LoadProductsByProductGroup(int productGroupId, bool includeAll)
        {
            byProductGroup = true;
            this.productGroupId = productGroupId;
            this.includeAll = includeAll;
            LoadData();
        }

        private void LoadData()
        {
            if (!ShouldLoadNow()) return;
            dtProducts = byProductGroup
                ? ClientProxy.Instance.GetProductsByProductGroup(productGroupId, includeAll).Tables[0]
                : ClientProxy.Instance.GetProducts(includeInactive, productGroupsOnly, 0, false, false, false, recipeIngredientOnly, recipeProductsOnly);
            BindDataSource();
        }

        public override void LoadCombo() => LoadData();

        /// <summary>Loads the products of the given product group.</summary>
        public override void LoadCombo(LookupComboLoadParams param) => LoadProductsByProductGroup(param.ProductGroupId, param.IncludeAll);

        protected override void OnBindDataUIThread()
        {
            DataSource = dtProducts;
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate(byProductGroup ? "ProductByGroup" : "Product");
            LoadData();
        }
    }

    /// <summary>Picker for product groups, all of them or those of a product category.</summary>
    public class ProductGroupComboEditor : BaseAutoSuggestComboBox
    {
        private bool includeInactive;
        private bool includeAll;
        private int productCategoryId;
        private DataTable dtGroups;
        private char productType;

        public ProductGroupComboEditor()
        {
            AddRefreshButton();
        }

        public int ProductGroupId => GetSelectedValue<int>();

        public void Load(bool includeInactive) => Load(includeInactive, false, 0);

        public void Load(bool includeInactive, bool includeAll, int productCategoryId)
        {
            Load(includeInactive, includeAll, productCategoryId, default(char));
        }

        /// <summary>As Load, keeping only the groups of one product type code (its ProductType column).</summary>
        public void Load(bool includeInactive, bool includeAll, int productCategoryId, char productType)
        {
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            this.productCategoryId = productCategoryId;
            this.productType = productType;
            LoadData();
        }

        private void LoadData()
        {
            if (!ShouldLoadNow()) return;
            dtGroups = ClientProxy.Instance.GetProductGroups(includeInactive, includeAll, productCategoryId).Tables[0];
            if (productType != default(char) && dtGroups.Columns.Contains("ProductType"))
            {
                DataView view = new DataView(dtGroups) { RowFilter = string.Format("ProductType = '{0}'", productType) };
                dtGroups = view.ToTable();
            }
            BindDataSource();
        }

        public override void LoadCombo() => LoadData();

        public override void LoadCombo(LookupComboLoadParams param) => Load(param.IncludeInactive, param.IncludeAll, param.ProductCategoryId);

        protected override void OnBindDataUIThread()
        {
            DataSource = dtGroups;
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("ProductGroup");
            LoadData();
        }
    }

    /// <summary>Picker for product categories.</summary>
    public class ProductCategoryComboEditor : BaseAutoSuggestComboBox
    {
        private bool includeInactive;
        private bool includeAll;
        private DataTable dtCategories;

        public ProductCategoryComboEditor()
        {
            AddRefreshButton();
        }

        public int ProductCategoryId => GetSelectedValue<int>();

        public void Load(bool includeInactive, bool includeAll)
        {
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            LoadData();
        }

        private void LoadData()
        {
            if (!ShouldLoadNow()) return;
            dtCategories = ClientProxy.Instance.GetProductCategories(includeInactive, includeAll).Tables[0];
            BindDataSource();
        }

        public override void LoadCombo() => LoadData();

        public override void LoadCombo(LookupComboLoadParams param) => Load(param.IncludeInactive, param.IncludeAll);

        protected override void OnBindDataUIThread()
        {
            DataSource = dtCategories;
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("ProductCategory");
            LoadData();
        }
    }

    /// <summary>Picker for product packages; the screen fills it (Binder.LoadComboEditor).</summary>
    public class PackageComboBox : BaseAutoSuggestComboBox
    {
        public int PackageId => GetSelectedValue<int>();
    }

    /// <summary>Picker for nutritional groups.</summary>
    public class NutritionalGroupComboBox : BaseAutoSuggestComboBox
    {
        private bool includeInactive;
        private bool includeNullRow;
        private List<NutritionalGroupModel> groups;

        public int Id => GetSelectedValue<int>();

        public void Load(bool includeInactive, bool includeNullRow)
        {
            this.includeInactive = includeInactive;
            this.includeNullRow = includeNullRow;
            LoadData();
        }

        private void LoadData()
        {
            if (!ShouldLoadNow()) return;
            groups = ClientProxy.Instance.GetNutritionalGroups(includeInactive, includeNullRow);
            BindDataSource();
        }

        public override void LoadCombo() => LoadData();

        protected override void OnBindDataUIThread()
        {
            DataSource = groups;
        }
    }

    /// <summary>Picker for USDA compliance levels.</summary>
    public class UsdaComplianceLevelComboBox : BaseAutoSuggestComboBox
    {
        private List<UsdaComplianceLevel> levels;

        public int Id => GetSelectedValue<int>();

        public void Load()
        {
            if (!ShouldLoadNow()) return;
            levels = ClientProxy.Instance.GetUsdaComplianceLevels();
            BindDataSource();
        }

        public override void LoadCombo() => Load();

        protected override void OnBindDataUIThread()
        {
            DataSource = levels;
        }
    }

    /// <summary>Picker for inventory GL codes.</summary>
    public class InvGLCodeComboBox : BaseAutoSuggestComboBox
    {
        private bool includeInactive;
        private bool includeAll;
        private DataTable dtCodes;

        public InvGLCodeComboBox()
        {
            AddRefreshButton();
        }

        public int InvGLCodeId => GetSelectedValue<int>();
        public string Description => GetSelectedValue<string>("Description");

        public void Load(bool includeInactive, bool includeAll)
        {
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            dtCodes = ClientProxy.Instance.GetInvGLCodes(includeInactive, includeAll).Tables[0];
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtCodes;
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("InvGLCode");
            Load(includeInactive, includeAll);
        }
    }

    /// <summary>Picker for food menus, all of them or those of a warehouse or route.</summary>
    public class FoodMenuComboBox : BaseAutoSuggestComboBox
    {
        private bool includeInactive;
        private bool includeAll;
        private int? warehouseId;
        private int? routeId;
        private bool includeNullRow;
        private List<MenuListItemModel> menus;
        private bool selectSingleRecord;

        public FoodMenuComboBox()
        {
            AddRefreshButton();
        }

        public int MenuId => GetSelectedValue<int>();
        public string Description => GetSelectedValue<string>("Description");
        public DateTime RotationStartDate => GetSelectedValue<DateTime>("RotationStartDate");
        public DateTime EarliestFoodOrderDate => GetSelectedValue<DateTime>("EarliestFoodOrderDate");

        public void Load(bool includeInactive = false, bool includeAll = false, int? warehouseId = null, int? routeId = null, bool loadZeroIdRecord = false, bool selectSingleRecord = false)
        {
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            this.warehouseId = warehouseId;
            this.routeId = routeId;
            this.includeNullRow = loadZeroIdRecord;
            this.selectSingleRecord = selectSingleRecord;
            LoadData();
        }

        private void LoadData()
        {
            if (!ShouldLoadNow()) return;
            menus = ClientProxy.Instance.GetMenus(warehouseId, includeInactive, includeAll, routeId, includeNullRow);
            BindDataSource();
        }

        public override void LoadCombo() => LoadData();

        public override void LoadCombo(LookupComboLoadParams param)
        {
            Load(param.IncludeInactive, param.IncludeAll, param.WarehouseId == 0 ? (int?)null : param.WarehouseId, param.RouteId == 0 ? (int?)null : param.RouteId, param.IncludeNullRow);
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = menus;
            if (selectSingleRecord) SelectSingleRecord();
        }

        protected override void OnRefreshButtonClicked()
        {
            LoadData();
        }
    }
}
