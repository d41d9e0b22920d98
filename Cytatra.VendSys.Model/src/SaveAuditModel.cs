/*
 * Describes one audit save: a table name, an operation, up to three optional record ids and up to
 * three string parameters.
 */
namespace Cytatra.VendSys.Model {
    public class SaveAuditModel {
        public string TableName { get; set; }
        public string Operation { get; set; }
        public int? RecordId1 { get; set; }
        public int? RecordId2 { get; set; }
        public int? RecordId3 { get; set; }
        public string StringParam1 { get; set; }
        public string StringParam2 { get; set; }
        public string StringParam3 { get; set; }
    }
}
