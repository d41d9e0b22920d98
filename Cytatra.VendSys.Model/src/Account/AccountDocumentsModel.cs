/*
 * Summarizes a stored document for listing, with its name, description, byte size, upload date,
 * uploader and active flag.
 */
using System;
using System.Data.SqlTypes;

namespace Cytatra.VendSys.Model.Account {
    [Serializable()]
    public class AccountDocumentsModel {

        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long DocumentSize { get; set; }
        /// <summary>
        /// Sizes below 1048576 bytes show as KB, and larger ones as MB, each with one decimal
        /// place; for example, 1536 gives 1.5 KB and 2097152 gives 2.0 MB.
        /// </summary>
        public string DocumentSizeString {
            get {
                if (DocumentSize < 1048576) {
                    return String.Format("{0:0.0} KB", (decimal) DocumentSize/1024);
                }
                return String.Format("{0:0.0} MB", (decimal)DocumentSize / 1048576);
            }
        }
        public DateTime DateUploaded { get; set; }
        public int UserId_UploadedBy { get; set; }
        public string UploadedBy { get; set; }
        public bool Active { get; set; }
        
    }
}
