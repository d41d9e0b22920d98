/*
 * Holds a product, its candidate substitutes and unprocessed transfer lines. Three read-only views
 * filter the substitutes by their group, brand or family flag and sort them by Description.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Product {

  public class SubstituteProductFormModel {
    public ProductModel Product { get; set; }
    public List<SubstituteProductModel> SubstituteProducts { get; set; }
    /// <summary>
    /// Recomputed into a new list on every read, so later changes to SubstituteProducts show on the
    /// next read and a null SubstituteProducts makes Where throw. IgnoreDataMember keeps this
    /// derived view out of data-contract serialization.
    /// </summary>
    [IgnoreDataMember]
    public List<SubstituteProductModel> ProductsByGroup {
      get {
        return SubstituteProducts.Where(p => p.InProductGroup)
                                 .OrderBy(p => p.Description).ToList();
      }
    }

    /// <summary>
    /// Same filter-and-sort as ProductsByGroup, keyed on InBrand; the result is a fresh list each
    /// read.
    /// </summary>
    [IgnoreDataMember]
    public List<SubstituteProductModel> ProductsByBrand
    {
      get
      {
        return SubstituteProducts.Where(p => p.InBrand)
                                 .OrderBy(p => p.Description).ToList();
      }
    }

    /// <summary>
    /// Same filter-and-sort keyed on InProductFamily; OrderBy is stable, so equal descriptions keep
    /// their SubstituteProducts order.
    /// </summary>
    [IgnoreDataMember]
    public List<SubstituteProductModel> ProductsByFamily
    {
      get
      {
        return SubstituteProducts.Where(p => p.InProductFamily)
                                 .OrderBy(p => p.Description).ToList();
      }
    }

    public List<UnprocessedProductModel> UnprocessedProductOrders { get; set; }

    /// <summary>
    /// A substitute may have several In flags set and then appears in each matching view.
    /// </summary>
    public class SubstituteProductModel  {
      public int Id { get; set; }
      public string Number { get; set; }
      public string Description { get; set; }
      public bool InProductGroup { get; set; }
      public bool InBrand { get; set; }
      public bool InProductFamily { get; set; }
      public int QuantityOnHand { get; set; }
    }

    public class UnprocessedProductModel
    {
      public int InvTransferDetailId { get; set; }
      public int ProductId { get; set; }
      public int InvTransferId { get; set; }
      public string AccountName { get; set; }
      public int Qty { get; set; }
      public int QtySelected { get; set; }
    }
  }
}
