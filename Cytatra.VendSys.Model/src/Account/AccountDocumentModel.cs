/*
 * Holds one account document with its name, description, active flag, and raw content as a byte
 * array.
 */
using System;
namespace Cytatra.VendSys.Model.Account{
    [Serializable()]
    public class AccountDocumentModel{
        public int Id { get; set; }
        public int AccountId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte[] Document { get; set; }
        public bool Active { get; set; }
    }
}
