// Stand-in for the Infragistics grid library (Infragistics.Win.UltraWinGrid): the grid's enumerations.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum ScrollStyle { Default, Immediate, Deferred }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti, SortMultiColumn }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum ViewStyle { SingleBand, MultiBand, Office2007, Office2010 }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowGroupMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowGroupSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowRowSummaries { Default, False, True, BasedOnDataType, SingleSummary, SingleSummaryBasedOnDataType }
    public enum RowSizing { Default, Fixed, Free, AutoFixed, AutoFree, Sychronized }
    public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells, DisableCellsWithError }
    [System.Flags]
    public enum AllowMultiCellOperation { Default = 0, None = 1, Copy = 2, CopyWithHeaders = 4, Cut = 8, Delete = 16, Paste = 32, Undo = 64, Redo = 128, Reserved = 256, All = 510 }
    [System.Flags]
    public enum SummaryDisplayAreas { Default = 0, None = 1, Top = 2, TopFixed = 4, Bottom = 8, BottomFixed = 16, InGroupByRows = 32, GroupByRowsFooter = 64, HideDataRowFooters = 128, RootRowsFootersOnly = 256 }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
    public enum ColumnStyle
    {
        Default, Edit, EditButton, CheckBox, CheckBoxWithCaption, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateTime,
        DateTimeWithSpin, DateWithSpin, Time, TimeWithSpin, Currency, CurrencyNonNegative, Integer, IntegerWithSpin, Double, FormattedText = 39, Image,
        LinkButtonUnderline, TrackBar, URL
    }
    public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate, OnRowChangeOrLostFocus, OnCellChangeOrLostFocus }
    public enum UltraGridAction
    {
        EnterEditMode, ExitEditMode, EnterEditModeAndDropdown, ToggleDropdown, NextCellByTab, PrevCellByTab, NextCell, PrevCell, NextRow, PrevRow,
        AboveCell, BelowCell, FirstRowInBand, LastRowInBand, CommitRow, CancelRowEdit, ToggleCheckItem, DeleteRows, UndoCell, UndoRow
    }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand, AllItems }
    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnCellActivate, OnRowActivate, Never }
    public enum TipStyle { Default, Show, Hide }
    public enum RefreshRow { RefreshDisplay, FireInitializeRow, ReloadData, FireInitializeRowEvents }
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, NotLike, Match, DoesNotMatch, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith, Contains, DoesNotContain, Custom }
    public enum FilterLogicalOperator { And, Or }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }
    public enum ColumnSizingArea { Default, HeadersOnly, CellsOnly, EntireColumn }
    public enum FixedRowIndicator { Default, None, Button }
    public enum FixedHeaderIndicator { Default, None, Button, InSwapDropDown }
    public enum RowScrollAction { LineUp, LineDown, PageUp, PageDown, Top, Bottom }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow, GetValueOrDefault }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum SummaryType { Average, Count, Formula, Maximum, Minimum, Sum, Custom, External }
    public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }
    public enum SiblingRow { First, Last, Next, Previous }
    public enum ChildRow { First, Last }
    public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton }
    public enum LoadStyle { PreloadRows, LoadOnDemand }
    public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised }
    public enum EmptyRowStyle { AlignWithDataRows, ExtendFirstCell, ExtendRowSelector, HideRowSelector, PrefixWithEmptyCell }
    public enum SelectChange { Row, Cell, Column, GroupByRow }
    public enum SortIndicator { Default, None, Disabled, Ascending, Descending }
    public enum ExportFormat { Excel, Pdf }
}
