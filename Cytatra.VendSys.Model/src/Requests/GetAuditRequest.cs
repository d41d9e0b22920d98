/*
 * Audit lookup criteria: a table name plus up to three optional integer record ids and three
 * string parameters.
 */
namespace Cytatra.VendSys.Model.Requests
{
    public class GetAuditRequest
    {
        public string TableName { get; set; }
        public int? RecordId1 { get; set; }
        public int? RecordId2 { get; set; }
        public int? RecordId3 { get; set; }
        public string StringParam1 { get; set; }
        public string StringParam2 { get; set; }
        public string StringParam3 { get; set; }
    }
}
