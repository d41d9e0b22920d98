/*
 * Declares the contract for the stock count form. The view raises events for selection, date, time
 * span and checkbox changes, for print and audit clicks, and for grid activity through the stock
 * count delegates. The caller drives state through mostly write-only setters and reads back the
 * date, the time span and the checkbox states. Unlike the sales view, its combos are exposed as
 * concrete control types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface.Views
{
    public interface IStockCountFormView : IBaseDataFormView, INotifierView
    {
        /// <summary>
        /// The new modifier hides a base interface's MdiParent, so this Form-typed get/set is what
        /// callers holding this interface see.
        /// </summary>
        new Form MdiParent { get; set; }
        Cursor Cursor { get; }
        Form MdiForm { get; }

        event BoolDelegate OnValidate;
        event Action OnSaved;
        event Action OnCanceled;
        event Action OnNewRecord;
        event Action OnDeleted;
        event Action WarehouseComboValueChanged;
        event Action RouteComboValueChanged;
        event Action TransferCategoryComboValueChanged;
        event Action TransferDatePickerValueChanged;
        event Action WarehouseSectionComboValueChanged;
        event Action TransactionTimeSpanValueChanged;
        event Action PartialInventoryCheckBoxValueChanged;
        event Action RecountCheckboxCheckBoxValueChanged;

        event Action PrintButtonClicked;
        event Action AuditButtonClicked;

        /// <summary>
        /// ItemsGridCellUpdated returns void while ItemsGridCellChanged returns bool, so only the
        /// changed hook can answer the grid.
        /// </summary>
        event StockCountGridCellUpdated ItemsGridCellUpdated;
        event StockCountGridCellChanged ItemsGridCellChanged;
        event StockCountBeforeEnterEditModeDelegate ItemsGridBeforeEnterEditMode;
        event StockCountCellDataErrorDelegate ItemsGridCellDataError;
        event StockCountCellUpdatingDelegate ItemsGridCellUpdating;
        event StockCountRowBeforeInsertDelegate ItemsGridBeforeRowInsert;

        void Show();
        void Close();
        void GotoEditMode();
        void GotoSearchMode();
        void GotoViewMode();
        void EndGridEdit();
        void SetColumnValueList(string columnName, IEnumerable<string> values);
        void FocusFirstGridCell();
        void FocusFirstGridCellOfLastRow();
        bool AskQuestion(string message, string caption);
        /// <summary>
        /// Unlike the sales view, package lists arrive here as ProductPackageModel objects rather
        /// than strings.
        /// </summary>
        void SetProductPackageValueList(int productId, IEnumerable<InvTransferModel.ProductPackageModel> packages);
        void ShowAuditHistory(string[] tableNames, int recordId);
        void AutoSizeGrid();
        /// <summary>
        /// Both tracking flags are passed in one call, so lot and temperature column visibility are
        /// set together.
        /// </summary>
        void ToggleColumnVisibility(bool lotNumberTrackingRequired, bool temperatureTrackingRequired);

        /// <summary>
        /// Concrete combo types give the caller their full members instead of a shared lookup
        /// interface.
        /// </summary>
        WarehouseCombo WarehouseCombo { get; }
        RouteComboBox RouteCombo { get; }
        InvTransferCategoryComboBox TransferCategoryCombo { get; }
        WarehouseSectionComboBox SectionCombo { get; }

        bool PrintButtonEnabled { set; }
        bool WarehouseComboEnabled { set; }
        bool RouteComboEnabled { set; }
        bool TransferDatePickerEnabled { set; }
        bool TransferCategoryComboEnabled { set; }
        bool SectionComboEnabled { set; }
        bool UseCategories { set; }
        bool TransactionTimeSpanEnabled { set; }
        bool PartialInventoryCheckboxEnabled { set; }
        bool ItemsGridEnabled { set; }
        bool EnableAuditButton { set; }
        bool RecountCheckboxEnabled { set; }

        /// <summary>
        /// These are nullable, so the date and the time span can be empty and their getters may
        /// return null.
        /// </summary>
        DateTime? TransferDatePickerDate { get; set; }
        bool PartialInventoryCheckboxChecked { get; set; }
        TimeSpan? TransactionTimeSpanValue { get; set; }

        BindingList<StockCountViewModel> ItemsGridDataSource { set; }

        /// <summary>
        /// These visibility flags can be read as well as set, unlike the write-only Enabled setters
        /// above.
        /// </summary>
        bool RouteLabelVisible { get; set; }
        bool SectionLabelVisible { get; set; }
        string TitleText { set; }
        string IdLabelValueText { set; }
        bool RecountCheckboxChecked { get; set; }
        bool RecountCheckboxVisible { get; set; }
    }
}
