/*
 * Holds one event code and its description from a source, with a selection flag.
 */
namespace Cytatra.VendSys.Model {
    public class NayaxEventModel {

        public int NayaxEventSourceId { get; set; }

        public int Code { get; set; }

        public string Description { get; set; }

        public bool IsSelected { get; set; }
    }
}
