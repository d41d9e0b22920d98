/*
 * A tax type's id and description.
 */
namespace Cytatra.VendSys.Model.Tax
{
    public class TaxTypeModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
