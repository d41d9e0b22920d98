/*
 * Records one product replacement for a service task: the product to replace and an optional
 * replacement product id.
 */
namespace Cytatra.VendSys.Model.Account {
    public class AccountAssetTaskProduct {
        public AccountAssetTaskProduct DeepCopy() {
            return new AccountAssetTaskProduct {
                ProductToReplaceId = ProductToReplaceId,
                ReplacementProductId = ReplacementProductId
            };
        }

        public int ProductToReplaceId { get; set; }
        public int? ReplacementProductId { get; set; }
        /// <summary>
        /// This returns the replacement id when one is set and the original id otherwise, and its
        /// setter always writes ReplacementProductId; for example, 12 with a null replacement reads
        /// as 12.
        /// </summary>
        public int ProductId {
            get {
                return ReplacementProductId ?? ProductToReplaceId;
            }
            set {
                ReplacementProductId = value;
            }
        }

        public bool IsProductOverridden {
            get {
                return ReplacementProductId != null;
            }
        }
    }

}
