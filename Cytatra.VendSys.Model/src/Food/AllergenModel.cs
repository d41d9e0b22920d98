/*
 * Holds one allergen's id and description, plus a flag saying whether it is included.
 */
namespace Cytatra.VendSys.Model.Food
{
    public class AllergenModel
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public bool Include { get; set; }
    }
}
