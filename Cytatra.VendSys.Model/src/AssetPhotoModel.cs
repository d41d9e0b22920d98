/*
 * Holds one asset photo record as plain properties; RestockId is nullable, so a photo need not
 * link to a restock.
 */
using System;

namespace Cytatra.VendSys.Model
{
    public class AssetPhotoModel
    {
        public int Id { get; set; }
        public DateTime ConnectDate { get; set; }
        public string AssetNumber { get; set; }
        public string Description { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public int? RestockId { get; set; }
    }
}
