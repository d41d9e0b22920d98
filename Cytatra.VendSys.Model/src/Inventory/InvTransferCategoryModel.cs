/*
 * Holds one transfer category: a nullable id, a description, four category flags, an active flag,
 * a ledger account number, a logo image and a company name.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    using System;

    public class InvTransferCategoryModel : ICloneable
    {
        public int? Id { get; set; }

        public string Description { get; set; }

        public bool IsSalesCategory { get; set; }

        public bool IsPurchaseCategory { get; set; }

        public bool IsRouteCategory { get; set; }

        public bool IsOtherCategory { get; set; }

        public bool Active { get; set; }

        public string GLAccountNumber { get; set; }

        public byte[] Logo { get; set; }

        public string CompanyName { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the same Logo byte array and
        /// changing its bytes changes both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
