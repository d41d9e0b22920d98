/*
 * Models a product family with its member products in a BindingList, plus a detail record and an
 * enabled-flag record used as text. GetDetailsXml turns the member product ids into a small XML
 * string.
 */
using System.ComponentModel;
using System.Text;

namespace Cytatra.VendSys.Model.Product {

  public class ProductFamilyDetailModel {
    public int ProductId { get; set; }
    public string Product { get; set; }
  }

  public class ProductFamilyEnabledModel {
    public int Id { get; set; }
    public string Description { get; set; }
    public bool Enabled { get; set; }

    /// <summary>
    /// Returning Description makes anything that shows the object as text, such as a list control,
    /// display it; a null Description yields null.
    /// </summary>
    public override string ToString() {
      return Description;
    }
  }

  public class ProductFamilyModel {
    public int Id { get; set; }
    public string Description { get; set; }
    public int ProductGroupId { get; set; }
    public bool Active { get; set; }
    public int NominatedPackQty { get; set; }
    public bool UseNominatedPackQty { get; set; }
    public BindingList<ProductFamilyDetailModel> Details { get; set; }

    /// <summary>
    /// Walks Details in order and emits one detail element per ProductId, e.g. ids 5 and 9 give
    /// &lt;root&gt;&lt;detail&gt;&lt;id&gt;5&lt;/id&gt;&lt;/detail&gt;&lt;detail&gt;&lt;id&gt;9&lt;/id&gt;&lt;/detail&gt;&lt;/root&gt;;
    /// empty Details gives &lt;root&gt;&lt;/root&gt; and null Details throws. The ids are ints, so
    /// no escaping is needed.
    /// </summary>
    public string GetDetailsXml() {
      var rtn = new StringBuilder("<root>");
      foreach (var p in Details) {
        rtn.AppendFormat("<detail><id>{0}</id></detail>", p.ProductId);
      }
      rtn.Append("</root>");
      return rtn.ToString();
    }
  }

}
