// Stand-in for the Infragistics grid library (Infragistics.Win.UltraWinGrid): bands, columns, headers, summaries,
// sorting and filtering of a band's rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>One level of the bound data: the root list or a child list (relation or list property).</summary>
    public partial class UltraGridBand
    {
        /// <summary>
        /// Models a grid band and the per-band collections the grid works from: columns, sort keys,
        /// column filters, groups and summaries. Each change to sort keys or filter conditions
        /// calls the grid's OnSortOrFilterChanged for the band, and adding a column with Add,
        /// removing or hiding one, swapping positions or renaming a header asks the grid to redraw.
        /// Rows are ordered by SortedColumnsCollection.Compare, which tries the sort keys in order
        /// until one differs, and kept when ColumnFiltersCollection.Passes holds. Summary values
        /// are worked out anew on each read of Value, over rows not filtered out, while
        /// SummaryValue objects are cached per settings.
        /// </summary>
        public UltraGridBand() : this(null, -1) { }
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key; ParentIndexInDesigner = parentIndex;
            Columns = new ColumnsCollection(this);
            Summaries = new SummarySettingsCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
            Groups = new GroupsCollection(this);
        }

        internal int ParentIndexInDesigner { get; }
        /// <summary>Whether a data source has made this band (a designer band has not been bound yet).</summary>
        internal bool WasBound { get; set; }
        /// <summary>On a child band: the property of the parent's items that holds this band's list.</summary>
        internal PropertyDescriptor ChildDescriptor { get; set; }

        public string Key { get; set; }
        public UltraGridLayout Layout { get; internal set; }
        public int Index => Layout == null ? 0 : Layout.Bands.IndexOf(this);
        public UltraGridBand ParentBand { get; internal set; }
        /// <summary>
        /// Always null in this stub; in the library a child band's ParentColumn is the column of
        /// the parent band that holds its rows (the chaptered column).
        /// </summary>
        public UltraGridColumn ParentColumn => null;
        public ColumnsCollection Columns { get; }
        public SummarySettingsCollection Summaries { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public ColumnFiltersCollection ColumnFilters { get; }
        public GroupsCollection Groups { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public BandHeader Header { get; } = new BandHeader();
        public bool Hidden { get; set; }
        public bool ColHeadersVisible { get; set; } = true;
        public int ColHeaderLines { get; set; } = 1;
        public string SummaryFooterCaption { get; set; }
        public bool SummaryFooterCaptionVisible { get; set; } = true;
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public int Indentation { get; set; }
        public object Tag { get; set; }

        /// <summary>Adds a row to the band's list (for a child band, under the active row's parent) and activates it.</summary>
        public UltraGridRow AddNew()
        {
            var grid = Layout?.Grid;
            if (grid == null) return null;
            RowsCollection rows;
            if (ParentBand == null) rows = grid.Rows;
            else
            {
                UltraGridRow parent = grid.ActiveRow;
                while (parent != null && parent.Band != ParentBand) parent = parent.ParentRow;
                if (parent == null) return null;
                rows = parent.Children[Key].Rows;
            }
            return rows.AddNewRow();
        }

        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType)
            => PerformAutoResizeColumns(sizeHiddenColumns, autoSizeType, true);
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType, bool includeHeader)
        {
            foreach (UltraGridColumn c in Columns)
                if (sizeHiddenColumns || !c.Hidden) c.PerformAutoResize(autoSizeType, includeHeader);
        }

        /// <summary>Columns in the order they are shown (by header position).</summary>
        internal List<UltraGridColumn> OrderedColumns()
            => Columns.Cast<UltraGridColumn>().Select((c, i) => new { c, i }).OrderBy(x => x.c.Header.VisiblePosition < 0 ? int.MaxValue : x.c.Header.VisiblePosition).ThenBy(x => x.i).Select(x => x.c).ToList();

        public override string ToString() => Key;
    }

    public partial class BandHeader
    {
        public string Caption { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>The columns of a band.</summary>
    public partial class ColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        readonly List<UltraGridColumn> items = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
        public int Count => items.Count;
        public UltraGridColumn this[int index] => items[index];
        public UltraGridColumn this[string key] => Find(key) ?? throw new ArgumentException("Key not found: " + key, nameof(key));
        public UltraGridColumn this[UltraGridColumn column] => column;
        internal UltraGridColumn Find(string key) => items.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        public bool Exists(string key) => Find(key) != null;
        public bool Contains(UltraGridColumn column) => items.Contains(column);
        public int IndexOf(UltraGridColumn column) => items.IndexOf(column);
        public int IndexOf(string key) => items.IndexOf(Find(key));

        /// <summary>Adds an unbound column (one whose values the rows keep themselves).</summary>
        public UltraGridColumn Add() => Add("Column" + items.Count);
        public UltraGridColumn Add(string key) => Add(key, key);
        public UltraGridColumn Add(string key, string caption)
        {
            if (Exists(key)) throw new ArgumentException("Key already exists: " + key, nameof(key));
            var c = new UltraGridColumn(key) { AddedByCode = true };
            c.Header.Caption = caption;
            Attach(c);
            Band.Layout?.Grid?.RefreshDisplay();
            return c;
        }
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Attach(c); }
        internal void Attach(UltraGridColumn c)
        {
            c.Band = Band;
            if (c.Header.VisiblePosition < 0) c.Header.VisiblePosition = items.Count;
            items.Add(c);
        }
        internal void SetAll(IEnumerable<UltraGridColumn> columns) { items.Clear(); items.AddRange(columns); }
        internal void InsertAt(int index, UltraGridColumn column) => items.Insert(index, column);
        public void Remove(string key) { var c = Find(key); if (c != null) Remove(c); }
        public void Remove(UltraGridColumn column) { items.Remove(column); Band.Layout?.Grid?.RefreshDisplay(); }
        public void Remove(int index) => Remove(items[index]);
        public void RemoveAt(int index) => Remove(items[index]);
        public UltraGridColumn[] All => items.ToArray();
        public IEnumerator<UltraGridColumn> GetEnumerator() => items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A column of a band: bound to a field/property of the band's items, or unbound.</summary>
    public partial class UltraGridColumn
    {
        Type dataType;
        bool hidden;

        public UltraGridColumn() : this(null) { }
        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
        }

        /// <summary>The field or property the column reads and writes (null when unbound).</summary>
        internal PropertyDescriptor Descriptor { get; set; }
        /// <summary>Whether a data source made or matched this column (columns added by code or the designer have not).</summary>
        internal bool WasBound { get; set; }
        /// <summary>Whether code added the column (Columns.Add), not the designer (Columns.AddRange) or a data source.</summary>
        internal bool AddedByCode { get; set; }

        public string Key { get; set; }
        public UltraGridBand Band { get; internal set; }
        public int Index => Band == null ? -1 : Band.Columns.IndexOf(this);
        public ColumnHeader Header { get; }
        public bool IsBound => Descriptor != null;
        public Type DataType { get => dataType ?? Descriptor?.PropertyType ?? typeof(string); set => dataType = value; }
        public bool Hidden { get => hidden; set { if (hidden == value) return; hidden = value; Band?.Layout?.Grid?.RefreshDisplay(); } }
        public int Width { get; set; } = 100;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int MaxLength { get; set; }
        public string Format { get; set; }
        public IFormatProvider FormatInfo { get; set; }
        public Activation CellActivation { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public ColumnStyle Style { get; set; }
        public IValueList ValueList { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CellButtonAppearance { get; set; } = new Appearance();
        public DefaultableBoolean CellMultiLine { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean AllowRowSummaries { get; set; }
        public bool TabStop { get; set; } = true;
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public SortIndicator SortIndicator
        {
            get { var s = Band?.SortedColumns.Find(this); return s == null ? SortIndicator.None : (s.descending ? SortIndicator.Descending : SortIndicator.Ascending); }
            set
            {
                if (Band == null) return;
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending) Band.SortedColumns.Add(this, value == SortIndicator.Descending);
                else Band.SortedColumns.Remove(this);
            }
        }
        public IComparer SortComparer { get; set; }
        public string NullText { get; set; }
        public Nullable Nullable { get; set; }
        public string MaskInput { get; set; }
        public char PromptChar { get; set; } = '_';
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public object DefaultCellValue { get; set; }
        public bool VertScrollBar { get; set; }
        public string Formula { get; set; }
        public object Tag { get; set; }
        /// <summary>The editor of the column's cells: a date column's is a date editor unless one is given.</summary>
        public object Editor { get => editor ?? (editor = (System.Nullable.GetUnderlyingType(DataType) ?? DataType) == typeof(DateTime) ? new Infragistics.Win.DateTimeEditor() : null); set => editor = value; }
        object editor;
        public object EditorComponent { get; set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public UltraGridGroup Group { get; set; }

        public int PerformAutoResize() { PerformAutoResize(PerformAutoSizeType.VisibleRows); return Width; }
        public void PerformAutoResize(PerformAutoSizeType autoSizeType) => PerformAutoResize(autoSizeType, true);
        public void ResetMaxWidth() => MaxWidth = 0;
        public void ResetMinWidth() => MinWidth = 0;
        public void Swap(UltraGridColumn column)
        {
            int p = Header.VisiblePosition; Header.VisiblePosition = column.Header.VisiblePosition; column.Header.VisiblePosition = p;
            Band?.Layout?.Grid?.RefreshDisplay();
        }

        /// <summary>Turns a value into the column's data type (what a bound field would store).</summary>
        internal object ConvertValue(object value)
        {
            Type t = DataType;
            Type u = System.Nullable.GetUnderlyingType(t) ?? t;
            if (value == null || value is DBNull) return value;
            if (u.IsInstanceOfType(value) || t == typeof(object)) return value;
            if (value is string s)
            {
                if (s.Length == 0 && u != typeof(string)) return null;
                if (u.IsEnum) return Enum.Parse(u, s, true);
                var conv = TypeDescriptor.GetConverter(u);
                if (conv.CanConvertFrom(typeof(string))) return conv.ConvertFrom(null, CultureInfo.CurrentCulture, s);
            }
            if (u.IsEnum) return Enum.ToObject(u, value);
            if (value is IConvertible) return Convert.ChangeType(value, u, CultureInfo.CurrentCulture);
            return value;
        }

        public override string ToString() => Key;
    }

    public partial class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
        public UltraGridGroup ParentGroup { get; set; }
        public LabelPosition LabelPosition { get; set; }
    }
    public enum LabelPosition { Default, None, Left, Top, Right, Bottom, LabelOnly }

    public enum AutoSuggestFilterMode { Default, StartsWith, Contains }

    /// <summary>Header of a column, group or band.</summary>
    public partial class HeaderBase
    {
        public virtual string Caption { get; set; }
        public virtual int VisiblePosition { get => position; set => position = value; }
        internal int position = -1;
        public bool Fixed { get; set; }
        public bool Hidden { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public string ToolTipText { get; set; }
        public object Editor { get; set; }
        public bool Selected { get; set; }
        public object Tag { get; set; }
        public virtual UltraGridBand Band => null;
    }

    public partial class ColumnHeader : HeaderBase
    {
        string caption;
        internal ColumnHeader(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }
        public override UltraGridBand Band => Column.Band;
        public override string Caption { get => caption ?? Column.Key; set { caption = value; Column.Band?.Layout?.Grid?.RefreshDisplay(); } }
        /// <summary>A position at or past the count of the band's shown columns puts the column after all the others (the grid
        /// clamps it to the last place).</summary>
        public override int VisiblePosition
        {
            get => position;
            set => position = Column.Band == null || value < Column.Band.Columns.Count(c => !c.Hidden) ? value
                : Math.Max(value, Column.Band.Columns.Where(c => c != Column).Select(c => c.Header.position + 1).DefaultIfEmpty(0).Max());
        }
    }

    public partial class GroupHeader : HeaderBase
    {
        internal GroupHeader(UltraGridGroup group) { Group = group; }
        public UltraGridGroup Group { get; }
        public override UltraGridBand Band => Group.Band;
    }

    /// <summary>A group of columns under one header.</summary>
    public partial class UltraGridGroup
    {
        public UltraGridGroup() { Header = new GroupHeader(this); }
        public UltraGridGroup(string key, int index) : this() { Key = key; }
        public string Key { get; set; }
        public GroupHeader Header { get; }
        public UltraGridBand Band { get; internal set; }
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public object Tag { get; set; }
        public RowLayoutGroupInfo RowLayoutGroupInfo { get; } = new RowLayoutGroupInfo();
        public List<UltraGridColumn> Columns => Band == null ? new List<UltraGridColumn>() : Band.Columns.Where(c => c.Group == this || c.RowLayoutColumnInfo.ParentGroup == this).ToList();
    }

    public partial class RowLayoutGroupInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public UltraGridGroup ParentGroup { get; set; }
        public LabelPosition LabelPosition { get; set; }
    }

    public partial class GroupsCollection : IEnumerable<UltraGridGroup>
    {
        readonly List<UltraGridGroup> items = new List<UltraGridGroup>();
        readonly UltraGridBand band;
        internal GroupsCollection(UltraGridBand band) { this.band = band; }
        public int Count => items.Count;
        public UltraGridGroup this[int index] => items[index];
        public UltraGridGroup this[string key] => items.FirstOrDefault(g => g.Key == key);
        public UltraGridGroup Add(string key) { var g = new UltraGridGroup(key, items.Count); Add(g); return g; }
        public UltraGridGroup Add(string key, string caption) { var g = Add(key); g.Header.Caption = caption; return g; }
        public int Add(UltraGridGroup group) { group.Band = band; items.Add(group); return items.Count - 1; }
        public bool Exists(string key) => this[key] != null;
        public void Remove(UltraGridGroup group) => items.Remove(group);
        public void Clear() => items.Clear();
        public IEnumerator<UltraGridGroup> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>The columns a band's rows are sorted by, first key first.</summary>
    public partial class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        internal sealed class Entry { internal UltraGridColumn column; internal bool descending; internal bool groupBy; }
        readonly List<Entry> items = new List<Entry>();
        readonly UltraGridBand band;
        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }
        internal Entry Find(UltraGridColumn c) => items.FirstOrDefault(e => e.column == c);
        internal IList<Entry> Entries => items;
        public int Count => items.Count;
        public UltraGridColumn this[int index] => items[index].column;
        public UltraGridColumn this[string key] => items.FirstOrDefault(e => e.column.Key == key)?.column;
        public int Add(string key, bool descending) => Add(band.Columns[key], descending, false);
        public int Add(string key, bool descending, bool groupBy) => Add(band.Columns[key], descending, groupBy);
        public int Add(UltraGridColumn column, bool descending) => Add(column, descending, false);
        public int Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            var e = Find(column);
            if (e == null) { e = new Entry { column = column }; items.Add(e); }
            e.descending = descending; e.groupBy = groupBy;
            Changed();
            return items.IndexOf(e);
        }
        public void Remove(UltraGridColumn column) { items.RemoveAll(e => e.column == column); Changed(); }
        public void Remove(string key) { items.RemoveAll(e => e.column.Key == key); Changed(); }
        public void Clear() { items.Clear(); Changed(); }
        void Changed() => band.Layout?.Grid?.OnSortOrFilterChanged(band);
        public bool Exists(string key) => items.Any(e => e.column.Key == key);
        public IEnumerator<UltraGridColumn> GetEnumerator() => items.Select(e => e.column).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>Compares two rows by the sorted columns.</summary>
        internal int Compare(UltraGridRow a, UltraGridRow b)
        {
            foreach (var e in items)
            {
                object x = a.GetCellValue(e.column), y = b.GetCellValue(e.column);
                int r;
                if (e.column.SortComparer != null) r = e.column.SortComparer.Compare(a.Cells[e.column], b.Cells[e.column]);
                else if (x == null || x is DBNull) r = (y == null || y is DBNull) ? 0 : -1;
                else if (y == null || y is DBNull) r = 1;
                else if (x is IComparable cx && x.GetType() == y.GetType()) r = cx.CompareTo(y);
                else r = string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCultureIgnoreCase);
                if (r != 0) return e.descending ? -r : r;
            }
            return 0;
        }
    }

    /// <summary>A condition a cell value is tested with.</summary>
    public partial class FilterCondition
    {
        public FilterCondition() { }
        public FilterCondition(FilterComparisionOperator comparisionOperator, object compareValue) { ComparisionOperator = comparisionOperator; CompareValue = compareValue; }
        public FilterCondition(UltraGridColumn column, FilterComparisionOperator comparisionOperator, object compareValue) : this(comparisionOperator, compareValue) { Column = column; }
        public FilterComparisionOperator ComparisionOperator { get; set; }
        public object CompareValue { get; set; }
        public UltraGridColumn Column { get; internal set; }


        internal bool Matches(object value)
        {
            string vs = value == null || value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
            string cs = CompareValue == null || CompareValue is DBNull ? string.Empty : Convert.ToString(CompareValue, CultureInfo.CurrentCulture);
            int cmp;
            if (value is IComparable c && CompareValue != null && !(CompareValue is DBNull))
            {
                try { cmp = c.CompareTo(Convert.ChangeType(CompareValue, value.GetType(), CultureInfo.CurrentCulture)); }
                catch { cmp = string.Compare(vs, cs, StringComparison.CurrentCultureIgnoreCase); }
            }
            else cmp = string.Compare(vs, cs, StringComparison.CurrentCultureIgnoreCase);
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return cmp == 0;
                case FilterComparisionOperator.NotEquals: return cmp != 0;
                case FilterComparisionOperator.LessThan: return cmp < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return cmp <= 0;
                case FilterComparisionOperator.GreaterThan: return cmp > 0;
                case FilterComparisionOperator.GreaterThanOrEqualTo: return cmp >= 0;
                case FilterComparisionOperator.StartsWith: return vs.StartsWith(cs, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.DoesNotStartWith: return !vs.StartsWith(cs, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.EndsWith: return vs.EndsWith(cs, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.DoesNotEndWith: return !vs.EndsWith(cs, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.Contains:
                // Like and NotLike test plain containment in this stub, so wildcard characters are
                // matched literally, unlike the library, whose Like takes a wildcard pattern.
                case FilterComparisionOperator.Like: return vs.IndexOf(cs, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterComparisionOperator.DoesNotContain:
                case FilterComparisionOperator.NotLike: return vs.IndexOf(cs, StringComparison.CurrentCultureIgnoreCase) < 0;
                case FilterComparisionOperator.Match: return System.Text.RegularExpressions.Regex.IsMatch(vs, cs);
                case FilterComparisionOperator.DoesNotMatch: return !System.Text.RegularExpressions.Regex.IsMatch(vs, cs);
                default: return true;
            }
        }
    }

    public partial class FilterConditionsCollection : IEnumerable<FilterCondition>
    {
        readonly List<FilterCondition> items = new List<FilterCondition>();
        readonly ColumnFilter owner;
        internal FilterConditionsCollection(ColumnFilter owner) { this.owner = owner; }
        public int Count => items.Count;
        public FilterCondition this[int index] => items[index];
        public int Add(FilterCondition condition) { condition.Column = owner.Column; items.Add(condition); owner.Changed(); return items.Count - 1; }
        public FilterCondition Add(FilterComparisionOperator op, object compareValue) { var c = new FilterCondition(op, compareValue); Add(c); return c; }
        public void Remove(FilterCondition condition) { items.Remove(condition); owner.Changed(); }
        public void Clear() { items.Clear(); owner.Changed(); }
        public IEnumerator<FilterCondition> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>The filter on one column of a band: rows whose value fails it are filtered out.</summary>
    public partial class ColumnFilter
    {
        internal ColumnFilter(UltraGridColumn column) { Column = column; FilterConditions = new FilterConditionsCollection(this); }
        public UltraGridColumn Column { get; }
        public FilterConditionsCollection FilterConditions { get; }
        public FilterLogicalOperator LogicalOperator { get; set; }
        public void ClearFilterConditions() => FilterConditions.Clear();
        internal void Changed() => Column.Band?.Layout?.Grid?.OnSortOrFilterChanged(Column.Band);
        internal bool Passes(UltraGridRow row)
        {
            if (FilterConditions.Count == 0) return true;
            object v = row.GetCellValue(Column);
            return LogicalOperator == FilterLogicalOperator.Or
                ? FilterConditions.Any(c => c.Matches(v))
                : FilterConditions.All(c => c.Matches(v));
        }
    }

    public partial class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        readonly Dictionary<UltraGridColumn, ColumnFilter> items = new Dictionary<UltraGridColumn, ColumnFilter>();
        readonly UltraGridBand band;
        internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }
        public FilterLogicalOperator LogicalOperator { get; set; }
        // A band not yet bound has no columns: the filter of a key it lacks is kept apart and filters nothing (the transfer
        // screens filter their products when the category grid is bound, before the product grid is).
        public ColumnFilter this[string key] => band.Columns.Exists(key) ? this[band.Columns[key]] : new ColumnFilter(new UltraGridColumn(key));
        public ColumnFilter this[UltraGridColumn column]
        {
            get { if (!items.TryGetValue(column, out var f)) items[column] = f = new ColumnFilter(column); return f; }
        }
        public int Count => items.Count;
        internal bool Passes(UltraGridRow row)
        {
            var active = items.Values.Where(f => f.FilterConditions.Count > 0 && band.Columns.Contains(f.Column)).ToList();
            if (active.Count == 0) return true;
            return LogicalOperator == FilterLogicalOperator.Or ? active.Any(f => f.Passes(row)) : active.All(f => f.Passes(row));
        }
        public IEnumerator<ColumnFilter> GetEnumerator() => items.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A summary (sum, count...) over a column of a band's rows.</summary>
    public partial class SummarySettings
    {
        internal SummarySettings(UltraGridBand band, string key, SummaryType type, UltraGridColumn source)
        {
            Band = band; Key = key; SummaryType = type; SourceColumn = source;
        }
        public string Key { get; set; }
        public UltraGridBand Band { get; }
        public SummaryType SummaryType { get; set; }
        public UltraGridColumn SourceColumn { get; set; }
        public UltraGridColumn SummaryPositionColumn { get; set; }
        public SummaryPosition SummaryPosition { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public string DisplayFormat { get; set; }
        public string Formula { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public bool Hidden { get; set; }
        public int Lines { get; set; } = 1;
        public string ToolTipText { get; set; }
        public object Tag { get; set; }
        public ICustomSummaryCalculator CustomSummaryCalculator { get; set; }

        /// <summary>Works the summary out over the given rows (filtered-out rows are left out).</summary>
        internal object Calculate(RowsCollection rows)
        {
            var list = rows.Cast<UltraGridRow>().Where(r => !r.IsFilteredOut).ToList();
            if (SummaryType == SummaryType.Count) return list.Count;
            if (SourceColumn == null) return null;
            if (SummaryType == SummaryType.Custom && CustomSummaryCalculator != null)
            {
                CustomSummaryCalculator.BeginCustomSummary(this, rows);
                foreach (var r in list) CustomSummaryCalculator.AggregateCustomSummary(this, r);
                return CustomSummaryCalculator.EndCustomSummary(this, rows);
            }
            var values = list.Select(r => r.GetCellValue(SourceColumn)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (SummaryType)
            {
                case SummaryType.Sum: return values.Sum(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
                case SummaryType.Average: return values.Count == 0 ? (object)null : values.Average(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
                case SummaryType.Maximum: return values.Count == 0 ? null : values.Max();
                case SummaryType.Minimum: return values.Count == 0 ? null : values.Min();
                default: return null;
            }
        }
    }

    public partial interface ICustomSummaryCalculator
    {
        void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows);
        void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row);
        object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows);
    }

    public partial class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        readonly List<SummarySettings> items = new List<SummarySettings>();
        readonly UltraGridBand band;
        internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }
        public int Count => items.Count;
        public SummarySettings this[int index] => items[index];
        public SummarySettings this[string key] => items.FirstOrDefault(s => s.Key == key) ?? throw new ArgumentException("Key not found: " + key, nameof(key));
        public bool Exists(string key) => items.Any(s => s.Key == key);
        public SummarySettings Add(SummaryType type, UltraGridColumn sourceColumn) => Add(null, type, sourceColumn);
        public SummarySettings Add(SummaryType type, UltraGridColumn sourceColumn, SummaryPosition position) { var s = Add(null, type, sourceColumn); s.SummaryPosition = position; return s; }
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn sourceColumn) => Add(key, type, sourceColumn, SummaryPosition.UseSummaryPositionColumn);
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn sourceColumn, SummaryPosition position)
        {
            var s = new SummarySettings(band, key ?? sourceColumn?.Key ?? ("Summary" + items.Count), type, sourceColumn) { SummaryPosition = position, SummaryPositionColumn = sourceColumn };
            items.Add(s);
            return s;
        }
        public SummarySettings Add(string key, SummaryType type, ICustomSummaryCalculator calculator, UltraGridColumn sourceColumn, SummaryPosition position, UltraGridColumn positionColumn)
        {
            var s = Add(key, type, sourceColumn, position); s.CustomSummaryCalculator = calculator; s.SummaryPositionColumn = positionColumn; return s;
        }
        public void Remove(SummarySettings summary) => items.Remove(summary);
        public void Remove(string key) => items.RemoveAll(s => s.Key == key);
        public void Clear() => items.Clear();
        public IEnumerator<SummarySettings> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>A summary's value over one rows collection.</summary>
    public partial class SummaryValue
    {
        readonly RowsCollection rows;
        internal SummaryValue(SummarySettings settings, RowsCollection rows) { SummarySettings = settings; this.rows = rows; }
        public SummarySettings SummarySettings { get; }
        public string Key => SummarySettings.Key;
        public object Value
        {
            get
            {
                if (SummarySettings.SummaryType == SummaryType.External)
                {
                    if (rows.Band.Layout?.Grid is UltraGrid g) g.RequestExternalSummary(this);
                    return TryGetExternal(out var v) ? v : null;
                }
                return SummarySettings.Calculate(rows);
            }
        }
        public string SummaryText
        {
            get
            {
                object v = Value;
                if (v == null) return string.Empty;
                string f = SummarySettings.DisplayFormat;
                if (string.IsNullOrEmpty(f)) return Convert.ToString(v, CultureInfo.CurrentCulture);
                try { return string.Format(CultureInfo.CurrentCulture, f, v); } catch (FormatException) { return f; }
            }
        }
        public Appearance Appearance { get; set; } = new Appearance();
        public string ToolTipText { get; set; }
        public object Tag { get; set; }
        public void Refresh() => rows.Band.Layout?.Grid?.RefreshDisplay();
    }

    public partial class SummaryValuesCollection : IEnumerable<SummaryValue>
    {
        readonly RowsCollection rows;
        internal SummaryValuesCollection(RowsCollection rows) { this.rows = rows; }
        List<SummaryValue> Values => rows.Band.Summaries.Select(s => this[s]).ToList();
        readonly Dictionary<SummarySettings, SummaryValue> cache = new Dictionary<SummarySettings, SummaryValue>();
        public int Count => rows.Band.Summaries.Count;
        public SummaryValue this[int index] => Values[index];
        public SummaryValue this[string key] => this[rows.Band.Summaries[key]];
        public SummaryValue this[SummarySettings settings] { get { if (!cache.TryGetValue(settings, out var v)) cache[settings] = v = new SummaryValue(settings, rows); return v; } }
        public IEnumerator<SummaryValue> GetEnumerator() => Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
