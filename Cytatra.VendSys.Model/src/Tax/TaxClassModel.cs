/*
 * Carries a tax class record: its id, description and active flag, plus the id and name of its tax
 * group.
 */
namespace Cytatra.VendSys.Model.Tax
{
    public class TaxClassModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public int TaxGroupId { get; set; }
        public string TaxGroup { get; set; }
    }
}
