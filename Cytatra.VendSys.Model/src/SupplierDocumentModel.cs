/*
 * Holds one supplier document, with its full content in memory as a byte array, plus name,
 * description and active flag.
 */
namespace Cytatra.VendSys.Model {
    using System;

    [Serializable]
    public class SupplierDocumentModel {
        public int Id { get; set; }
        public int SupplierId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte[] Document { get; set; }
        public bool Active { get; set; }
    }
}
