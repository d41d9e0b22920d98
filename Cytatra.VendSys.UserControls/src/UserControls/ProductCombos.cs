using System;
using System.Data;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>Picker for products: all products (with filters) or those of one product group.</summary>
    public class ProductComboBox : ReloadableComboBox
    {
        private bool byProductGroup;
        private int productGroupId;
        private bool includeAll;
        private bool includeInactive;
        private bool productGroupsOnly;
        private bool recipeIngredientOnly;
        private bool recipeProductsOnly;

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
            LoadList();
        }

        public void LoadProductsByProductGroup(int productGroupId, bool includeAll)
        {
            byProductGroup = true;
            this.productGroupId = productGroupId;
            this.includeAll = includeAll;
            LoadList();
        }

        protected override object FetchList()
        {
            return byProductGroup
                ? ClientProxy.Instance.GetProductsByProductGroup(productGroupId, includeAll).Tables[0]
                : ClientProxy.Instance.GetProducts(includeInactive, productGroupsOnly, 0, false, false, false, recipeIngredientOnly, recipeProductsOnly);
        }

        /// <summary>Loads the products of the given product group.</summary>
        public override void LoadCombo(LookupComboLoadParams param) => LoadProductsByProductGroup(param.ProductGroupId, param.IncludeAll);

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate(byProductGroup ? "ProductByGroup" : "Product");
            LoadList();
        }
    }

    /// <summary>Picker for product groups, all of them or those of a product category.</summary>
    public class ProductGroupComboEditor : ReloadableComboBox
    {
        private bool includeInactive;
        private bool includeAll;
        private int productCategoryId;
        private char productType;

        public ProductGroupComboEditor() : base("ProductGroup") { }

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
            LoadList();
        }

        protected override object FetchList()
        {
            DataTable dtGroups = ClientProxy.Instance.GetProductGroups(includeInactive, includeAll, productCategoryId).Tables[0];
            if (productType != default(char) && dtGroups.Columns.Contains("ProductType"))
            {
                DataView view = new DataView(dtGroups) { RowFilter = string.Format("ProductType = '{0}'", productType) };
                dtGroups = view.ToTable();
            }
            return dtGroups;
        }

        public override void LoadCombo(LookupComboLoadParams param) => Load(param.IncludeInactive, param.IncludeAll, param.ProductCategoryId);
    }

    /// <summary>Picker for product categories.</summary>
    public class ProductCategoryComboEditor : ReloadableComboBox
    {
        private bool includeInactive;
        private bool includeAll;

        public ProductCategoryComboEditor() : base("ProductCategory") { }

        public int ProductCategoryId => GetSelectedValue<int>();

        public void Load(bool includeInactive, bool includeAll)
        {
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            LoadList();
        }

        protected override object FetchList() => ClientProxy.Instance.GetProductCategories(includeInactive, includeAll).Tables[0];

        public override void LoadCombo(LookupComboLoadParams param) => Load(param.IncludeInactive, param.IncludeAll);
    }

    /// <summary>Picker for product packages; the screen fills it (Binder.LoadComboEditor).</summary>
    public class PackageComboBox : BaseAutoSuggestComboBox
    {
        public int PackageId => GetSelectedValue<int>();
    }

    /// <summary>Picker for nutritional groups.</summary>
    public class NutritionalGroupComboBox : ReloadableComboBox
    {
        private bool includeInactive;
        private bool includeNullRow;

        public int Id => GetSelectedValue<int>();

        public void Load(bool includeInactive, bool includeNullRow)
        {
            this.includeInactive = includeInactive;
            this.includeNullRow = includeNullRow;
            LoadList();
        }

        protected override object FetchList() => ClientProxy.Instance.GetNutritionalGroups(includeInactive, includeNullRow);
    }

    /// <summary>Picker for USDA compliance levels.</summary>
    public class UsdaComplianceLevelComboBox : ReloadableComboBox
    {
        public int Id => GetSelectedValue<int>();

        public void Load() => LoadList();

        protected override object FetchList() => ClientProxy.Instance.GetUsdaComplianceLevels();
    }

    /// <summary>Picker for inventory GL codes.</summary>
    public class InvGLCodeComboBox : ReloadableComboBox
    {
        private bool includeInactive;
        private bool includeAll;

        public InvGLCodeComboBox() : base("InvGLCode") { }

        public int InvGLCodeId => GetSelectedValue<int>();
        public string Description => GetSelectedValue<string>("Description");

        public void Load(bool includeInactive, bool includeAll)
        {
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            LoadList();
        }

        protected override object FetchList() => ClientProxy.Instance.GetInvGLCodes(includeInactive, includeAll).Tables[0];
    }

    /// <summary>Picker for food menus, all of them or those of a warehouse or route.</summary>
    public class FoodMenuComboBox : ReloadableComboBox
    {
        private bool includeInactive;
        private bool includeAll;
        private int? warehouseId;
        private int? routeId;
        private bool includeNullRow;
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
            LoadList();
        }

        protected override object FetchList() => ClientProxy.Instance.GetMenus(warehouseId, includeInactive, includeAll, routeId, includeNullRow);

        public override void LoadCombo(LookupComboLoadParams param)
        {
            Load(param.IncludeInactive, param.IncludeAll, param.WarehouseId == 0 ? (int?)null : param.WarehouseId, param.RouteId == 0 ? (int?)null : param.RouteId, param.IncludeNullRow);
        }

        protected override void OnBindDataUIThread()
        {
            base.OnBindDataUIThread();
            if (selectSingleRecord) SelectSingleRecord();
        }
    }
}
