/*
 * Holds one audit entry (who, when, type, operation and up to three free-text parameters) plus a
 * list of AuditDetailModel field-level changes.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model
{
    public class AuditModel
    {
        public int Id { get; set; }

        public DateTime Time { get; set; }

        public string User { get; set; }

        public string Type { get; set; }

        public string Operation { get; set; }

        public string Parameter1 { get; set; }   

        public string Parameter2 { get; set; }  

        public string Parameter3 { get; set; }   

        /// <summary>
        /// Details has no initializer, so it is null until a caller assigns a list.
        /// </summary>
        public List<AuditDetailModel> Details { get; set; }
    }

    public class AuditDetailModel
    {
        public string RecordId { get; set; }       // Id of the record on which the audit has happened

        public string FieldName { get; set; }

        /// <summary>
        /// OldValue and NewValue are strings, so any field type is recorded as text.
        /// </summary>
        public string OldValue { get; set; }

        public string NewValue { get; set; }    

        public string Description { get; set; }  
    }
}
