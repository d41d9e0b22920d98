/*
 * Holds one fault type; NayaxEventSourceId is nullable, so it may be unset.
 */
namespace Cytatra.VendSys.Model
{
    public class FaultTypeModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public int? NayaxEventSourceId { get; set; }
    }
}
