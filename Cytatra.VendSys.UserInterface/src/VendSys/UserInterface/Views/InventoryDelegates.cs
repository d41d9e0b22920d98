/*
 * Declares the delegate types that inventory form views use for grid hooks, grouped into stock
 * count, purchase, adjustment and sales regions. Most take a column name and the row's view model.
 * Those returning bool let a handler return a result, and with several subscribers only the last
 * handler's value reaches the caller.
 */
using Cytatra.VendSys.Model.Inventory;

namespace Cytatra.VendSys.UserInterface.Views
{
    #region Stock Count

    /// <summary>
    /// Returns void, unlike the other stock count delegates, so its handlers cannot send a result
    /// back.
    /// </summary>
    public delegate void StockCountGridCellUpdated(string columnName, StockCountViewModel model);

    public delegate bool StockCountGridCellChanged(string columnName, StockCountViewModel model);

    public delegate bool StockCountBeforeEnterEditModeDelegate(string columnName, StockCountViewModel model);

    public delegate bool StockCountCellDataErrorDelegate(string columnName, StockCountViewModel model);

    /// <summary>
    /// Receives the proposed value as an object alongside the row model, before the update is
    /// applied.
    /// </summary>
    public delegate bool StockCountCellUpdatingDelegate(string columnName, object newValue, StockCountViewModel model);

    public delegate bool StockCountRowBeforeInsertDelegate(StockCountViewModel newViewModel);

    #endregion

    #region Purchase

    public delegate bool PurchaseDetailBeforeEnterEditModeDelegate(string columnName, PurchaseDetailViewModel model);

    /// <summary>
    /// Identifies the row by index rather than by view model.
    /// </summary>
    public delegate bool PurchaseDetailCellButtonClickedDelegate(string columnName, int rowIndex);

    public delegate bool PurchaseDetailCellDataErrorDelegate(string columnName, PurchaseDetailViewModel viewModel);

    public delegate bool PurchaseDetailCellUpdatingDelegate(string columnName, object newValue, PurchaseDetailViewModel viewModel);

    public delegate bool PurchaseDetailRowBeforeInsertDelegate(PurchaseDetailViewModel newViewModel);

    public delegate bool InvAdjustmentBeforeEnterEditModeDelegate(string columnName, InvAdjustmentViewModel model);

    public delegate bool InvAdjustmentCellDataErrorDelegate(string columnName, InvAdjustmentViewModel viewModel);

    public delegate bool InvAdjustmentCellUpdatingDelegate(string columnName, object newValue, InvAdjustmentViewModel viewModel);

    public delegate bool InvAdjustmentRowBeforeInsertDelegate(InvAdjustmentViewModel newViewModel);

    #endregion

    #region Sales

    /// <summary>
    /// The parameter order is view model first, then column name, which is the reverse of the stock
    /// count and purchase edit-mode delegates.
    /// </summary>
    public delegate bool SalesDetailBeforeEnterEditModeDelegate(SalesDetailViewModel viewModel, string columnName);

    /// <summary>
    /// Also passes the raw cell value as a string ahead of the column name.
    /// </summary>
    public delegate bool SalesDetailCellDataErrorDelegate(string cellValue, string columnName, SalesDetailViewModel viewModel);

    public delegate bool SalesDetailCellUpdatingDelegate(string columnName, object newValue, SalesDetailViewModel viewModel);

    public delegate bool SalesDetailRowBeforeInsertDelegate(SalesDetailViewModel newViewModel);

    #endregion

}
