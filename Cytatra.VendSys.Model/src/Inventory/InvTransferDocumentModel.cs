/*
 * Holds one document attached to an inventory transfer: its bytes, the stored size, upload details
 * and a readable size string.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    public class InvTransferDocumentModel
    {
        public int Id { get; set; }
        public int InvTransferId { get; set; }

        public string Name { get; set; }
        public string Description { get; set; }
        public byte[] Document { get; set; }
        /// <summary>
        /// DocumentSize is stored on its own, and nothing here derives it from Document.Length.
        /// </summary>
        public int DocumentSize { get; set; }

        public string DocumentSizeString
        {
            get
            {
                // Sizes below 1 MiB show in KB, larger ones in MB, with one decimal in the current
                // culture, e.g. 1536 gives "1.5 KB", 1048575 rounds to "1024.0 KB" and 3145728
                // gives "3.0 MB".
                return DocumentSize < 1048576
                    ? $"{(decimal)DocumentSize / 1024:0.0} KB"
                    : $"{(decimal)DocumentSize / 1048576:0.0} MB";
            }
        }

        public System.DateTime DateUploaded { get; set; }
        public int UserId_UploadedBy { get; set; }
        public string UploadedBy { get; set; }
    }
}
