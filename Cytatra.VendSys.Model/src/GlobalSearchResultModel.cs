/*
 * Holds one global search hit: record id and type, a description, an optional transfer type and a
 * form name.
 */
namespace Cytatra.VendSys.Model {
    public class GlobalSearchResultModel {
        public int RecordId { get; set; }
        public string RecordType { get; set; }
        public string Description { get; set; }
        public int? TransferTypeId { get; set; }
        public string FormName { get; set; }
    }
}
