/*
 * Describes a new food product for DataContract serialization: its id, barcode text, name, status
 * id and barcode image bytes.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Food
{
    [DataContract()]
    public class CreateFoodProductModel
    {
        [DataMember()]
        public int Id { get; set; }
        [DataMember()]
        public string Barcode { get; set; }
        [DataMember()]
        public string Product { get; set; }
        [DataMember()]
        public int FoodStatusId { get; set; }
        /// <summary>
        /// Raw image bytes, carried as a byte array because the member has a DataMember attribute.
        /// </summary>
        [DataMember()]
        public byte[] BarcodeImage { get; set; }
    }
}
