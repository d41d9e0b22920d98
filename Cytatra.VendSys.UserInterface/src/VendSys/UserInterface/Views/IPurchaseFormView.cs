/*
 * Defines what a purchase form must expose to the code that drives it. As in the inventory
 * adjustment view, user input leaves as events, some of them custom grid delegates, and state
 * arrives mostly through write-only properties and BindingLists. This view drives two grids: the
 * item grid and a GL code grid. It adds actions for documents, email, closing an order, invoicing,
 * a GL report, linked transactions, and sending to two outside services. Values the driver must
 * read back, such as dates, invoice number, notes, checkbox states and payment date, have getters.
 * Totals are write-only, so they are computed outside the view and pushed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface.Views
{
    /// <summary>
    /// Inherits mode flags, LoadRecord and Notify. A Form subclass already supplies MdiParent and
    /// Cursor, while Form returns the instance as a Form.
    /// </summary>
    public interface IPurchaseFormView : IBaseDataFormView, INotifierView
    {
        Form MdiParent { get; set; }
        Form Form { get; }
        Cursor Cursor { get; }

        /// <summary>
        /// As with the inventory view, a multicast OnValidate returns only the last handler's bool.
        /// </summary>
        event BoolDelegate OnValidate;
        event Action OnSaved;
        event Action OnCanceled;
        event Action OnNewRecord;
        event Action OnDeleted;
        event Action WarehouseComboValueChanged;
        event Action SupplierComboValueChanged;
        event Action SupplierAccountComboValueChanged;
        event Action RouteCheckboxCheckedChanged;
        event Action UseSupplierProductsOnlyCheckboxCheckedChanged;
        event Action OrderComboValueChanged;
        event Action WarehouseSectionComboValueChanged;
        event Action RouteComboValueChanged;
        event Action InvoiceNumberTextboxValueChanged;
        event Action OrderDatePickerValueChanged;
        event Action DeliveryDatePickerValueChanged;
        event Action NotesTextboxValueChanged;
        event Action DeliveryInstructionsTextboxValueChanged;
        event Action TransferTimeValueChanged;
        event Action CategoryComboValueChanged;
        event Action PaidCheckboxCheckedChanged;
        event Action UpdatePaymentDateButtonClicked;

        event Action EmailButtonClicked;
        event Action CloseOrderButtonClicked;
        event Action PrintButtonClicked;
        event Action InvoiceButtonClicked;
        event Action AuditButtonClicked;
        event Action DocumentsButtonClicked;
        event Action SendToBlueworldButtonClicked;
        event Action PrintGLReportButtonClicked;
        event Action SendToVistarButtonClicked;
        event Action ViewLinkedTransactionsButtonClicked;

        event PurchaseDetailCellUpdatingDelegate ItemsGridCellUpdating;
        event PurchaseDetailCellDataErrorDelegate ItemsGridCellDataError;
        event PurchaseDetailRowBeforeInsertDelegate ItemsGridBeforeRowInsert;
        event Action<string, PurchaseDetailViewModel> ItemsGridCellUpdated;
        event Action<string, PurchaseDetailViewModel> ItemsGridCellChanged;
        event PurchaseDetailBeforeEnterEditModeDelegate ItemsGridBeforeEnterEditMode;
        /// <summary>
        /// Only this view declares a cell button click event for its item grid.
        /// </summary>
        event PurchaseDetailCellButtonClickedDelegate ItemsGridCellButtonClicked; 

        /// <summary>
        /// The GL code grid reuses PurchaseDetailBeforeEnterEditModeDelegate, the item grid's
        /// delegate type, rather than the GL delegate declared in the inventory adjustment view.
        /// </summary>
        event Action<string, InvGLCodeModel> GlCodesGridCellUpdated;
        event PurchaseDetailBeforeEnterEditModeDelegate GlCodesGridBeforeEnterEditMode;
        
        void Show();
        void Close();
        void GotoEditMode();
        void GotoSearchMode();
        void GotoViewMode();
        void EndGridEdit();
        
        void SetColumnValueList(string columnName, IEnumerable<string> values);
        void SetProductPackageValueList(int productId, IEnumerable<string> packages);
        void FocusFirstGridCell();
        void FocusFirstGridCellOfLastRow();
        bool AskQuestion(string message, string caption);
        void ShowAuditHistory(string[] tableNames, int recordId);
        /// <summary>
        /// Takes a row index, so the caller must pass a position in the grid's current order.
        /// </summary>
        void DeleteRow(int rowIndex);
        void ResizeGrid();

        /// <summary>
        /// Lookups are exposed as ILookupComboBox, so the driver works with the combos directly
        /// rather than through separate value properties.
        /// </summary>
        ILookupComboBox WarehouseCombo { get; }
        ILookupComboBox WarehouseSectionCombo { get; }
        ILookupComboBox SupplierCombo { get; }
        ILookupComboBox SupplierAccountCombo { get; }
        ILookupComboBox RouteCombo { get; }
        ILookupComboBox OrderCombo { get; }
        ILookupComboBox CategoryCombo { get; }

        bool DocumentsButtonEnabled { set; }
        bool EmailButtonEnabled { set; }
        bool CloseOrderButtonEnabled { set; }
        bool PrintButtonEnabled { set; }
        bool PrintGLReportButtonEnabled { set; }
        bool PrintGLReportButtonVisible { set; }
        /// <summary>
        /// Each outside send action has its own Enabled and Visible setters, so a button can be
        /// hidden, or shown but disabled.
        /// </summary>
        bool ViewLinkedTransButtonEnabled { set; }

        bool InvoiceButtonEnabled { set; }
        bool SendToBlueWorldButtonEnabled { set; }
        bool SendToBlueWorldButtonVisible { set; }
        bool SendToVistarButtonEnabled { set; }
        bool SendToVistarButtonVisible { set; }

        bool UseSupplierProductsOnlyCheckboxEnabled { set; }

        bool OrderDatePickerEnabled { set; }

        bool DeliveryDatePickerEnabled { set; }

        bool TransferTimePickerEnabled { set; }

        bool InvoiceNumberTextboxEnabled { set; }

        bool NotesTextboxEnabled { set; }

        bool DeliveryInstructionsTextboxEnabled { set; }

        bool ItemsGridEnabled { set; }

        bool GlCodesGridEnabled { set; }

        bool GlCodesGridVisible { set; }

        bool RouteCheckboxEnabled { set; }

        bool WarehouseSectionLabelVisible { set; }

        bool InvoiceNumberTextboxVisible { set; }

        bool InvoiceNumberLabelVisible { set; }

        bool DeliveryDateLabelVisible { set; }

        bool DeliveryDatePickerVisible { set; }

        bool OrderComboVisible { set; }

        bool OrderIdLabelVisible { set; }

        bool UpdateWarehouseCostsCheckboxVisible { set; }

        bool UpdateSupplierCostsCheckboxVisible { set; }

        bool RouteCheckboxVisible { set; }

        bool RouteComboVisible { set; }

        bool TransferTimeLabelVisible { set; }

        bool TransferTimePickerVisible { set; }

        bool AccountLabelVisible { set; }

        bool SupplierAccountComboVisible { set; }

        bool SupplierAccountComboEnabled { set; }

        string TitleText { set; }

        string OrderDateLabelText { set; }

        string DeliveryDateLabelText { set; }

        /// <summary>
        /// One of the few text members with a getter, because the invoice number is user input the
        /// driver must read.
        /// </summary>
        string InvoiceNumberTextboxText { get; set; }

        /// <summary>
        /// Read-only checks on the selected warehouse and supplier. Their results can decide
        /// whether the section label and the account combo are worth showing.
        /// </summary>
        bool WarehouseComboHasInventorySections { get; }

        bool SupplierComboHasAccounts { get; }

        bool UseSupplierProductsOnlyCheckboxChecked { get; set; }

        bool UpdateWarehouseCostsCheckboxChecked { get; set; }

        bool UpdateSupplierCostsCheckboxChecked { get; set; }

        bool RouteCheckboxChecked { get; set; }

        DateTime OrderDatePickerDate { get; set; }

        DateTime DeliveryDatePickerDate { get; set; }

        TimeSpan TransferTimeSpan { get; set; }

        string TransferIdLabelText { set; }

        string NotesTextboxText { get; set; }

        string DeliveryInstructionsTextboxText { get; set; }

        /// <summary>
        /// Totals are write-only, so the view never recalculates them; the driver must push new
        /// values after rows change.
        /// </summary>
        decimal TransferTotalTextboxValue { set; }

        int TotalCasesTextboxValue { set; }

        bool RequiredLotNumbersEntered { get; }

        bool RequiredTempEntered { get; }

        /// <summary>
        /// Payment is handled by a checkbox, a date picker and an update button. Each has its own
        /// Enabled and Visible setters, plus a click event for the button.
        /// </summary>
        bool PaymentDatePickerEnabled { set; }
        bool UpdatePaymentDateButtonEnabled { set; }
        bool PaidCheckboxEnabled { set; }

        bool PaidCheckboxChecked { get; set; }

        /// <summary>
        /// Nullable, so an unset payment date reads as null.
        /// </summary>
        DateTime? PaymentDatePickerValue { get; set; }

        /// <summary>
        /// Both grids are handed whole BindingLists through write-only properties:
        /// PurchaseDetailViewModel rows for items and InvGLCodeModel rows for GL codes.
        /// </summary>
        BindingList<PurchaseDetailViewModel> ItemsGridDataSource { set; }

        BindingList<InvGLCodeModel> GlCodesGridDataSource { set; }
        bool PaidCheckboxVisible { set; }
        bool PaymentDatePickerVisible { set; }
        bool UpdatePaymentDateButtonVisible { set; }
        bool UpdateWarehouseCostsCheckboxEnabled { set; }
        bool UpdateSupplierCostsCheckboxEnabled { set; }
        /// <summary>
        /// Status text is write-only, so the driver owns the status shown.
        /// </summary>
        string StatusTextboxText { set; }
        bool EmailSentLabelVisible { set; }
    }
}
