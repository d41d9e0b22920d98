// Stand-in for the Infragistics grid library (Infragistics.Win.UltraWinGrid): rows and cells, reading and writing
// the bound list's items (DataRowView fields or object properties).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The rows of one list: the root list, or the child list of one parent row in a child band.</summary>
    public partial class RowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        IList list;
        readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        List<UltraGridRow> view;
        bool dirty = true;
        bool syncing;

        internal RowsCollection(UltraGridBand band, UltraGridRow parentRow, IList list)
        {
            Band = band; ParentRow = parentRow;
            SetList(list);
        }

        internal IList List => list;
        public UltraGridBand Band { get; }
        public UltraGridRow ParentRow { get; }
        internal UltraGridBase Grid => Band?.Layout?.Grid;

        internal void SetList(IList newList)
        {
            if (list is IBindingList old) old.ListChanged -= OnListChanged;
            list = newList;
            if (list is IBindingList bl) bl.ListChanged += OnListChanged;
            dirty = true;
        }
        internal void Detach() { if (list is IBindingList old) old.ListChanged -= OnListChanged; }

        internal bool writing;

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged) dirty = true;
            // The active row's item removed from the list (to be added again, maybe) ends that row's edit at once.
            if (e.ListChangedType == ListChangedType.ItemDeleted && Grid?.ActiveRow is UltraGridRow active && rows.Contains(active) && !list.Contains(active.ListObject)) Grid.OnRowRemoved(active);
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < rows.Count && !syncing && !writing)
            {
                var r = rows[e.NewIndex];
                Grid?.FireInitializeRow(r, true);
            }
            Grid?.RefreshDisplay();
        }

        static object KeyOf(object item) => item is DataRowView drv ? drv.Row : item;

        /// <summary>The row of a list item (matched by its DataRow for a DataRowView), or null.</summary>
        UltraGridRow RowOf(object item)
        {
            object key = KeyOf(item);
            return rows.FirstOrDefault(r => ItemComparer.Instance.Equals(KeyOf(r.ListObject), key));
        }

        /// <summary>Brings the rows in line with the list: keeps the rows of items still there, makes rows for new items.</summary>
        internal void EnsureSynced()
        {
            if (syncing) return;
            int count = list == null ? 0 : list.Count;
            if (!dirty && count == rows.Count) return;
            syncing = true;
            var created = new List<UltraGridRow>();
            try
            {
                var old = new Dictionary<object, UltraGridRow>(ItemComparer.Instance);
                foreach (var r in rows) if (r.ListObject != null) old[KeyOf(r.ListObject)] = r;
                rows.Clear();
                for (int i = 0; i < count; i++)
                {
                    object item = list[i];
                    if (item == null) continue;
                    if (old.TryGetValue(KeyOf(item), out var row)) { old.Remove(KeyOf(item)); row.ListObject = item; }
                    else { row = new UltraGridRow(this, item); created.Add(row); }
                    rows.Add(row);
                }
                foreach (var gone in old.Values) Grid?.OnRowRemoved(gone);
                view = null;
                dirty = false;
            }
            finally { syncing = false; }
            foreach (var r in created) Grid?.FireInitializeRow(r, false);
        }

        /// <summary>The rows in display order (sorted by the band's sorted columns).</summary>
        List<UltraGridRow> View
        {
            get
            {
                EnsureSynced();
                if (view == null)
                {
                    view = new List<UltraGridRow>(rows);
                    if (Band != null && Band.SortedColumns.Count > 0)
                    {
                        var keyed = view.Select((r, i) => new { r, i }).ToList();
                        keyed.Sort((a, b) => { int c = Band.SortedColumns.Compare(a.r, b.r); return c != 0 ? c : a.i.CompareTo(b.i); });
                        view = keyed.Select(x => x.r).ToList();
                    }
                }
                return view;
            }
        }
        internal void InvalidateView() { view = null; }
        internal void MarkDirty() { dirty = true; view = null; }

        public int Count => View.Count;
        public UltraGridRow this[int index] => View[index];
        public int IndexOf(UltraGridRow row) => View.IndexOf(row);
        public UltraGridRow GetRowWithListIndex(int index) { EnsureSynced(); return index < 0 || list == null || index >= list.Count ? null : RowOf(list[index]); }
        public bool Contains(UltraGridRow row) => View.Contains(row);
        public UltraGridRow[] All => View.ToArray();
        public int FilteredInRowCount => View.Count(r => !r.IsFilteredOut);
        /// <summary>
        /// This stub always gives null, even where a band shows a filter row. In Infragistics, this
        /// property returns the filter row of the collection when the band displays one.
        /// </summary>
        public UltraGridRow FilterRow => null;
        ColumnFiltersCollection columnFilters;
        /// <summary>Filters on these rows only (besides the band's own filters).</summary>
        public ColumnFiltersCollection ColumnFilters => columnFilters ?? (columnFilters = new ColumnFiltersCollection(Band));
        internal bool PassesOwnFilters(UltraGridRow row) => columnFilters == null || columnFilters.Passes(row);

        SummaryValuesCollection summaryValues;
        public SummaryValuesCollection SummaryValues => summaryValues ?? (summaryValues = new SummaryValuesCollection(this));

        public UltraGridRow[] GetFilteredInNonGroupByRows() => View.Where(r => !r.IsFilteredOut).ToArray();
        public UltraGridRow[] GetAllNonGroupByRows() => View.ToArray();
        /// <summary>
        /// This stub ignores rowTypes and returns only the rows of this collection, in display
        /// order. Infragistics picks rows by the given row types.
        /// </summary>
        public IEnumerable<UltraGridRow> GetRowEnumerator(GridRowType rowTypes) => View.ToList();
        /// <summary>
        /// This stub ignores rowTypes and both bands, and does not descend into child rows. In
        /// Infragistics, this overload walks rows down through the bands from the given band to
        /// lowestLevelBand.
        /// </summary>
        public IEnumerable<UltraGridRow> GetRowEnumerator(GridRowType rowTypes, UltraGridBand band, UltraGridBand lowestLevelBand) => View.ToList();

        /// <summary>
        /// This stub ignores recursive. Each row's ExpandAll always goes on down through every
        /// child row, so descendants expand even when recursive is false. In Infragistics, false
        /// expands only the rows of this collection.
        /// </summary>
        public void ExpandAll(bool recursive) { foreach (var r in View) r.ExpandAll(); }
        /// <summary>
        /// This stub ignores recursive. Each row's CollapseAll collapses only that row and leaves
        /// its descendants' Expanded values as they were. In Infragistics, recursive true collapses
        /// the descendants too.
        /// </summary>
        public void CollapseAll(bool recursive) { foreach (var r in View) r.CollapseAll(); }

        public void Refresh(RefreshRow action) => Refresh(action, true);
        public void Refresh(RefreshRow action, bool recursive)
        {
            if (action == RefreshRow.ReloadData) MarkDirty();
            EnsureSynced();
            if (action == RefreshRow.FireInitializeRow || action == RefreshRow.FireInitializeRowEvents || action == RefreshRow.ReloadData)
                foreach (var r in View.ToList())
                {
                    Grid?.FireInitializeRow(r, true);
                    if (recursive) r.RefreshChildren(action);
                }
            Grid?.RefreshDisplay();
        }

        /// <summary>Adds an item to the list (IBindingList.AddNew, else a new item of the list's type) and gives its row.</summary>
        internal UltraGridRow AddNewRow()
        {
            var grid = Grid;
            if (grid != null && grid.FireBeforeRowInsert(Band, ParentRow)) return null;
            object item;
            if (list is IBindingList bl && bl.AllowNew) item = bl.AddNew();
            else
            {
                if (list == null || list.IsFixedSize || list.IsReadOnly) throw new NotSupportedException("The bound list cannot take new rows.");
                Type t = ListBindingHelper.GetListItemType(list);
                item = Activator.CreateInstance(t);
                list.Add(item);
            }
            MarkDirty();
            EnsureSynced();
            var row = RowOf(item);
            if (row == null) return null;
            row.IsAddRow = item is IEditableObject;
            foreach (UltraGridColumn c in Band.Columns)
                if (c.DefaultCellValue != null) row.SetCellValue(c, c.DefaultCellValue, false);
            grid?.FireAfterRowInsert(row);
            if (grid != null) grid.ActiveRow = row;
            grid?.RefreshDisplay();
            return row;
        }

        /// <summary>Removes rows' items from the list (DataRowView.Delete / IList.Remove).</summary>
        internal void RemoveItems(IEnumerable<UltraGridRow> toDelete)
        {
            foreach (var r in toDelete.ToList())
            {
                object item = r.ListObject;
                if (item is DataRowView drv) drv.Delete();
                else if (list is IBindingList bl && bl.AllowRemove) bl.Remove(item);
                else list.Remove(item);
            }
            MarkDirty();
            EnsureSynced();
        }

        public IEnumerator<UltraGridRow> GetEnumerator() => View.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Tells list items apart by identity (a DataRowView by its DataRow; values and strings by value).</summary>
    internal sealed class ItemComparer : IEqualityComparer<object>
    {
        internal static readonly ItemComparer Instance = new ItemComparer();
        static bool ByValue(object o) => o is ValueType || o is string;
        public new bool Equals(object x, object y) => x != null && ByValue(x) ? object.Equals(x, y) : ReferenceEquals(x, y);
        public int GetHashCode(object o) => o == null ? 0 : ByValue(o) ? o.GetHashCode() : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o);
    }

    [Flags]
    public enum GridRowType { DataRow = 1, GroupByRow = 2, All = 3 }

    /// <summary>The child rows of a row in one child band.</summary>
    public partial class UltraGridChildBand
    {
        RowsCollection rows;
        internal UltraGridChildBand(UltraGridRow parentRow, UltraGridBand band) { ParentRow = parentRow; Band = band; }
        public UltraGridRow ParentRow { get; }
        public UltraGridBand Band { get; }
        public string Key => Band.Key;
        public RowsCollection Rows
        {
            get
            {
                if (rows == null)
                {
                    object v = Band.ChildDescriptor?.GetValue(ParentRow.ListObject);
                    if (v is IListSource ls) v = ls.GetList();
                    rows = new RowsCollection(Band, ParentRow, v as IList);
                }
                return rows;
            }
        }
        internal bool HasRows => rows != null;
    }

    public partial class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        readonly List<UltraGridChildBand> items;
        internal ChildBandsCollection(UltraGridRow row)
        {
            var layout = row.Band?.Layout;
            items = layout == null ? new List<UltraGridChildBand>()
                : layout.Bands.Where(b => b.ParentBand == row.Band).Select(b => new UltraGridChildBand(row, b)).ToList();
        }
        public int Count => items.Count;
        public UltraGridChildBand this[int index] => items[index];
        public UltraGridChildBand this[string key] => items.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("Key not found: " + key, nameof(key));
        public UltraGridChildBand this[UltraGridBand band] => items.FirstOrDefault(c => c.Band == band);
        public bool Exists(string key) => items.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<UltraGridChildBand> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>A row of the grid, standing for one item of the bound list.</summary>
    public partial class UltraGridRow
    {
        readonly RowsCollection parentCollection;
        readonly Dictionary<UltraGridColumn, object> unbound = new Dictionary<UltraGridColumn, object>();
        /// <summary>Values the row's cells had before the edits since the row was last committed (for CancelUpdate).</summary>
        readonly Dictionary<UltraGridColumn, object> originals = new Dictionary<UltraGridColumn, object>();
        CellsCollection cells;
        ChildBandsCollection childBands;
        bool hidden;
        internal bool initializing;

        internal UltraGridRow(RowsCollection parentCollection, object listObject)
        {
            this.parentCollection = parentCollection;
            ListObject = listObject;
        }

        public object ListObject { get; internal set; }
        public RowsCollection ParentCollection => parentCollection;
        public UltraGridBand Band => parentCollection.Band;
        public UltraGridRow ParentRow => parentCollection.ParentRow;
        internal UltraGridBase Grid => parentCollection.Grid;
        public UltraGridLayout Layout => Band?.Layout;
        public int Index => parentCollection.IndexOf(this);
        public int ListIndex { get { var l = parentCollection.List; return l == null ? -1 : l.IndexOf(ListObject); } }
        public CellsCollection Cells => cells ?? (cells = new CellsCollection(this));
        internal ChildBandsCollection Children => childBands ?? (childBands = new ChildBandsCollection(this));
        /// <summary>The row's child bands; none (null) for a row of a band without child bands.</summary>
        public ChildBandsCollection ChildBands => Children.Count > 0 ? Children : null;
        /// <summary>
        /// This stub gives true for every row. In Infragistics, this is false for special rows such
        /// as group-by, filter and summary rows.
        /// </summary>
        public bool IsDataRow => true;
        /// <summary>
        /// This stub always gives false, because it makes no filter rows. In Infragistics, this is
        /// true for the filter row of a band.
        /// </summary>
        public bool IsFilterRow => false;
        public bool IsAddRow { get; internal set; }
        public bool IsActiveRow => Grid != null && Grid.ActiveRow == this;
        public bool IsDeleted => ListObject is DataRowView drv && (drv.Row.RowState == DataRowState.Deleted || drv.Row.RowState == DataRowState.Detached && !drv.IsNew);
        public bool DataChanged { get; internal set; }
        bool expanded;
        /// <summary>Expanding the row asks the grid's BeforeRowExpanded first (which may cancel) and tells AfterRowExpanded.</summary>
        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                if (value && Grid is UltraGrid grid && !grid.FireBeforeRowExpanded(this)) return;
                expanded = value;
                if (value && Grid is UltraGrid expandedIn) expandedIn.FireAfterRowExpanded(this);
                Grid?.RefreshDisplay();
            }
        }
        public bool IsExpandable => Children.Count > 0;
        public bool Hidden { get => hidden; set { if (hidden == value) return; hidden = value; Grid?.RefreshDisplay(); } }
        public bool IsFilteredOut => Band != null && (!Band.ColumnFilters.Passes(this) || !parentCollection.PassesOwnFilters(this));
        internal bool HiddenResolved => hidden || IsFilteredOut;
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance RowSelectorAppearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get; set; } = new Appearance();
        public Activation Activation { get; set; }
        public int Height { get; set; } = 20;
        public string Description { get; set; }
        public string ToolTipText { get; set; }
        public object Tag { get; set; }
        public bool Fixed { get; set; }
        public bool HasCell(string key) => Band.Columns.Exists(key);

        public bool Selected
        {
            get => Grid != null && Grid.Selected.Rows.Contains(this);
            set
            {
                var g = Grid;
                if (g == null || Selected == value) return;
                if (value) g.Selected.Rows.Add(this); else g.Selected.Rows.Remove(this);
            }
        }

        /// <summary>The value of a column for this row: the bound field/property, or the row's own for unbound columns.</summary>
        internal object GetCellValue(UltraGridColumn column)
        {
            if (column.Descriptor != null && ListObject != null)
            {
                if (ListObject is DataRowView drv)
                {
                    var dc = drv.Row.Table.Columns[column.Descriptor.Name];
                    if (dc != null)
                    {
                        if (drv.Row.RowState == DataRowState.Deleted) return drv.Row.HasVersion(DataRowVersion.Original) ? drv.Row[dc, DataRowVersion.Original] : DBNull.Value;
                        if (drv.Row.RowState == DataRowState.Detached && !drv.Row.HasVersion(DataRowVersion.Proposed) && !drv.Row.HasVersion(DataRowVersion.Default)) return DBNull.Value;
                        return drv[dc.ColumnName];
                    }
                }
                return column.Descriptor.GetValue(ListObject);
            }
            return unbound.TryGetValue(column, out var v) ? v : null;
        }

        /// <summary>Writes a value to the bound item (converted to the column's type) and raises the update events.</summary>
        internal bool SetCellValue(UltraGridColumn column, object value, bool fireEvents)
        {
            var grid = Grid;
            object converted = value;
            if (column.IsBound)
            {
                converted = column.ConvertValue(value);
                if (converted == null && ListObject is DataRowView) converted = DBNull.Value;
            }
            // A cell given the value it holds does not change: no update events (as the grid raises none then).
            if (Equals(converted, GetCellValue(column))) fireEvents = false;
            if (fireEvents && grid != null && grid.FireBeforeCellUpdate(Cells[column], converted)) return false;
            if (!originals.ContainsKey(column)) originals[column] = GetCellValue(column);
            parentCollection.writing = true;
            try
            {
            if (column.Descriptor != null && ListObject != null)
            {
                if (ListObject is DataRowView drv && drv.Row.Table.Columns.Contains(column.Descriptor.Name))
                    drv.Row[column.Descriptor.Name] = converted ?? DBNull.Value;
                else
                {
                    Type pt = column.Descriptor.PropertyType;
                    if (converted == null && pt.IsValueType && System.Nullable.GetUnderlyingType(pt) == null) converted = Activator.CreateInstance(pt);
                    column.Descriptor.SetValue(ListObject, converted is DBNull ? null : converted);
                }
            }
            else unbound[column] = value;
            }
            finally { parentCollection.writing = false; }
            DataChanged = true;
            if (fireEvents && grid != null)
            {
                grid.FireAfterCellUpdate(Cells[column]);
                grid.FireInitializeRow(this, true);
            }
            grid?.RefreshDisplay();
            return true;
        }

        public void Activate() { var g = Grid; if (g != null) g.ActiveRow = this; }

        /// <summary>Ends the pending edit of the row's item (commits a new row into its list).</summary>
        public bool Update()
        {
            if (ListObject is IEditableObject eo && (IsAddRow || DataChanged || ListObject is DataRowView v && v.IsEdit)) eo.EndEdit();
            bool wasChanged = DataChanged || IsAddRow;
            IsAddRow = false; DataChanged = false;
            originals.Clear();
            if (wasChanged) Grid?.FireAfterRowUpdate(this);
            return true;
        }
        /// <summary>Undoes the edits since the row was last committed (a new row leaves its list).</summary>
        public void CancelUpdate()
        {
            if (IsAddRow && ListObject is IEditableObject eo) eo.CancelEdit();
            else
            {
                foreach (var kv in originals.ToList())
                    if (Band.Columns.Contains(kv.Key)) SetCellValue(kv.Key, kv.Value, false);
            }
            originals.Clear();
            IsAddRow = false; DataChanged = false;
            parentCollection.MarkDirty();
            Grid?.RefreshDisplay();
        }

        public bool Delete() => Delete(true);
        public bool Delete(bool displayPrompt)
        {
            var g = Grid;
            if (g == null) { parentCollection.RemoveItems(new[] { this }); return true; }
            return g.DeleteRows(new[] { this }, displayPrompt);
        }

        public void Refresh() => Refresh(RefreshRow.RefreshDisplay);
        public void Refresh(RefreshRow action)
        {
            if (action == RefreshRow.FireInitializeRow || action == RefreshRow.FireInitializeRowEvents || action == RefreshRow.ReloadData)
                Grid?.FireInitializeRow(this, true);
            Grid?.RefreshDisplay();
        }
        public void Refresh(RefreshRow action, bool refreshChildren) { Refresh(action); if (refreshChildren) RefreshChildren(action); }
        internal void RefreshChildren(RefreshRow action)
        {
            if (childBands == null) return;
            foreach (var cb in childBands) if (cb.HasRows) cb.Rows.Refresh(action, true);
        }

        public void ExpandAll() { Expanded = true; foreach (var cb in Children) foreach (var r in cb.Rows) r.ExpandAll(); }
        public void CollapseAll() { Expanded = false; }
        public bool HasChild() => HasChild(null);
        public bool HasChild(UltraGridBand band) => Children.Any(cb => (band == null || cb.Band == band) && cb.Rows.Count > 0);
        public bool HasChild(bool excludeHidden) => Children.Any(cb => cb.Rows.Any(r => !excludeHidden || !r.HiddenResolved));
        public UltraGridRow GetChild(ChildRow child) => GetChild(child, null);
        public UltraGridRow GetChild(ChildRow child, UltraGridBand band)
        {
            var cb = Children.FirstOrDefault(c => band == null || c.Band == band);
            if (cb == null || cb.Rows.Count == 0) return null;
            return child == ChildRow.First ? cb.Rows[0] : cb.Rows[cb.Rows.Count - 1];
        }
        public bool HasNextSibling() => GetSibling(SiblingRow.Next) != null;
        public bool HasPrevSibling() => GetSibling(SiblingRow.Previous) != null;
        /// <summary>
        /// This stub ignores spanBands. In Infragistics, true lets the search reach rows of other
        /// bands.
        /// </summary>
        public bool HasNextSibling(bool spanBands) => HasNextSibling();
        public bool HasPrevSibling(bool spanBands) => HasPrevSibling();
        public bool HasParent() => ParentRow != null;
        public bool HasParent(UltraGridBand band) => ParentRow != null && (band == null || ParentRow.Band == band);

        public UltraGridRow GetSibling(SiblingRow sibling) => GetSibling(sibling, false, false, false);
        public UltraGridRow GetSibling(SiblingRow sibling, bool spanBands) => GetSibling(sibling, spanBands, false, false);
        public UltraGridRow GetSibling(SiblingRow sibling, bool spanBands, bool ignoreHidden) => GetSibling(sibling, spanBands, ignoreHidden, false);
        /// <summary>
        /// This stub ignores spanBands and excludeSpecialRows, and only ignoreHidden affects the
        /// result. Rows are taken from the parent collection in display order. In Infragistics,
        /// spanBands crosses into other bands' rows and excludeSpecialRows skips special rows such
        /// as filter and summary rows.
        /// </summary>
        public UltraGridRow GetSibling(SiblingRow sibling, bool spanBands, bool ignoreHidden, bool excludeSpecialRows)
        {
            var list = parentCollection.Where(r => !ignoreHidden || !r.HiddenResolved || r == this).ToList();
            int i = list.IndexOf(this);
            switch (sibling)
            {
                case SiblingRow.First: return list.Count > 0 && list[0] != this ? list[0] : null;
                case SiblingRow.Last: return list.Count > 0 && list[list.Count - 1] != this ? list[list.Count - 1] : null;
                case SiblingRow.Next: return i >= 0 && i + 1 < list.Count ? list[i + 1] : null;
                case SiblingRow.Previous: return i > 0 ? list[i - 1] : null;
            }
            return null;
        }

        public UltraGridRow GetParent(UltraGridBand band)
        {
            for (var p = ParentRow; p != null; p = p.ParentRow) if (p.Band == band) return p;
            return null;
        }

        public RowUIElement GetUIElement() => Grid?.CreateRowElement(this);
        /// <summary>
        /// This stub ignores verifyElements. In Infragistics, true makes the grid bring its UI
        /// elements up to date before returning the row's element.
        /// </summary>
        public UIElement GetUIElement(bool verifyElements) => GetUIElement();
        public object GetCellValue(string key) => GetCellValue(Band.Columns[key]);
        /// <summary>
        /// The body is empty here, so the row's Height does not change. In Infragistics, this sizes
        /// the row's height to fit its contents.
        /// </summary>
        public void PerformAutoSize() { }

        public override string ToString() => ListObject?.ToString() ?? base.ToString();
    }

    public partial class CellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        readonly UltraGridRow row;
        readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public int Count => row.Band.Columns.Count;
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                if (column == null) throw new ArgumentNullException(nameof(column));
                if (!cells.TryGetValue(column, out var c)) cells[column] = c = new UltraGridCell(row, column);
                return c;
            }
        }
        public UltraGridCell this[string key] => this[row.Band.Columns[key]];
        public UltraGridCell this[int index] => this[row.Band.Columns[index]];
        public bool Exists(string key) => row.Band.Columns.Exists(key);
        public bool Contains(string key) => Exists(key);
        public bool HasCell(string key) => Exists(key);
        public bool HasCell(UltraGridColumn column) => row.Band.Columns.Contains(column);
        public IEnumerator<UltraGridCell> GetEnumerator() => row.Band.Columns.Select(c => this[c]).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>One row's value of one column.</summary>
    public partial class UltraGridCell
    {
        object originalValue;
        bool hasOriginal;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band => Column.Band;
        internal UltraGridBase Grid => Row.Grid;

        public object Value
        {
            get => Row.GetCellValue(Column);
            set
            {
                if (!hasOriginal) { originalValue = Row.GetCellValue(Column); hasOriginal = true; }
                Row.SetCellValue(Column, value, true);
            }
        }
        public object OriginalValue => hasOriginal ? originalValue : Value;
        public bool DataChanged => hasOriginal && !Equals(originalValue, Value);

        /// <summary>The shown text: the value list's text for the value, else the value formatted with the column's format.</summary>
        public string Text
        {
            get
            {
                if (IsInEditMode && Grid != null && Grid.EditText != null) return Grid.EditText;
                return FormatValue();
            }
        }
        /// <summary>The text drawn in the cell: a formatted-text cell's markup shows as its plain text (a break or rule as a gap).</summary>
        internal string ShownText => StyleResolved != ColumnStyle.FormattedText ? Text
            : System.Net.WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Text, @"<(br|hr)\s*/?>", "  ", RegexOptions.IgnoreCase), "<[^>]*>", ""));
        internal string FormatValue()
        {
            object v = Value;
            var vl = ValueListResolved;
            if (vl != null) return vl.GetText(v) ?? string.Empty;
            if (v == null || v is DBNull) return Column.NullText ?? string.Empty;
            if (!string.IsNullOrEmpty(Column.Format) && v is IFormattable f)
                return f.ToString(Column.Format, Column.FormatInfo ?? CultureInfo.CurrentCulture);
            if (v is DateTime date && string.IsNullOrEmpty(Column.MaskInput)) return date.ToString("d", CultureInfo.CurrentCulture); // a date column without a mask shows the date
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public IValueList ValueList { get; set; }
        public IValueList ValueListResolved => ValueList ?? Column.ValueList;
        public ColumnStyle Style { get; set; }
        public ColumnStyle StyleResolved => Style != ColumnStyle.Default ? Style : Column.Style;
        public Activation Activation { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ActiveAppearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get; set; } = new Appearance();
        public Appearance ButtonAppearance { get; set; } = new Appearance();
        public bool Hidden { get; set; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public object Editor { get; set; }
        public object EditorComponent { get; set; }
        public bool DroppedDown { get; set; }
        public bool IsActiveCell => Grid != null && Grid.ActiveCell == this;
        public bool IsInEditMode => Grid != null && Grid.ActiveCell == this && Grid.IsInEditMode;

        /// <summary>Whether the cell may be edited: the lowest of the cell's, row's and column's activations and the grid's AllowUpdate.</summary>
        public Activation ActivationResolved
        {
            get
            {
                var a = (Activation)Math.Max((int)Activation, Math.Max((int)Row.Activation, (int)Column.CellActivation));
                if (a == Activation.AllowEdit && !Row.Band.AllowUpdateResolved()) a = Activation.NoEdit;
                return a;
            }
        }

        public bool Selected
        {
            get => Grid != null && Grid.Selected.Cells.Contains(this);
            set { var g = Grid; if (g == null) return; if (value) g.Selected.Cells.Add(this); else g.Selected.Cells.Remove(this); }
        }

        public void Activate() { var g = Grid; if (g != null) g.ActiveCell = this; }
        public void CancelUpdate()
        {
            if (hasOriginal) { Row.SetCellValue(Column, originalValue, false); hasOriginal = false; }
        }
        /// <summary>
        /// The body is empty here, so no text gets selected. In Infragistics, this selects all the
        /// text of the cell while it is in edit mode.
        /// </summary>
        public void SelectAll() { }
        public void Refresh() => Grid?.RefreshDisplay();
        /// <summary>
        /// This stub ignores storeInUndoStack, so no undo entry is kept. In Infragistics, true
        /// records the change so it can be undone.
        /// </summary>
        public void SetValue(object value, bool storeInUndoStack) => Value = value;
        public CellUIElement GetUIElement() => Grid?.CreateCellElement(this);
        public UIElement GetUIElement(RowScrollRegion rsr, ColScrollRegion csr) => GetUIElement();
        public override string ToString() => Text;
    }

    public partial class RowScrollRegion { }
    public partial class ColScrollRegion { }
}
