/*
 * Lists a supplier document's details with its size in bytes instead of its content.
 */
namespace Cytatra.VendSys.Model {
    using System;

    [Serializable]
    public class SupplierDocumentsModel {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long DocumentSize { get; set; }
        /// <summary>
        /// Below 1048576 bytes the size shows in KB, otherwise in MB, to one decimal: 524288 gives
        /// 512.0 KB and 3145728 gives 3.0 MB.
        /// </summary>
        public string DocumentSizeString { get { return DocumentSize < 1048576 ? String.Format("{0:0.0} KB", (decimal)DocumentSize / 1024) : String.Format("{0:0.0} MB", (decimal)DocumentSize / 1048576); } }
        public DateTime DateUploaded { get; set; }
        public int UserId_UploadedBy { get; set; }
        public string UploadedBy { get; set; }
        public bool Active { get; set; }
    }
}
