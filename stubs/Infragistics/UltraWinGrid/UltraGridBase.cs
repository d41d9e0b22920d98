// Stand-in for the Infragistics grid library (Infragistics.Win.UltraWinGrid): the data-binding core shared by the
// grid, the combo and the drop-down (bands, columns and rows built from DataSource/DataMember, activation,
// selection, row add/delete and the grid's events).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGridBase : UserControl, ISupportInitialize
    {
        readonly UltraGridLayout layout;
        object dataSource;
        string dataMember = string.Empty;
        RowsCollection rows;
        UltraGridRow activeRow;
        UltraGridCell activeCell;
        Selected selected;
        int initCount;
        bool bindPending;
        bool activeLost;
        bool inSelectChange;
        bool rebinding;
        DataTable relationsRoot;

        public UltraGridBase()
        {
            layout = new UltraGridLayout(this);
        }

        public UltraGridLayout DisplayLayout => layout;
        public object DataSource { get => dataSource; set => SetDataBinding(value, dataMember); }
        public string DataMember { get => dataMember; set => SetDataBinding(dataSource, value); }
        public UpdateMode UpdateMode { get; set; } = UpdateMode.OnRowChangeOrLostFocus;
        public bool SyncWithCurrencyManager { get; set; } = true;
        public IUIElementCreationFilter CreationFilter { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public object ImageList { get; set; }
        public virtual bool IsInEditMode { get; internal set; }
        internal string EditText { get; set; }

        /// <summary>The root band's rows.</summary>
        public RowsCollection Rows
        {
            get
            {
                if (rows == null)
                {
                    if (layout.Bands.Count == 0) layout.Bands.Add(new UltraGridBand("Band 0", -1));
                    rows = new RowsCollection(layout.Bands[0], null, null);
                }
                return rows;
            }
        }

        public Selected Selected => selected ?? (selected = new Selected(this));

        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0 && bindPending) { bindPending = false; Rebind(); }
        }

        public void SetDataBinding(object dataSource, string dataMember) => SetDataBinding(dataSource, dataMember, false);
        public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns) => SetDataBinding(dataSource, dataMember, hideNewColumns, false);
        /// <summary>
        /// The hideNewColumns and hideNewBands arguments are ignored in this stub, so every column
        /// and band the data brings is built and shown. In Infragistics these flags keep newly
        /// found columns or bands hidden.
        /// </summary>
        public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns, bool hideNewBands)
        {
            this.dataSource = dataSource;
            this.dataMember = dataMember ?? string.Empty;
            Rebind();
        }

        /// <summary>Builds the layout and rows again from the data source.</summary>
        public void DataBind() => Rebind();

        public event EventHandler DataSourceChanged;

        /// <summary>The list the root band shows: DataSet/DataTable resolve to a DataView, BindingSource and IList as they are.</summary>
        internal IList ResolveList()
        {
            object ds = dataSource;
            if (ds == null) return null;
            if (string.IsNullOrEmpty(dataMember))
            {
                if (ds is DataSet set) return set.Tables.Count > 0 ? set.Tables[0].DefaultView : null;
                if (ds is DataTable t) return t.DefaultView;
            }
            object l;
            try { l = ListBindingHelper.GetList(ds, dataMember); }
            catch (ArgumentException) when (!string.IsNullOrEmpty(dataMember)) { l = ListBindingHelper.GetList(ds); }
            if (l is IListSource ls) l = ls.GetList();
            if (l is IList il) return il;
            if (l is IEnumerable e) return new ArrayList(e.Cast<object>().ToList());
            // Any other object (a report model) shows the rows of its first list, their lists its child bands.
            var first = l == null ? null : TypeDescriptor.GetProperties(l).Cast<PropertyDescriptor>().FirstOrDefault(IsChildList);
            return first?.GetValue(l) as IList;
        }

        void Rebind()
        {
            if (initCount > 0) { bindPending = true; return; }
            rebinding = true;
            try { RebindNow(); } finally { rebinding = false; }
        }

        void RebindNow()
        {
            IList list = ResolveList();
            HookRelations((list as DataView)?.Table);
            rows?.Detach();
            rows = null;
            activeLost |= activeRow != null;
            activeRow = null; activeCell = null;
            selected?.ClearSilently();
            if (list != null) BuildBands(list);
            rows = new RowsCollection(layout.Bands.Count > 0 ? layout.Bands[0] : null, null, list);
            OnBeforeInitializeLayout();
            if (list != null)
            {
                // Rows the layout's handler brings about (expanding them) are initialized once the layout is done.
                layoutRows = new List<UltraGridRow>();
                try { OnInitializeLayout(new InitializeLayoutEventArgs(layout)); }
                finally
                {
                    var made = layoutRows;
                    layoutRows = null;
                    foreach (var row in made) FireInitializeRow(row, false);
                }
            }
            rows.EnsureSynced();
            // A single-band view shows no child rows, so none are loaded.
            if (layout.LoadStyle != LoadStyle.LoadOnDemand && layout.ViewStyle != ViewStyle.SingleBand) PreloadChildren(rows, 0);
            HookCurrencyManager();
            ActivateCurrentItem();
            // The active row went with the data, and the data given has no row: the grid tells its active row changed (to none).
            if (activeLost && list != null && rows.Count == 0) { activeLost = false; AfterRowActivate?.Invoke(this, EventArgs.Empty); }
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            OnDataBound();
            RefreshDisplay();
        }

        /// <summary>Listens to the relations of the bound table's data set: the root view tells only its own table's relations, not
        /// those deeper down (a group's products).</summary>
        void HookRelations(DataTable root)
        {
            if (relationsRoot?.DataSet != null) relationsRoot.DataSet.Relations.CollectionChanged -= Relations_CollectionChanged;
            relationsRoot = root;
            if (root?.DataSet != null) root.DataSet.Relations.CollectionChanged += Relations_CollectionChanged;
        }

        /// <summary>A relation added to (removed from) the bound tables after binding makes (drops) a band: the bands are built again
        /// from the data and InitializeLayout raised again, as the grid does.</summary>
        void Relations_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if (!rebinding && (!(e.Element is DataRelation r) || Reaches(relationsRoot, r.ParentTable, new HashSet<DataTable>()))) Rebind();
        }

        static bool Reaches(DataTable table, DataTable target, HashSet<DataTable> seen) =>
            table == target || seen.Add(table) && table.ChildRelations.Cast<DataRelation>().Any(r => Reaches(r.ChildTable, target, seen));

        /// <summary>Loads the child rows under every row (raising InitializeRow for them), as rows are preloaded by default.</summary>
        void PreloadChildren(RowsCollection parentRows, int depth)
        {
            if (depth > 8) return;
            foreach (var row in parentRows)
                foreach (var cb in row.Children)
                    PreloadChildren(cb.Rows, depth + 1);
        }

        internal virtual void OnBeforeInitializeLayout() { }
        internal virtual void OnDataBound() { }

        static bool IsChildList(PropertyDescriptor pd)
        {
            Type t = pd.PropertyType;
            if (t == typeof(string) || t == typeof(byte[]) || t.IsArray) return false;
            return typeof(IList).IsAssignableFrom(t) || typeof(IListSource).IsAssignableFrom(t);
        }

        /// <summary>Makes the bands and columns for the list (child bands from relations and list-typed properties),
        /// keeping the band and column objects (and their settings) already there under the same keys.</summary>
        void BuildBands(IList list)
        {
            var old = layout.Bands.All.ToList();
            var result = new List<UltraGridBand>();
            string rootKey = list is DataView dv && dv.Table != null ? dv.Table.TableName : ListBindingHelper.GetListName(list, null);
            if (string.IsNullOrEmpty(rootKey)) rootKey = "Band 0";
            var rootProps = ListBindingHelper.GetListItemProperties(list);
            AddBand(list, rootKey, null, null, rootProps, new PropertyDescriptor[0], old, result, new List<Type> { ListBindingHelper.GetListItemType(list) });
            layout.Bands.SetAll(result);
        }

        void AddBand(IList list, string key, UltraGridBand parent, PropertyDescriptor childDescriptor, PropertyDescriptorCollection props,
                     PropertyDescriptor[] accessors, List<UltraGridBand> old, List<UltraGridBand> result, List<Type> itemTypes)
        {
            UltraGridBand band = old.FirstOrDefault(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase) && !result.Contains(b));
            if (band == null && parent == null) band = old.FirstOrDefault(b => !result.Contains(b) && old.IndexOf(b) == 0 && !b.WasBound);
            if (band == null) band = new UltraGridBand(key, parent == null ? -1 : parent.Index);
            old.Remove(band);
            band.Key = key;
            band.Layout = layout;
            band.ParentBand = parent;
            band.ChildDescriptor = childDescriptor;
            band.WasBound = true;
            result.Add(band);

            var existing = band.Columns.All.ToList();
            var columns = new List<UltraGridColumn>();
            var children = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor pd in props)
            {
                if (IsChildList(pd)) { children.Add(pd); continue; }
                var col = existing.FirstOrDefault(c => string.Equals(c.Key, pd.Name, StringComparison.OrdinalIgnoreCase));
                if (col != null) existing.Remove(col);
                else col = new UltraGridColumn(pd.Name);
                col.Descriptor = pd;
                col.WasBound = true;
                col.Band = band;
                columns.Add(col);
            }
            // Columns of an earlier data source that this one lacks go; columns added by code or the designer stay, unbound.
            foreach (var unboundCol in existing.Where(c => !c.WasBound)) { unboundCol.Descriptor = null; columns.Add(unboundCol); }
            band.Columns.SetAll(columns);
            int pos = columns.Where(c => c.Header.VisiblePosition >= 0).Select(c => c.Header.VisiblePosition + 1).DefaultIfEmpty(0).Max();
            foreach (var c in columns) if (c.Header.VisiblePosition < 0) c.Header.VisiblePosition = pos++;

            if (itemTypes.Count >= Math.Min(layout.MaxBandDepth, 8)) return;
            foreach (var child in children)
            {
                var chain = accessors.Concat(new[] { child }).ToArray();
                PropertyDescriptorCollection childProps;
                Type childType;
                try
                {
                    // Mono's ListBindingHelper takes a list's type for a list, and reads only the first of several accessors: a plain
                    // list's deeper bands are the properties of their item type.
                    childType = child.PropertyType.IsGenericType ? child.PropertyType.GetGenericArguments()[0] : ListBindingHelper.GetListItemType(child.PropertyType);
                    childProps = list is ITypedList || chain.Length == 1 ? ListBindingHelper.GetListItemProperties(list, chain) : TypeDescriptor.GetProperties(childType);
                }
                catch (Exception) { continue; }
                if (!(list is ITypedList) && itemTypes.Contains(childType)) continue;
                AddBand(list, child.Name, band, child, childProps, chain, old, result, itemTypes.Concat(new[] { childType }).ToList());
            }
        }

        // ---- events -------------------------------------------------------------------------------------------

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event RowEventHandler AfterRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CellEventHandler AfterCellUpdate;
        public event CancelableRowEventHandler BeforeRowUpdate;
        public event RowEventHandler AfterRowUpdate;
        public event RowEventHandler BeforeRowActivate;
        public event EventHandler AfterRowActivate;
        public event CancelEventHandler BeforeRowDeactivate;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event EventHandler AfterCellActivate;
        public event CancelEventHandler BeforeCellDeactivate;
        public event BeforeSelectChangeEventHandler BeforeSelectChange;
        public event AfterSelectChangeEventHandler AfterSelectChange;

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) => InitializeLayout?.Invoke(this, e);

        List<UltraGridRow> layoutRows;

        internal void FireInitializeRow(UltraGridRow row, bool reInitialize)
        {
            if (row.initializing || InitializeRow == null) return;
            if (layoutRows != null) { if (!layoutRows.Contains(row)) layoutRows.Add(row); return; }
            row.initializing = true;
            try { InitializeRow(this, new InitializeRowEventArgs(row, reInitialize)); }
            finally { row.initializing = false; }
        }

        internal bool FireBeforeRowInsert(UltraGridBand band, UltraGridRow parentRow)
        {
            if (BeforeRowInsert == null) return false;
            var e = new BeforeRowInsertEventArgs(band, parentRow);
            BeforeRowInsert(this, e);
            return e.Cancel;
        }
        internal void FireAfterRowInsert(UltraGridRow row) => AfterRowInsert?.Invoke(this, new RowEventArgs(row));

        /// <summary>Raises BeforeCellUpdate; answers true when a handler cancelled the change.</summary>
        internal bool FireBeforeCellUpdate(UltraGridCell cell, object newValue)
        {
            if (BeforeCellUpdate == null) return false;
            var e = new BeforeCellUpdateEventArgs(cell, newValue);
            BeforeCellUpdate(this, e);
            return e.Cancel;
        }
        bool inAfterCellUpdate;
        /// <summary>A cell set by an AfterCellUpdate handler (a row's margin worked out from its price) raises no AfterCellUpdate of its own, as
        /// the grid raises no event again while that event is in progress.</summary>
        internal void FireAfterCellUpdate(UltraGridCell cell)
        {
            if (inAfterCellUpdate) return;
            inAfterCellUpdate = true;
            try { AfterCellUpdate?.Invoke(this, new CellEventArgs(cell)); }
            finally { inAfterCellUpdate = false; }
        }
        internal void FireAfterRowUpdate(UltraGridRow row) => AfterRowUpdate?.Invoke(this, new RowEventArgs(row));
        internal bool FireBeforeRowUpdate(UltraGridRow row)
        {
            if (BeforeRowUpdate == null) return false;
            var e = new CancelableRowEventArgs(row);
            BeforeRowUpdate(this, e);
            return e.Cancel;
        }

        // ---- activation -------------------------------------------------------------------------------------

        /// <summary>The active row; changing it commits the row left (a new row joins its list) and raises the row events (no row activates on null).</summary>
        public virtual UltraGridRow ActiveRow
        {
            get => activeRow;
            set
            {
                if (value == activeRow) return;
                if (activeRow != null)
                {
                    var ce = new CancelEventArgs();
                    BeforeRowDeactivate?.Invoke(this, ce);
                    if (ce.Cancel) return;
                    CommitRow(activeRow);
                }
                if (value != null) BeforeRowActivate?.Invoke(this, new RowEventArgs(value));
                activeRow = value;
                if (activeCell != null && activeCell.Row != value) { activeCell = null; IsInEditMode = false; }
                SyncPositionFromRow(value);
                OnActiveRowChanged();
                if (value != null) { activeLost = false; AfterRowActivate?.Invoke(this, EventArgs.Empty); }
            }
        }

        internal void CommitRow(UltraGridRow row)
        {
            if (row == null || !(row.IsAddRow || row.DataChanged)) return;
            if (FireBeforeRowUpdate(row)) return;
            row.Update();
        }

        public virtual UltraGridCell ActiveCell
        {
            get => activeCell;
            set
            {
                if (value == activeCell) return;
                if (value != null)
                {
                    var e = new CancelableCellEventArgs(value);
                    BeforeCellActivate?.Invoke(this, e);
                    // A cancelled cell still activates its row: only the cell does not become active.
                    if (e.Cancel) { ActiveRow = value.Row; return; }
                }
                if (activeCell != null)
                {
                    var ce = new CancelEventArgs();
                    BeforeCellDeactivate?.Invoke(this, ce);
                    if (ce.Cancel) return;
                    IsInEditMode = false;
                }
                if (value != null && value.Row != activeRow) ActiveRow = value.Row;
                activeCell = value;
                OnActiveRowChanged();
                AfterCellActivate?.Invoke(this, EventArgs.Empty);
            }
        }

        internal virtual void OnActiveRowChanged() { }
        internal virtual void OnRowRemoved(UltraGridRow row)
        {
            if (activeRow == row) { activeRow = null; activeCell = null; IsInEditMode = false; }
            selected?.ForgetRow(row);
        }

        // ---- currency manager -----------------------------------------------------------------------------
        // The form's BindingContext keeps a current item per data source; the active root row and that item follow each other.

        CurrencyManager hookedManager;
        bool syncingPosition;

        CurrencyManager GetCurrencyManager()
        {
            if (!SyncWithCurrencyManager || dataSource == null) return null;
            var bc = Parent?.BindingContext;
            if (bc == null) return null;
            string member = dataMember;
            if (string.IsNullOrEmpty(member) && dataSource is DataSet set && set.Tables.Count > 0) member = set.Tables[0].TableName;
            try { return bc[dataSource, member ?? string.Empty] as CurrencyManager; }
            catch (ArgumentException) { return null; }
        }

        void HookCurrencyManager()
        {
            var cm = GetCurrencyManager();
            if (cm == hookedManager) return;
            if (hookedManager != null) hookedManager.PositionChanged -= Manager_PositionChanged;
            hookedManager = cm;
            if (cm != null) cm.PositionChanged += Manager_PositionChanged;
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); HookCurrencyManager(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); HookCurrencyManager(); }

        static object ItemKey(object item) => item is DataRowView drv ? drv.Row : item;

        void SyncPositionFromRow(UltraGridRow row)
        {
            var cm = hookedManager;
            if (cm == null || row == null || row.Band?.ParentBand != null || syncingPosition) return;
            object key = ItemKey(row.ListObject);
            var list = cm.List;
            for (int i = 0; i < list.Count; i++)
            {
                if (!ItemComparer.Instance.Equals(ItemKey(list[i]), key)) continue;
                if (cm.Position != i)
                {
                    syncingPosition = true;
                    try { cm.Position = i; } finally { syncingPosition = false; }
                }
                return;
            }
        }

        /// <summary>After binding, the row of the data source's current item (the first one) becomes the active row.</summary>
        void ActivateCurrentItem()
        {
            if (hookedManager != null) Manager_PositionChanged(hookedManager, EventArgs.Empty);
        }

        void Manager_PositionChanged(object sender, EventArgs e)
        {
            if (syncingPosition || rows == null) return;
            var cm = (CurrencyManager)sender;
            if (cm.Position < 0 || cm.Position >= cm.Count) return;
            object key = ItemKey(cm.Current);
            var row = rows.FirstOrDefault(r => ItemComparer.Instance.Equals(ItemKey(r.ListObject), key));
            if (row == null || row == activeRow) return;
            syncingPosition = true;
            try { ActiveRow = row; } finally { syncingPosition = false; }
        }

        // ---- selection ----------------------------------------------------------------------------------------

        /// <summary>Raises BeforeSelectChange/AfterSelectChange around a selection change; answers false when cancelled.</summary>
        internal bool ChangeSelection(Type type, Action change)
        {
            if (inSelectChange) { change(); return true; }
            inSelectChange = true;
            try
            {
                if (BeforeSelectChange != null)
                {
                    var e = new BeforeSelectChangeEventArgs(type, Selected);
                    BeforeSelectChange(this, e);
                    if (e.Cancel) return false;
                }
                change();
                RefreshDisplay();
                AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(type));
                return true;
            }
            finally { inSelectChange = false; }
        }

        // ---- deleting ---------------------------------------------------------------------------------------

        /// <summary>Deletes rows from their lists after BeforeRowsDeleted (and the user's confirmation when the prompt is kept on).</summary>
        internal bool DeleteRows(UltraGridRow[] toDelete, bool displayPrompt)
        {
            if (toDelete.Length == 0) return false;
            var e = new BeforeRowsDeletedEventArgs(toDelete, displayPrompt);
            BeforeRowsDeleted?.Invoke(this, e);
            if (e.Cancel) return false;
            if (e.DisplayPromptMsg && IsHandleCreated && Visible && FindForm()?.Visible == true &&
                MessageBox.Show(this, "You have selected " + toDelete.Length + " row(s) for deletion.\nChoose Yes to delete the row(s) or No to exit.",
                                "Delete Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return false;
            foreach (var group in toDelete.GroupBy(r => r.ParentCollection))
            {
                foreach (var r in group) OnRowRemoved(r);
                group.Key.RemoveItems(group);
            }
            AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
            RefreshDisplay();
            return true;
        }

        public bool DeleteSelectedRows() => DeleteSelectedRows(true);
        public bool DeleteSelectedRows(bool displayPrompt) => DeleteRows(Selected.Rows.Cast<UltraGridRow>().ToArray(), displayPrompt);

        /// <summary>Commits the pending edit of the active cell and row.</summary>
        public virtual void UpdateData()
        {
            EndCellEdit();
            CommitRow(activeRow);
        }
        internal virtual void EndCellEdit() { IsInEditMode = false; }

        // ---- display ------------------------------------------------------------------------------------------

        /// <summary>Shows the rows and columns again (the inner view of the grid, the list of the combo).</summary>
        internal virtual void RefreshDisplay() { }
        internal void OnSortOrFilterChanged(UltraGridBand band)
        {
            if (rows != null && rows.Band == band) rows.InvalidateView();
            OnFiltersApplied(band);
            RefreshDisplay();
        }
        internal virtual void OnFiltersApplied(UltraGridBand band) { }
        internal virtual UIElement GetMainElement() => new UltraGridUIElement(this);
        internal virtual CellUIElement CreateCellElement(UltraGridCell cell) => new CellUIElement(new RowUIElement(new UltraGridUIElement(this), cell.Row), cell);
        internal virtual RowUIElement CreateRowElement(UltraGridRow row) => new RowUIElement(new UltraGridUIElement(this), row);

        protected override void Dispose(bool disposing)
        {
            if (disposing) { rows?.Detach(); HookRelations(null); if (hookedManager != null) hookedManager.PositionChanged -= Manager_PositionChanged; }
            base.Dispose(disposing);
        }
    }

    /// <summary>What is selected in a grid: rows, cells, columns.</summary>
    public partial class Selected
    {
        internal Selected(UltraGridBase grid)
        {
            Rows = new SelectedRowsCollection(grid);
            Cells = new SelectedCellsCollection(grid);
            Columns = new SelectedColsCollection();
        }
        public SelectedRowsCollection Rows { get; }
        public SelectedCellsCollection Cells { get; }
        public SelectedColsCollection Columns { get; }
        internal void ClearSilently() { Rows.items.Clear(); Cells.items.Clear(); }
        internal void ForgetRow(UltraGridRow row) { Rows.items.Remove(row); Cells.items.RemoveAll(c => c.Row == row); }
    }

    public partial class SelectedRowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        internal readonly List<UltraGridRow> items = new List<UltraGridRow>();
        readonly UltraGridBase grid;
        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }
        public int Count => items.Count;
        public UltraGridRow this[int index] => items[index];
        public bool Contains(UltraGridRow row) => items.Contains(row);
        public int IndexOf(UltraGridRow row) => items.IndexOf(row);
        public int Add(UltraGridRow row)
        {
            if (row == null || items.Contains(row)) return items.IndexOf(row);
            grid.ChangeSelection(typeof(UltraGridRow), () => items.Add(row));
            return items.IndexOf(row);
        }
        public void AddRange(UltraGridRow[] rows) => grid.ChangeSelection(typeof(UltraGridRow), () => { foreach (var r in rows) if (!items.Contains(r)) items.Add(r); });
        /// <summary>
        /// The ensureRowsOrdered and fireSelectionChangeEvent arguments are ignored here. The rows
        /// are added in the order given, and BeforeSelectChange and AfterSelectChange are always
        /// raised through ChangeSelection. In Infragistics, passing false for
        /// fireSelectionChangeEvent adds the rows without raising those events.
        /// </summary>
        public void AddRange(UltraGridRow[] rows, bool ensureRowsOrdered, bool fireSelectionChangeEvent) => AddRange(rows);
        public void Remove(UltraGridRow row) { if (items.Contains(row)) grid.ChangeSelection(typeof(UltraGridRow), () => items.Remove(row)); }
        public void Clear() { if (items.Count > 0) grid.ChangeSelection(typeof(UltraGridRow), () => items.Clear()); }
        public void Sort() => items.Sort((a, b) => a.Index.CompareTo(b.Index));
        public UltraGridRow[] All => items.ToArray();
        public IEnumerator<UltraGridRow> GetEnumerator() => items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class SelectedCellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        internal readonly List<UltraGridCell> items = new List<UltraGridCell>();
        readonly UltraGridBase grid;
        internal SelectedCellsCollection(UltraGridBase grid) { this.grid = grid; }
        public int Count => items.Count;
        public UltraGridCell this[int index] => items[index];
        public bool Contains(UltraGridCell cell) => items.Contains(cell);
        public int Add(UltraGridCell cell)
        {
            if (cell != null && !items.Contains(cell)) grid.ChangeSelection(typeof(UltraGridCell), () => items.Add(cell));
            return items.IndexOf(cell);
        }
        public void Remove(UltraGridCell cell) { if (items.Contains(cell)) grid.ChangeSelection(typeof(UltraGridCell), () => items.Remove(cell)); }
        public void Clear() { if (items.Count > 0) grid.ChangeSelection(typeof(UltraGridCell), () => items.Clear()); }
        public UltraGridCell[] All => items.ToArray();
        public IEnumerator<UltraGridCell> GetEnumerator() => items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class SelectedColsCollection : IEnumerable<ColumnHeader>, IEnumerable
    {
        readonly List<ColumnHeader> items = new List<ColumnHeader>();
        public int Count => items.Count;
        public ColumnHeader this[int index] => items[index];
        public int Add(ColumnHeader header) { if (!items.Contains(header)) items.Add(header); return items.IndexOf(header); }
        public void Clear() => items.Clear();
        public IEnumerator<ColumnHeader> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }


    partial class UltraGridBand
    {
        /// <summary>Whether cells of this band may be edited (the band's, then the layout's AllowUpdate; default yes).</summary>
        internal bool AllowUpdateResolved()
        {
            var v = Override.AllowUpdate != DefaultableBoolean.Default ? Override.AllowUpdate : Layout?.Override.AllowUpdate ?? DefaultableBoolean.Default;
            return v != DefaultableBoolean.False;
        }
        internal bool AllowDeleteResolved()
        {
            var v = Override.AllowDelete != DefaultableBoolean.Default ? Override.AllowDelete : Layout?.Override.AllowDelete ?? DefaultableBoolean.Default;
            return v != DefaultableBoolean.False;
        }
        internal CellClickAction CellClickActionResolved()
        {
            var v = Override.CellClickAction != CellClickAction.Default ? Override.CellClickAction : Layout?.Override.CellClickAction ?? CellClickAction.Default;
            return v == CellClickAction.Default ? CellClickAction.Edit : v;
        }
        internal SelectType SelectTypeRowResolved()
        {
            var v = Override.SelectTypeRow != SelectType.Default ? Override.SelectTypeRow : Layout?.Override.SelectTypeRow ?? SelectType.Default;
            return v == SelectType.Default ? SelectType.Extended : v;
        }
    }
}
