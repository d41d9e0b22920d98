// Stand-in for the Infragistics grid library (Infragistics.Win.UltraWinGrid): further members of the grid's parts
// (scroll regions, update batching, grid state, band/column/cell/row extras).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>What the grid is doing, as flags.</summary>
    [Flags]
    public enum UltraGridState
    {
        None = 0, Row = 1, RowFirst = 2, RowLast = 4, Cell = 8, InEdit = 16, CellFirst = 32, CellLast = 64, HasDropdown = 128,
        IsDroppedDown = 256, AddRow = 512, RowDirty = 1024, CellMultiline = 2048, CheckBox = 4096
    }

    /// <summary>Layouts kept by a grid besides its display layout.</summary>
    public partial class LayoutsCollection : System.Collections.Generic.IEnumerable<UltraGridLayout>
    {
        readonly System.Collections.Generic.List<UltraGridLayout> items = new System.Collections.Generic.List<UltraGridLayout>();
        internal LayoutsCollection(UltraGridBase grid) { Grid = grid; }
        public UltraGridBase Grid { get; }
        public int Count => items.Count;
        public UltraGridLayout this[int index] => items[index];
        public int Add(UltraGridLayout layout) { items.Add(layout); return items.Count - 1; }
        /// <summary>Drops the kept layouts; with no data source, also the columns code added, so that the next bind starts from the
        /// data's columns and the designer's.</summary>
        public void Clear()
        {
            items.Clear();
            if (Grid.DataSource == null)
                foreach (var band in Grid.DisplayLayout.Bands.All) foreach (var column in band.Columns.All.Where(c => c.AddedByCode)) band.Columns.Remove(column);
        }
        public System.Collections.Generic.IEnumerator<UltraGridLayout> GetEnumerator() => items.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    partial class UltraGridBase
    {
        LayoutsCollection layouts;
        public LayoutsCollection Layouts => layouts ?? (layouts = new LayoutsCollection(this));
    }

    partial class RowScrollRegion
    {
        readonly UltraGrid grid;
        internal RowScrollRegion(UltraGrid grid) { this.grid = grid; }

        /// <summary>Scrolls the grid's shown rows.</summary>
        public void Scroll(RowScrollAction action)
        {
            var v = grid.View;
            if (v.RowCount == 0) return;
            int first = Math.Max(0, v.FirstDisplayedScrollingRowIndex);
            int page = Math.Max(1, v.DisplayedRowCount(false));
            switch (action)
            {
                case RowScrollAction.LineUp: first--; break;
                case RowScrollAction.LineDown: first++; break;
                case RowScrollAction.PageUp: first -= page; break;
                case RowScrollAction.PageDown: first += page; break;
                case RowScrollAction.Top: first = 0; break;
                case RowScrollAction.Bottom: first = v.RowCount - 1; break;
            }
            first = Math.Max(0, Math.Min(v.RowCount - 1, first));
            try { v.FirstDisplayedScrollingRowIndex = first; } catch (InvalidOperationException) { }
        }

        public void ScrollRowIntoView(UltraGridRow row)
        {
            int i = grid.ShownRowIndex(row);
            if (i >= 0) try { grid.View.FirstDisplayedScrollingRowIndex = i; } catch (InvalidOperationException) { }
        }

        public UltraGridRow FirstRow
        {
            get => grid.ShownRow(Math.Max(0, grid.View.FirstDisplayedScrollingRowIndex));
            set { if (value != null) ScrollRowIntoView(value); }
        }
    }

    partial class UltraGrid
    {
        RowScrollRegion rowScrollRegion;
        int updateDepth;

        public RowScrollRegion ActiveRowScrollRegion => rowScrollRegion ?? (rowScrollRegion = new RowScrollRegion(this));

        internal int ShownRowIndex(UltraGridRow row) => shownRows.IndexOf(row);
        internal UltraGridRow ShownRow(int index) => index >= 0 && index < shownRows.Count ? shownRows[index] : null;

        /// <summary>Holds the display back until EndUpdate (data changes meanwhile are shown then).</summary>
        public void BeginUpdate() { updateDepth++; view.SuspendLayout(); }
        public void EndUpdate() => EndUpdate(true);
        /// <summary>
        /// This stub ignores invalidate: the display refreshes when the outermost call ends,
        /// whichever value is passed, whereas in Infragistics false leaves the grid without that
        /// invalidation.
        /// </summary>
        public void EndUpdate(bool invalidate)
        {
            if (updateDepth == 0) return;
            updateDepth--;
            view.ResumeLayout();
            if (updateDepth == 0) RefreshDisplay();
        }
        internal bool IsUpdating => updateDepth > 0;

        /// <summary>
        /// Here this only holds back the display, as BeginUpdate does; in Infragistics it stops the
        /// grid from syncing its rows with the data source's list changes until resumed.
        /// </summary>
        public void SuspendRowSynchronization() => BeginUpdate();
        public void ResumeRowSynchronization() => EndUpdate();

        /// <summary>
        /// CellFirst, CellLast and CellMultiline are never set in this stub, while Infragistics
        /// reports them for the active cell.
        /// </summary>
        public UltraGridState CurrentState
        {
            get
            {
                var s = UltraGridState.None;
                if (ActiveRow != null)
                {
                    s |= UltraGridState.Row;
                    if (ActiveRow.GetSibling(SiblingRow.Previous) == null) s |= UltraGridState.RowFirst;
                    if (ActiveRow.GetSibling(SiblingRow.Next) == null) s |= UltraGridState.RowLast;
                    if (ActiveRow.IsAddRow) s |= UltraGridState.AddRow;
                    if (ActiveRow.DataChanged) s |= UltraGridState.RowDirty;
                }
                if (ActiveCell != null)
                {
                    s |= UltraGridState.Cell;
                    if (ActiveCell.ValueListResolved != null) s |= UltraGridState.HasDropdown;
                    if (ActiveCell.DroppedDown) s |= UltraGridState.IsDroppedDown;
                    if (ActiveCell.Column.DataType == typeof(bool)) s |= UltraGridState.CheckBox;
                }
                if (IsInEditMode) s |= UltraGridState.InEdit;
                return s;
            }
        }
    }

    partial class UltraGridBand
    {
        public bool Expandable { get; set; } = true;
        public int VisiblePosition { get; set; }
        public bool HeaderVisible { get; set; }
        public int LevelCount { get; set; } = 1;
        public int GroupHeaderLines { get; set; } = 1;

        /// <summary>The band's left edge in the grid: its rows are indented by the bands above it.</summary>
        public int GetOrigin()
        {
            int x = 0;
            for (var b = ParentBand; b != null; b = b.ParentBand) x += b.Indentation > 0 ? b.Indentation : 20;
            return x;
        }
    }

    partial class UltraGridRow
    {
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
    }

    partial class UltraGridCell
    {
        public bool IsDataCell => Row.IsDataRow;
    }

    partial class ColumnHeader
    {
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public DefaultableBoolean FixOnRight { get; set; }
    }

    partial class ColumnsCollection
    {
        /// <summary>Adds an unbound column shown at the given position.</summary>
        public UltraGridColumn Insert(int index, string key)
        {
            var c = new UltraGridColumn(key);
            c.Header.Caption = key;
            c.Band = Band;
            foreach (var other in this) if (other.Header.position >= index) other.Header.position++;
            c.Header.position = index;
            InsertAt(Math.Max(0, Math.Min(index, Count)), c);
            Band.Layout?.Grid?.RefreshDisplay();
            return c;
        }
    }

    partial class UltraGridColumn
    {
        public void PerformAutoResize(PerformAutoSizeType autoSizeType, bool includeHeader)
        {
            Width = CalculateAutoResizeWidth(autoSizeType, includeHeader);
            if (MaxWidth > 0 && Width > MaxWidth) Width = MaxWidth;
            if (Width < MinWidth) Width = MinWidth;
            Band?.Layout?.Grid?.RefreshDisplay();
        }

        /// <summary>The width the column is shown at: its width kept within its smallest and largest widths.</summary>
        internal int ShownWidth { get { int w = Math.Max(Width, MinWidth); return MaxWidth > 0 ? Math.Min(w, MaxWidth) : w; } }

        /// <summary>The width that fits the column's texts (and caption when asked) over the rows the size type names.</summary>
        public int CalculateAutoResizeWidth(PerformAutoSizeType autoSizeType, bool includeHeader)
        {
            var grid = Band?.Layout?.Grid;
            Font font = grid?.Font ?? Control.DefaultFont;
            int w = includeHeader ? TextRenderer.MeasureText(Header.Caption ?? Key ?? "", font).Width : 0;
            if (grid != null && autoSizeType != PerformAutoSizeType.None)
            {
                // The band's own rows: the root rows, or (a child band's column) the child rows of its band under them.
                var above = new List<UltraGridBand>();
                for (var b = Band; b != null; b = b.ParentBand) above.Add(b);
                IEnumerable<UltraGridRow> Own(IEnumerable<UltraGridRow> shown) => shown.Where(r => !r.HiddenResolved)
                    .SelectMany(r => r.Band == Band ? new[] { r } : r.Children.Where(cb => above.Contains(cb.Band)).SelectMany(cb => Own(cb.Rows)));
                var rows = Own(grid.Rows);
                // VisibleRows here takes the band's first 50 shown rows, wherever the grid is
                // scrolled; in Infragistics it measures only the rows currently in view.
                if (autoSizeType == PerformAutoSizeType.VisibleRows) rows = rows.Take(50);
                foreach (var r in rows) w = Math.Max(w, TextRenderer.MeasureText(r.Cells[this].ShownText ?? "", font).Width);
            }
            return w + 10;
        }
    }

    partial class SummaryValue
    {
        object externalValue;
        bool hasExternal;
        /// <summary>Gives an External summary its value.</summary>
        public void SetExternalSummaryValue(object value) { externalValue = value; hasExternal = true; }
        internal bool TryGetExternal(out object value) { value = externalValue; return hasExternal; }
    }
}
