/*
 * Defines what an inventory adjustment form must expose to the code that drives it. Input flows
 * out of the view as parameterless change events and grid events. State flows in through mostly
 * write-only enabled, visible and text properties, plus a binding list for the item grid. Values
 * the driver needs back, such as dates, the reason, notes and the in-transit flag, have getters.
 * Mode changes go through the GotoEditMode, GotoSearchMode and GotoViewMode methods. The driver
 * can read the current mode through the inherited mode flags.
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
    /// Inherits the mode flags, LoadRecord and Notify. An implementer that derives from Form
    /// already has public MdiParent and Cursor members, which satisfy the getters declared here.
    /// </summary>
    public interface IInvAdjustmentFormView : IBaseDataFormView, INotifierView
    {
        Form MdiParent { get; set; }
        Cursor Cursor { get; }
        Form MdiForm { get; }

        ILookupComboBox WarehouseCombo { get; }
        ILookupComboBox GLCodeCombo { get; }
        ILookupComboBox FromSectionCombo { get; }
        ILookupComboBox ToSectionCombo { get; }
        ILookupComboBox TransCategoryCombo { get; }
        ILookupComboBox FoodProductionLineCombo { get; }

        /// <summary>
        /// Setter-only flags are write-only, so the driving code cannot read them back and must
        /// track these states itself if it needs them.
        /// </summary>
        bool PrintButtonEnabled { set; }
        bool ReceivedAtEnabled { set; }
        bool DatePickerEnabled { set; }

        bool InTransitCheckboxEnabled { set; }
        bool TransactionTimeEnabled { set; }
        bool ReasonTextboxEnabled { set; }
        bool ProductionDatePickerEnabled { set; }

        bool GLCodeLabelVisible { set; }
        bool IdLabelVisible { set; }
        bool ReceivedAtVisible { set; }
        bool ReceivedAtLabelVisible { set; }
        bool DatePickerVisible { set; }
        bool InTransitCheckboxVisible { set; }
        bool TransactionTimeVisible { set; }
        bool ReasonTextboxVisible { set; }
        bool ReasonLabelVisible { set; }
        bool FromSectionLabelVisible { set; }
        bool ToSectionLabelVisible { set; }
        bool ProductionLineLabelVisible { set; }
        bool ProductionDateLabelVisible { set; }
        bool ProductionDatePickerVisible { set; }

        /// <summary>
        /// These three flags have getters as well as setters, so the driving code can read back
        /// what the form currently shows.
        /// </summary>
        bool ShowRecipes { get; set; }
        bool ShowReceivedTemp { get; set; }
        bool ShowInterimTemp { get; set; }
       
        string TitleText { set; }
        string IdLabelValueText { set; }
        string GLCodeLabelText { set; }
        string IdLabelText { set; }
        string FromSectionLabelText { set; }
        string ToSectionLabelText { set; }

        DateTime DatePickerDate { get; set; }

        bool InTransitCheckboxChecked { get; set; }

        TimeSpan TransactionTimeSpan { get; set; }

        string TransferIdLabelText { set; }

        string ReasonTextboxValue { get; set; }

        /// <summary>
        /// Nullable, so a picker with no date reads as null; callers must handle that before using
        /// the value.
        /// </summary>
        DateTime? ReceivedAtPickerDate { get; set; }

        bool WarehouseComboHasInventorySections { get; }

        DateTime? ProductionDatePickerDate { get; set; }

        /// <summary>
        /// Read-only checks on the item grid that the form computes itself; the driver can only
        /// ask, not set.
        /// </summary>
        bool RequiredLotNumbersEntered { get; }

        bool RequiredTempEntered { get; }

        /// <summary>
        /// Write-only, so the grid rows are handed over as a BindingList and the form keeps no
        /// getter to return them.
        /// </summary>
        BindingList<InvAdjustmentViewModel> ItemsGridDataSource { set; }

        string NotesTextboxValue { get; set; }

        bool NotesTextBoxEnabled { get; set; }

        /// <summary>
        /// OnValidate returns a bool. If several handlers are attached, invoking the event yields
        /// only the last handler's result.
        /// </summary>
        event BoolDelegate OnValidate;
        event Action OnSaved;
        event Action OnCanceled;
        event Action OnNewRecord;
        event Action OnDeleted;
        event Action WarehouseComboValueChanged;
        event Action GLCodeComboValueChanged;
        event Action FromSectionComboValueChanged;
        event Action ToSectionComboValueChanged;
        event Action TransCategoryComboValueChanged;
        event Action DatePickerValueChanged;
        event Action InTransitCheckboxCheckedChanged;
        event Action TransactionTimeValueChanged;
        event Action ReasonTextboxValueChanged;
        event Action ReceivedAtPickerValueChanged;
        event Action FoodProductionLineValueChanged;
        event Action ProductionDateValueChanged;
        event Action NotesTextBoxValueChanged;

        event Action PrintButtonClicked;
        event Action AuditButtonClicked;

        event InvAdjustmentCellDataErrorDelegate ItemsGridCellDataError;
        event InvAdjustmentCellUpdatingDelegate ItemsGridCellUpdating;
        event InvAdjustmentRowBeforeInsertDelegate ItemsGridBeforeRowInsert;
        /// <summary>
        /// Each handler receives a string and an InvAdjustmentViewModel, unlike the custom delegate
        /// types used just above.
        /// </summary>
        event Action<string, InvAdjustmentViewModel> ItemsGridCellUpdated;
        event Action<string, InvAdjustmentViewModel> ItemsGridCellChanged;
        event InvAdjustmentBeforeEnterEditModeDelegate ItemsGridBeforeEnterEditMode;

        bool ExtendedCostColumnVisible { set; }
        
        void Show();
        void Close();
        void GotoEditMode();
        void GotoSearchMode();
        void GotoViewMode();
        void EndGridEdit();

        /// <summary>
        /// Fills drop-down choices. Packages and recipes are given per product id, so each product
        /// can have its own list.
        /// </summary>
        void SetColumnValueList(string columnName, IEnumerable<string> values);
        void SetProductPackageValueList(int productId, IEnumerable<string> packages);
        void SetRecipeValueList(int productId, List<InvTransferModel.RecipeModel> recipes);

        void FocusFirstGridCell();

        void FocusFirstGridCellOfLastRow();
        /// <summary>
        /// Takes the message first and the caption second, and returns the answer as a bool.
        /// </summary>
        bool AskQuestion(string message, string caption);
        void ShowAuditHistory(string[] tableNames, int recordId);
    }

    /// <summary>
    /// Takes an InvGLCodeModel and a column name and returns a bool.
    /// </summary>
    public delegate bool GLDetailBeforeEnterEditModeDelegate(InvGLCodeModel glCode, string columnName);
}
