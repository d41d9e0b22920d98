// Stand-in for the Infragistics grid library (Infragistics.Win.UltraWinGrid): the grid's event arguments and handlers.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public partial class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public partial class InitializeGroupByRowEventArgs : EventArgs
    {
        public InitializeGroupByRowEventArgs(UltraGridGroupByRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridGroupByRow Row { get; }
        public bool ReInitialize { get; }
    }
    public delegate void InitializeGroupByRowEventHandler(object sender, InitializeGroupByRowEventArgs e);

    /// <summary>A row that stands for a group of rows with the same value (group-by view).</summary>
    public partial class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow(RowsCollection parentCollection, UltraGridColumn column, object value) : base(parentCollection, null) { Column = column; Value = value; }
        public UltraGridColumn Column { get; }
        public object Value { get; }
        /// <summary>
        /// Gives the collection that holds this group-by row itself, since the constructor passes
        /// that collection as the parent, whereas in the library Rows gives the child rows gathered
        /// under the group.
        /// </summary>
        public RowsCollection Rows => ParentCollection;
    }

    public partial class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public partial class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);

    public partial class ClickCellEventArgs : CellEventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);

    public partial class DoubleClickCellEventArgs : CellEventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);

    public enum RowArea { Cells, RowSelectorArea, RowPreviewArea, Other }

    public partial class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row, RowArea rowArea) { Row = row; RowArea = rowArea; }
        public UltraGridRow Row { get; }
        public RowArea RowArea { get; }
    }
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public partial class DoubleClickHeaderEventArgs : EventArgs
    {
        public DoubleClickHeaderEventArgs(HeaderBase header) { Header = header; }
        public HeaderBase Header { get; }
    }
    public delegate void DoubleClickHeaderEventHandler(object sender, DoubleClickHeaderEventArgs e);

    public partial class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public partial class CancelableRowEventArgs : CancelEventArgs
    {
        public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);

    public partial class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
        public UltraGridCell Cell { get; }
        public object NewValue { get; }
    }
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);

    public partial class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
        public UltraGridRow[] Rows { get; }
        public bool DisplayPromptMsg { get; set; }
    }
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public partial class BeforeRowInsertEventArgs : CancelEventArgs
    {
        public BeforeRowInsertEventArgs(UltraGridBand band, UltraGridRow parentRow) { Band = band; ParentRow = parentRow; }
        public UltraGridBand Band { get; }
        public UltraGridRow ParentRow { get; }
    }
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public partial class CellDataErrorEventArgs : EventArgs
    {
        public CellDataErrorEventArgs(bool forceExit) { ForceExit = forceExit; }
        public bool ForceExit { get; }
        public bool RaiseErrorEvent { get; set; } = true;
        public bool RestoreOriginalValue { get; set; } = true;
        public bool StayInEditMode { get; set; } = true;
    }
    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);

    public partial class BeforeSelectChangeEventArgs : CancelEventArgs
    {
        public BeforeSelectChangeEventArgs(Type type, Selected newSelections) { Type = type; NewSelections = newSelections; }
        public Type Type { get; }
        public Selected NewSelections { get; }
    }
    public delegate void BeforeSelectChangeEventHandler(object sender, BeforeSelectChangeEventArgs e);

    public partial class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        public Type Type { get; }
    }
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

    public partial class AfterColPosChangedEventArgs : EventArgs
    {
        public AfterColPosChangedEventArgs(PosChangedType posChanged, ColumnHeader[] columnHeaders) { ColumnPosChangedType = posChanged; ColumnHeaders = columnHeaders; }
        public PosChangedType ColumnPosChangedType { get; }
        public ColumnHeader[] ColumnHeaders { get; }
    }
    public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);
    public enum PosChangedType { Moved, Swapped, Sized, HiddenStateChanged, ColumnDrag, ColumnPosition }

    public partial class BeforeRowUpdateEventArgs : CancelableRowEventArgs
    {
        public BeforeRowUpdateEventArgs(UltraGridRow row) : base(row) { }
    }

    public partial class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(string errorText) { ErrorText = errorText; }
        public string ErrorText { get; set; }
        public bool Cancel { get; set; }
        public DataErrorInfo DataErrorInfo { get; set; }
    }
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
    public partial class DataErrorInfo
    {
        public Exception Exception { get; set; }
        public UltraGridCell Cell { get; set; }
        public UltraGridRow Row { get; set; }
    }

    public partial class ExternalSummaryValueEventArgs : EventArgs
    {
        public ExternalSummaryValueEventArgs(SummaryValue summaryValue) { SummaryValue = summaryValue; }
        public SummaryValue SummaryValue { get; }
    }
    public delegate void ExternalSummaryValueRequestedEventHandler(object sender, ExternalSummaryValueEventArgs e);

    public partial class FilterRowEventArgs : EventArgs
    {
        public FilterRowEventArgs(UltraGridRow row, bool rowFilteredOut) { Row = row; RowFilteredOut = rowFilteredOut; }
        public UltraGridRow Row { get; }
        public bool RowFilteredOut { get; set; }
    }
    public delegate void FilterRowEventHandler(object sender, FilterRowEventArgs e);

    /// <summary>Settings of a grid print or print preview.</summary>
    public partial class PrintDocumentSettings
    {
        public string DocumentName { get; set; }
        public bool Landscape { get; set; }
        public int FitWidthToPages { get; set; }
        public string PageHeader { get; set; }
    }

    public partial class CancelablePrintEventArgs : CancelEventArgs
    {
        public CancelablePrintEventArgs(UltraGridLayout printLayout) { PrintLayout = printLayout; }
        public UltraGridLayout PrintLayout { get; }
        public PrintDocumentSettings DefaultLogicalPageLayoutInfo { get; } = new PrintDocumentSettings();
        public System.Drawing.Printing.PrintDocument PrintDocument { get; } = new System.Drawing.Printing.PrintDocument();
    }
    public delegate void InitializePrintEventHandler(object sender, CancelablePrintEventArgs e);

    public partial class CancelablePrintPreviewEventArgs : CancelablePrintEventArgs
    {
        public CancelablePrintPreviewEventArgs(UltraGridLayout printLayout) : base(printLayout) { }
        public PrintPreviewSettings PrintPreviewSettings { get; } = new PrintPreviewSettings();
    }
    public delegate void InitializePrintPreviewEventHandler(object sender, CancelablePrintPreviewEventArgs e);
    public partial class PrintPreviewSettings
    {
        public double Zoom { get; set; } = 1;
        public int DialogLeft { get; set; }
        public int DialogTop { get; set; }
        public int DialogWidth { get; set; }
        public int DialogHeight { get; set; }
        public string DialogCaption { get; set; }
        public System.Drawing.Icon DialogIcon { get; set; }
    }

    public delegate void BeforePrintEventHandler(object sender, CancelablePrintEventArgs e);
}
