/*
 * Plain Id and Description pair, with no Active flag or serialization attribute.
 */
namespace Cytatra.VendSys.Model.Account
{
    public class PORequirementModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
