/*
 * Pairs a location id with its description text.
 */
namespace Cytatra.VendSys.Model.API {
    public class Location {

        public int Id { get; set; }
        public string Description { get; set; }
    }
}
