/*
 * Holds one imported document's metadata and a byte-array Thumbnail; InvTransferId, UserUpdatedBy
 * and DateUpdated can stay null, so a document need not be linked or updated.
 */
using System;

namespace Cytatra.VendSys.Model
{
    public class DocumentImportModel
    {
        public int Id { get; set; }
        public DateTime DateCreated { get; set; }
        public int WarehouseId { get; set; }
        public string Filename { get; set; }
        public int FileSize { get; set; }
        public byte[] Thumbnail { get; set; }
        public int DocumentStatusId { get; set; }
        public int? InvTransferId { get; set; }
        public string UserUpdatedBy { get; set; }
        public DateTime? DateUpdated { get; set; }
    }
}
