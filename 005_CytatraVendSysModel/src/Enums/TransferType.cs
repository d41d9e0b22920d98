namespace Cytatra.VendSys.Model.Enums
{
	/// <summary>
	/// The numbers are fixed and should be treated as stored identifiers; append new transfer kinds
	/// after 19 and never reorder or renumber the existing ones.
	/// </summary>
	public enum TransferType : int
	{
		RouteRequisition = 1,
		RouteReturn = 2,
		RouteWaste = 3,
		RouteTransfer = 4,
		SalesOrder = 5,
		SalesInvoice = 6,
		PurchaseOrder = 7,
		PurchaseInvoice = 8,
		InterWarehouseTransfer = 9,
		RouteStockCount = 10,
		WarehouseStockCount = 11,
		InventoryAdjustment = 12,
		Manufactured = 13,
		PurchaseCredit = 14,
		SalesCredit = 15,
		MasterInvoice = 16,
		CommissaryIssue = 17,
		CommissaryReturn = 18,
		CommissaryWaste = 19,
	}
}
