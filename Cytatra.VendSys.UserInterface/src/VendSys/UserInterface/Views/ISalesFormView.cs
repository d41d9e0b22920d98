/*
 * Declares the contract between the sales order form and the code that drives it. The view raises
 * events for field edits, button clicks and grid activity. The caller pushes enabled, visible,
 * text and numeric state back through setters, most of them write-only. Grid hooks pass the
 * affected SalesDetailViewModel, so handlers work on row models rather than on cells, and the
 * bool-returning delegates let a handler send a result back to the grid. Rows reach the grids by
 * assigning BindingList sources, after which methods adjust value lists, focus and column
 * visibility.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Cytatra.VendSys.Model.Inventory;
using static Cytatra.VendSys.Model.Product.SubstituteProductFormModel;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface.Views
{
    /// <summary>
    /// Extends IBaseDataFormView and INotifierView, so an implementer must satisfy their members as
    /// well as the ones declared here.
    /// </summary>
    public interface ISalesFormView : IBaseDataFormView, INotifierView
    {
        /// <summary>
        /// Gives callers the concrete Form behind the view.
        /// </summary>
        Form Window { get; }
        /// <summary>
        /// The new modifier hides an MdiParent member inherited from a base interface, so callers
        /// holding an ISalesFormView reference bind to this Form-typed get/set version.
        /// </summary>
        new Form MdiParent { get; set; }
        Cursor Cursor { get; }

        /// <summary>
        /// BoolDelegate handlers can return a result. With several subscribers, only the last
        /// handler's return value reaches the code that raised the event.
        /// </summary>
        event BoolDelegate OnValidate;
        event Action OnSaved;
        event Action OnCanceled;
        event Action OnNewRecord;
        event Action OnDeleted;
        /// <summary>
        /// These value-changed events carry no arguments, so a handler reads the new value back
        /// through the matching combo or property.
        /// </summary>
        event Action WarehouseComboValueChanged;
        event Action AccountComboValueChanged;
        event Action WarehouseSectionComboValueChanged;
        event Action RouteComboValueChanged;
        event Action CategoryComboValueChanged;
        event Action OrderComboValueChanged;
        event Action UseAccountProductsOnlyCheckboxCheckedChanged;
        event Action InvoiceNumberTextboxValueChanged;
        event Action CheckNumberTextboxValueChanged;
        event Action PONumberTextboxValueChanged;
        event Action OrderDatePickerValueChanged;
        event Action DeliveryDatePickerValueChanged;
        event Action NotesTextboxValueChanged;
        event Action DeliveryInstructionsTextboxValueChanged;
        event Action PaymentReceivedCheckboxCheckedChanged;
        event Action FindProductComboValueChanged;
        event Action LocationComboValueChanged;
        event Action MenuComboValueChanged;
        event Action OpenRequisitionLinkClicked;
        event Action ArProcessNoteTextboxValueChanged;

        /// <summary>
        /// Each button event has a matching Enabled setter further down, except AuditButtonClicked,
        /// which has none in this interface.
        /// </summary>
        event Action InvoiceButtonClicked;
        event Action CloseOrderButtonClicked;
        event Action EmailButtonClicked;
        event Action PrintButtonClicked;
        event Action AuditButtonClicked;
        event Action QtyOnHandButtonClicked;
        event Action ConfirmButtonClicked;
        event Action OpenOrderButtonClicked;
        event Action EditConfirmedButtonClicked;
        event Action NotesButtonClicked;
        event Action DocumentsButtonClicked;
        /// <summary>
        /// Declared apart from the other button setters, but like them it is write-only.
        /// </summary>
        bool QtyOnHandButtonEnabled { set; }

        /// <summary>
        /// Unlike the Action-based grid events, these delegates return bool, so a handler can
        /// report back on the cell update, data error, row insert or edit-mode entry being raised.
        /// </summary>
        event SalesDetailCellUpdatingDelegate ItemsGridCellUpdating;
        event SalesDetailCellDataErrorDelegate ItemsGridCellDataError;
        event SalesDetailRowBeforeInsertDelegate ItemsGridBeforeRowInsert;
        /// <summary>
        /// Carries a string and the row model whose cell was updated or changed. There is no return
        /// value, so handlers cannot answer the grid.
        /// </summary>
        event Action<string, SalesDetailViewModel> ItemsGridCellUpdated;
        event Action<string, SalesDetailViewModel> ItemsGridCellChanged;
        /// <summary>
        /// Passes only the clicked row's model.
        /// </summary>
        event Action<SalesDetailViewModel> QtyAvailableCellClicked;
        event SalesDetailBeforeEnterEditModeDelegate ItemsGridBeforeEnterEditMode;

        /// <summary>
        /// The GL codes grid uses its own row model, InvGLCodeModel, and has only update and
        /// edit-mode hooks.
        /// </summary>
        event Action<string, InvGLCodeModel> GlCodesGridCellUpdated;
        event GLDetailBeforeEnterEditModeDelegate GlCodesGridBeforeEnterEditMode;

        /// <summary>
        /// Reports the chosen substitute together with a list of unprocessed products.
        /// </summary>
        event Action<SubstituteProductModel, List<UnprocessedProductModel>> SubstituteProductSelected;

        void Show();
        void Close();
        void GotoEditMode();
        void GotoSearchMode();
        void GotoViewMode();
        void EndGridEdit();
        void AutoSizeGrid();
        void RefreshRows();
        void RefreshGLCodes();
        /// <summary>
        /// Value lists here are keyed by column name. SetProductPackageValueList instead keys
        /// package choices by product id, and SetProductPackageValueLists sets them for a whole
        /// detail list from package models.
        /// </summary>
        void SetColumnValueList(string columnName, IEnumerable<string> values);
        void SetProductPackageValueList(int productId, IEnumerable<string> packages);
        void SetProductPackageValueLists(BindingList<SalesDetailViewModel> detailsModel, List<InvTransferModel.ProductPackageModel> packages);
        void FocusFirstGridCell();
        void FocusFirstGridCellOfLastRow();
        void FocusGridCellOnCurrentRow(string columnName);
        void FocusGridCell(SalesDetailViewModel detailRow, string columnName);
        /// <summary>
        /// Takes an explicit hidden flag, so the same call can either hide or show a column.
        /// </summary>
        void HideColumn(string columnName, bool hidden);
        /// <summary>
        /// Returns the user's answer as a bool, so a caller can branch on a confirmation.
        /// </summary>
        bool AskQuestion(string message, string caption);
        /// <summary>
        /// Takes an array of table names with a single record id.
        /// </summary>
        void ShowAuditHistory(string[] tableNames, int recordId);
        /// <summary>
        /// Receives all its inputs as parameters, including the shortfall as quantityShort, rather
        /// than reading them from the view.
        /// </summary>
        void ShowSubstituteProductForm(int productId, int warehouseId, DateTime orderDate, int transferId, string account, string product, int quantityShort);
        void ShowNotes(string title, string notes);

        /// <summary>
        /// Combos are exposed as control objects rather than values, so the caller can read or load
        /// them directly. LocationCombo alone uses the concrete LocationComboBox type instead of
        /// ILookupComboBox.
        /// </summary>
        ILookupComboBox WarehouseCombo { get; }
        ILookupComboBox AccountCombo { get; }
        ILookupComboBox WarehouseSectionCombo { get; }
        ILookupComboBox CategoryCombo { get; }
        ILookupComboBox RouteCombo { get; }
        ILookupComboBox OrderCombo { get; }
        ILookupComboBox FindProductCombo { get; }
        LocationComboBox LocationCombo { get; }
        ILookupComboBox MenuCombo { get; }

        /// <summary>
        /// Write-only: the caller sets this state from outside and cannot read it back through this
        /// interface.
        /// </summary>
        bool InvoiceButtonEnabled { set; }
        bool CloseOrderButtonEnabled { set; }
        bool EmailButtonEnabled { set; }
        bool PrintButtonEnabled { set; }
        bool NotesButtonEnabled { set; }
        bool DocumentsButtonEnabled { set; }
        bool ConfirmButtonEnabled { set; }
        bool OpenOrderButtonEnabled { set; }
        bool OpenOrderButtonVisible { set; }
        bool EditConfirmedButtonEnabled { set; }
        bool EditConfirmedButtonVisible { set; }

        bool MenuLabelVisible { set; }
        bool UseAccountProductsOnlyCheckboxEnabled { set; }
        bool OrderDatePickerEnabled { set; }
        bool DeliveryDatePickerEnabled { set; }
        bool InvoiceNumberTextboxEnabled { set; }
        bool CheckNumberTextboxEnabled { set; }
        bool PONumberTextboxEnabled { set; }
        bool PaymentReceivedCheckboxEnabled { set; }
        bool NotesTextboxEnabled { set; }
        bool DeliveryInstructionsTextboxEnabled { set; }
        bool ItemsGridEnabled { set; }
        bool ItemsGridReadOnly { set; }
        bool GlCodesGridEnabled { set; }
        bool GlCodesGridReadOnly { set; }
        bool GlCodesGridVisible { set; }
        bool WarehouseSectionLabelVisible { set; }
        bool InvoiceNumberTextboxVisible { set; }
        bool InvoiceNumberLabelVisible { set; }
        bool PONumberTextboxVisible { set; }
        bool PONumberLabelVisible { set; }
        bool CheckNumberTextboxVisible { set; }
        bool CheckNumberLabelVisible { set; }
        bool PaymentReceivedCheckboxVisible { set; }
        bool DeliveryDateLabelVisible { set; }
        bool DeliveryDatePickerVisible { set; }
        bool OrderComboVisible { set; }
        bool OrderIdLabelVisible { set; }
        bool RouteComboVisible { set; }
        bool EmailOcsInvoicesLabelVisible { set; }
        bool EmailSentLabelVisible { set; }
        bool TaxLabelVisible { set; }
        bool MenuComboVisible { set; }
        bool FindProductComboEnabled { set; }

        bool QuickBooksPanelVisible { set; }
        bool QuickBooksStatusLabelVisible { set; }
        bool MinimumOrderWarningIconVisible { set; }
        bool CreditLimitWarningIconVisible { set; }
        /// <summary>
        /// Colors are set directly as System.Drawing.Color values rather than chosen by a flag.
        /// </summary>
        Color MinimumOrderTextboxForecolor { set; }
        Color CreditLimitTextboxForecolor { set; }

        bool RequisitionLnkVisible { set; }

        string RequisitionLnkText { set; }
        string TitleText { set; }
        string DeliveryDateLabelText { set; }
        /// <summary>
        /// These three text fields are get/set, unlike the write-only labels above, so their
        /// entries can be read back.
        /// </summary>
        string InvoiceNumberTextboxText { get; set; }
        string CheckNumberTextboxText { get; set; }
        string PONumberTextboxText { get; set; }

        /// <summary>
        /// Get-only: the view supplies this value and the caller can only query it.
        /// </summary>
        bool WarehouseComboHasInventorySections { get; }
        bool UseAccountProductsOnlyCheckboxChecked { get; set; }
        bool PaymentReceivedCheckboxChecked { get; set; }
        DateTime OrderDatePickerDate { get; set; }
        DateTime DeliveryDatePickerDate { get; set; }
        string TransferIdLabelText { set; }
        string NotesTextboxText { get; set; }
        string DeliveryInstructionsTextboxText { get; set; }

        /// <summary>
        /// QbCurrentBalanceTextboxValue is a plain decimal, while CreditLimitTextboxValue is
        /// decimal? and so can hold no value.
        /// </summary>
        decimal QbCurrentBalanceTextboxValue { get; set; }
        decimal? CreditLimitTextboxValue { get; set; }
        string QbLastPaymentTextboxText { set; }
        string QuickBooksStatusLabelText { set; }
        decimal DiscountTextboxValue { set; }
        string DiscountLabelValue { set; }
        decimal SubtotalTextboxValue { set; }
        decimal TaxTextboxValue { set; }
        decimal TotalTextboxValue { set; }
        decimal MinimumOrderTextboxValue { set; }
        string PaymentTermsTextboxValue { set; }
        /// <summary>
        /// PONumber is a separate get/set string alongside PONumberTextboxText.
        /// </summary>
        string PONumber { get; set; }

        /// <summary>
        /// Get-only checks supplied by the view; the caller can query them but cannot set them.
        /// </summary>
        bool RequiredLotNumbersEntered { get; }
        bool RequiredTempEntered { get; }
        bool WarehouseComboLotNumberTrackingRequired { get; }
        bool WarehouseComboTemperatureTrackingRequired { get; }
        bool ItemsGridInitialized { get; }

        string TransferStatusLabelText { set; }
        string ArProcessNoteTextboxText { get; set; }
        bool ArProcessNoteTextboxEnabled { set; }
        bool InvoiceUsesOrderPriceCheckboxEnabled { set; }
        bool InvoiceUsesOrderPriceCheckboxChecked { get; set; }

        /// <summary>
        /// Assigning a BindingList binds the grid. There is no getter, so the caller needs its own
        /// reference to the list if it wants to reach the rows later.
        /// </summary>
        BindingList<SalesDetailViewModel> ItemsGridDataSource { set; }
        BindingList<InvGLCodeModel> GlCodesGridDataSource { set; }

        void ShowItemOrderIndex();

        /// <summary>
        /// Takes the work as an Action and leaves how it is run to the view.
        /// </summary>
        void DoOnUIThread(Action method);
    }
}
