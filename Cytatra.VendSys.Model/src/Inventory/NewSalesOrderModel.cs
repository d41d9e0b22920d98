using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Inventory
{
    /// <summary>
    /// Model for an end-user to create a new sales invoice for an account,
    /// given a list of products and an account.
    /// </summary>
    public class NewSalesOrderModel
    {
        /// <summary>
        /// The invoice is raised for AccountId and fulfilled from the stock of WarehouseId.
        /// </summary>
        public int WarehouseId { get; set; }
        public int AccountId { get; set; }
        public ProductQtyList OrderItems { get; set; }
    }

    /// <summary>
    /// Model for a pair of Product ID and Quantity.
    /// </summary>
    public class ProductQtyModel
    {
        public int ProductId { get; set; }
        /// <summary>
        /// Nothing here checks that Qty is positive or that ProductId values are unique, so
        /// duplicate products stay as separate entries.
        /// </summary>
        public int Qty { get; set; }
    }

    /// <summary>
    /// List of ProductQtyModel objects.
    /// Forms part of model for NewSalesOrderModel.
    /// </summary>
    public class ProductQtyList : List<ProductQtyModel>
    {

    }
}
