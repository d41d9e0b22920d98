/*
 * Carries a promotion's terms and, for each kind of target (accounts, account groups, and product
 * categories, groups, brands, families and products, the product kinds also in a bonus form), a
 * list of selected ids plus a BindingList of choices. Each Load method rebuilds one BindingList
 * from a DataTable, DataSet or model list, marking an item Active when its id appears in the
 * matching Active...Ids list. Those id lists must be assigned before the Load call, since a null
 * list makes Contains throw. The Load methods only read the id lists and never write selections
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Cytatra.VendSys.Model.Product;


namespace Cytatra.VendSys.Model.Promotions {


  [DataContract]
  public class Promotion {

    /// <summary>
    /// One selectable choice: Id and Description come from the source, and Active records whether
    /// that Id was among the selected ids when the list was built.
    /// </summary>
    [DataContract]
    public class ListItem {

      [DataMember]
      public bool Active { get; set; }
      [DataMember]
      public int Id { get; set; }
      [DataMember]
      public string Description { get; set; }
    }

    /// <summary>
    /// Inside Promotion the name Product means this nested class, not the
    /// Cytatra.VendSys.Model.Product namespace imported above, so the BindingList&lt;Product&gt;
    /// members hold this type. Category, Group, Family and Brand are display strings, not ids.
    /// </summary>
    [DataContract]
    public class Product {

      [DataMember]
      public bool Active { get; set; }
      [DataMember]
      public int Id { get; set; }
      [DataMember]
      public string Number { get; set; }
      [DataMember]
      public string Category { get; set; }
      [DataMember]
      public string Group { get; set; }
      [DataMember]
      public string Family { get; set; }
      [DataMember]
      public string Brand { get; set; }
      [DataMember]
      public string Description { get; set; }

    }

    [DataMember]
    public int Id { get; set; }
    [DataMember]
    public PromotionType PromotionTypeId { get; set; }
    [DataMember]
    public DateTime FromDate { get; set; }
    [DataMember]
    public DateTime ToDate { get; set; }
    [DataMember]
    public string Description { get; set; }
    [DataMember]
    public bool CanBeCombinedWithOtherPromotions { get; set; }
    [DataMember]
    public int BonusMinimum { get; set; }
    [DataMember]
    public int BonusUnits { get; set; }
    [DataMember]
    public decimal BonusPercentOff { get; set; }
    [DataMember]
    public decimal BonusDollarOff { get; set; }
    [DataMember]
    public int BonusMaximum { get; set; }
    [DataMember]
    public decimal FixedPrice { get; set; }
    [DataMember]
    public DateTime DateCreated { get; set; }
    [DataMember]
    public int UserId_CreatedBy { get; set; }
    [DataMember]
    public DateTime? DateUpdated { get; set; }
    [DataMember]
    public int? UserId_UpdatedBy { get; set; }
    [DataMember]
    public bool ForAllAccounts { get; set; }
    [DataMember]
    public bool Active { get; set; }
    [DataMember]
    public bool HasProducts { get; set; }
    [DataMember]
    public bool HasProductCategories { get; set; }
    [DataMember]
    public bool HasProductGroups { get; set; }
    [DataMember]
    public bool HasProductBrands { get; set; }
    [DataMember]
    public bool HasProductFamilies { get; set; }
    [DataMember]
    public bool HasBonusProducts { get; set; }
    [DataMember]
    public bool HasBonusProductCategories { get; set; }
    [DataMember]
    public bool HasBonusProductGroups { get; set; }
    [DataMember]
    public bool HasBonusProductBrands { get; set; }
    [DataMember]
    public bool HasBonusProductFamilies { get; set; }
    /// <summary>
    /// Selected ids per target kind; each Load method reads its matching list with Contains, so
    /// that list must be non-null when the method runs, and duplicate ids change nothing.
    /// </summary>
    [DataMember]
    public List<int> ActiveProductIds { get; set; }
    [DataMember]
    public List<int> ActiveProductCategoryIds { get; set; }
    [DataMember]
    public List<int> ActiveProductGroupIds { get; set; }
    [DataMember]
    public List<int> ActiveProductBrandIds { get; set; }
    [DataMember]
    public List<int> ActiveProductFamilyIds { get; set; }
    [DataMember]
    public List<int> ActiveBonusProductIds { get; set; }
    [DataMember]
    public List<int> ActiveBonusProductCategoryIds { get; set; }
    [DataMember]
    public List<int> ActiveBonusProductGroupIds { get; set; }
    [DataMember]
    public List<int> ActiveBonusProductBrandIds { get; set; }
    [DataMember]
    public List<int> ActiveBonusProductFamilyIds { get; set; }
    [DataMember]
    public List<int> ActivePromotionAccountIds { get; set; }
    /// <summary>
    /// Private setter: inside this class only LoadPromotionAccounts and LoadAccounts replace this
    /// list.
    /// </summary>
    [DataMember]
    public BindingList<ListItem> PromotionAccounts { get; private set; }
    [DataMember]
    public List<int> ActivePromotionAccountGroupIds { get; set; }
    [DataMember]
    public BindingList<ListItem> PromotionAccountGroups { get; private set; }
    [DataMember]
    public BindingList<Product> PromotionProducts { get; private set; }
    /// <summary>
    /// Unlike most lists here, ProductCategories and BonusProductCategories have public setters, so
    /// callers can replace them too.
    /// </summary>
    [DataMember]
    public BindingList<ListItem> ProductCategories { get; set; }
    [DataMember]
    public BindingList<ListItem> ProductGroups { get; private set; }
    [DataMember]
    public BindingList<ListItem> ProductFamilies { get; private set; }
    [DataMember]
    public BindingList<ListItem> ProductBrands { get; private set; }
    [DataMember]
    public BindingList<Product> BonusPromotionProducts { get; private set; }
    [DataMember]
    public BindingList<ListItem> BonusProductCategories { get; set; }
    [DataMember]
    public BindingList<ListItem> BonusProductGroups { get; private set; }
    [DataMember]
    public BindingList<ListItem> BonusProductFamilies { get; private set; }
    [DataMember]
    public BindingList<ListItem> BonusProductBrands { get; private set; }
    [DataMember]
    public BindingList<Product> AllProducts { get; private set; }

    /// <summary>
    /// Replaces PromotionAccounts with a new list, one item per row of dt in row order. Rows need
    /// an int Id and a string Description column; Field&lt;int&gt; throws on a missing column or
    /// DBNull Id. Example: rows 3 and 7 with ActivePromotionAccountIds [7] give item 3 inactive and
    /// item 7 active.
    /// </summary>
    public void LoadPromotionAccounts(DataTable dt) {
      PromotionAccounts = new BindingList<ListItem>();
      // Contains scans the id list for each row, so the work grows with rows times selected ids.
      foreach (DataRow d in dt.Rows) {
        PromotionAccounts.Add(new ListItem {
          Id = d.Field<int>("Id"),
          Description = d.Field<string>("Description"),
          Active = ActivePromotionAccountIds.Contains(d.Field<int>("Id"))
        });
      }
    }

    /// <summary>
    /// Reads only ds.Tables[0]; other tables are ignored and a DataSet with no tables makes
    /// Tables[0] throw.
    /// </summary>
    public void LoadPromotionAccountGroups(DataSet ds) {
      PromotionAccountGroups = new BindingList<Promotion.ListItem>();
      foreach (DataRow d in ds.Tables[0].Rows) {
        PromotionAccountGroups.Add(new ListItem {
          Id = d.Field<int>("Id"),
          Description = d.Field<string>("Description"),
          Active = ActivePromotionAccountGroupIds.Contains(d.Field<int>("Id"))
        });
      }
    }

    /// <summary>
    /// Builds ProductCategories anew, discarding any list a caller assigned through the public
    /// setter.
    /// </summary>
    public void LoadProductCategories(DataTable table) {
      ProductCategories = new BindingList<ListItem>();
      foreach (DataRow d in table.Rows) {
        ProductCategories.Add(new ListItem {
          Id = d.Field<int>("Id"),
          Description = d.Field<string>("Description"),
          Active = ActiveProductCategoryIds.Contains(d.Field<int>("Id"))
        });
      }
    }

    /// <summary>
    /// Reads only the first table and selects by ActiveProductGroupIds.
    /// </summary>
    public void LoadProductGroups(DataSet dsProductGroups) {
      ProductGroups = new BindingList<ListItem>();
      foreach (DataRow d in dsProductGroups.Tables[0].Rows) {
        ProductGroups.Add(new ListItem {
          Id = d.Field<int>("Id"),
          Description = d.Field<string>("Description"),
          Active = ActiveProductGroupIds.Contains(d.Field<int>("Id"))
        });
      }
    }

    /// <summary>
    /// Works from BrandModel objects, so no column names apply; every brand is listed whatever its
    /// own Active or Parent_BrandId, and ListItem.Active reflects only ActiveProductBrandIds.
    /// </summary>
    public void LoadProductBrands(List<BrandModel> productBrandList) {
      ProductBrands = new BindingList<ListItem>();
      foreach (BrandModel d in productBrandList) {
        ProductBrands.Add(new ListItem {
          Id = d.Id,
          Description = d.Description,
          Active = ActiveProductBrandIds.Contains(d.Id)
        });
      }
    }

    /// <summary>
    /// ProductFamilyModel.Active and its Details are not consulted; only Id, Description and
    /// ActiveProductFamilyIds shape each item.
    /// </summary>
    public void LoadProductFamilies(List<ProductFamilyModel> productFamilyList) {
      ProductFamilies = new BindingList<ListItem>();
      foreach (ProductFamilyModel d in productFamilyList) {
        ProductFamilies.Add(new ListItem {
          Id = d.Id,
          Description = d.Description,
          Active = ActiveProductFamilyIds.Contains(d.Id)
        });
      }
    }
    /// <summary>
    /// Besides Id and Description, rows need Number, ProductCategory, ProductGroup, ProductFamily
    /// and ProductBrand columns; a DBNull in these string columns becomes null rather than
    /// throwing.
    /// </summary>
    public void LoadProduct(DataTable dt) {
      PromotionProducts = new BindingList<Product>();
      foreach (DataRow d in dt.Rows) {
        PromotionProducts.Add(new Product {
          Id = d.Field<int>("Id"),
          Description = d.Field<string>("Description"),
          Active = ActiveProductIds.Contains(d.Field<int>("Id")),
          Number = d.Field<string>("Number"),
          Category = d.Field<string>("ProductCategory"),
          Group = d.Field<string>("ProductGroup"),
          Family = d.Field<string>("ProductFamily"),
          Brand = d.Field<string>("ProductBrand")

        });
      }
    }

    /// <summary>
    /// Fills the same PromotionAccounts list from the same columns and ids as
    /// LoadPromotionAccounts, so whichever of the two runs last determines the list.
    /// </summary>
    public void LoadAccounts(DataTable dt) {
      PromotionAccounts = new BindingList<ListItem>();
      foreach (DataRow d in dt.Rows) {
        PromotionAccounts.Add(new ListItem {
          Id = d.Field<int>("Id"),
          Description = d.Field<string>("Description"),
          Active = ActivePromotionAccountIds.Contains(d.Field<int>("Id"))
        });
      }
    }


    /// <summary>
    /// Bonus counterpart of LoadProductCategories, selecting by ActiveBonusProductCategoryIds and
    /// discarding any caller-assigned BonusProductCategories.
    /// </summary>
    public void LoadBonusProductCategories(DataTable table) {
      BonusProductCategories = new BindingList<ListItem>();
      foreach (DataRow d in table.Rows) {
        BonusProductCategories.Add(new ListItem {
          Id = d.Field<int>("Id"),
          Description = d.Field<string>("Description"),
          Active = ActiveBonusProductCategoryIds.Contains(d.Field<int>("Id"))
        });
      }
    }

    /// <summary>
    /// Reads only the first table and selects by ActiveBonusProductGroupIds.
    /// </summary>
    public void LoadBonusProductGroups(DataSet dsProductGroups) {
      BonusProductGroups = new BindingList<ListItem>();
      foreach (DataRow d in dsProductGroups.Tables[0].Rows) {
        BonusProductGroups.Add(new ListItem {
          Id = d.Field<int>("Id"),
          Description = d.Field<string>("Description"),
          Active = ActiveBonusProductGroupIds.Contains(d.Field<int>("Id"))
        });
      }
    }

    /// <summary>
    /// Builds BonusProductBrands from BrandModel objects, selecting by ActiveBonusProductBrandIds
    /// and ignoring each brand's own Active.
    /// </summary>
    public void BonusLoadProductBrands(List<BrandModel> productBrandList) {
      BonusProductBrands = new BindingList<ListItem>();
      foreach (BrandModel d in productBrandList) {
        BonusProductBrands.Add(new ListItem {
          Id = d.Id,
          Description = d.Description,
          Active = ActiveBonusProductBrandIds.Contains(d.Id)
        });
      }
    }

    /// <summary>
    /// Builds BonusProductFamilies, selecting by ActiveBonusProductFamilyIds; the families' Active
    /// and Details are not read.
    /// </summary>
    public void BonusLoadProductFamilies(List<ProductFamilyModel> productFamilyList) {
      BonusProductFamilies = new BindingList<ListItem>();
      foreach (ProductFamilyModel d in productFamilyList) {
        BonusProductFamilies.Add(new ListItem {
          Id = d.Id,
          Description = d.Description,
          Active = ActiveBonusProductFamilyIds.Contains(d.Id)
        });
      }
    }
    /// <summary>
    /// Needs the same columns as LoadProduct but fills BonusPromotionProducts and selects by
    /// ActiveBonusProductIds, so a product's Active flag here is independent of its flag in
    /// PromotionProducts.
    /// </summary>
    public void LoadBonusProduct(DataTable dt) {
      BonusPromotionProducts = new BindingList<Product>();
      foreach (DataRow d in dt.Rows) {
        BonusPromotionProducts.Add(new Product {
          Id = d.Field<int>("Id"),
          Description = d.Field<string>("Description"),
          Active = ActiveBonusProductIds.Contains(d.Field<int>("Id")),
          Number = d.Field<string>("Number"),
          Category = d.Field<string>("ProductCategory"),
          Group = d.Field<string>("ProductGroup"),
          Family = d.Field<string>("ProductFamily"),
          Brand = d.Field<string>("ProductBrand")

        });
      }
    }
  }

}
