/*
 * A saved report query: its id, name, query text, creation date and the id of the user who created
 * it.
 */
using System;

namespace Cytatra.VendSys.Model.Reports
{
    public class ReportWriterQuery
    {
        public int Id { get; set; }
        public string ReportName { get; set; }
        public string QueryText { get; set; }
        public DateTime DateCreated { get; set; }
        public int UserId_CreatedBy { get; set; }

    }
}
