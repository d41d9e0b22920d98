using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Reports
{
    /// <summary>
    /// A line of the product recipe report: an ingredient of a product's recipe.
    /// </summary>
    [DataContract]
    public class ProductRecipeReportModel
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public string ProductNumber { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public string Ingredient { get; set; }

        [DataMember]
        public decimal Qty { get; set; }

        [DataMember]
        public string Unit { get; set; }

        [DataMember]
        public decimal Cost { get; set; }
    }
}
