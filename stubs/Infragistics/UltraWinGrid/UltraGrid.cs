// Stand-in for the Infragistics grid library (Infragistics.Win.UltraWinGrid): the grid control. Its rows (an expanded
// row's child rows under it) are shown and edited in an inner DataGridView (virtual mode, reading and writing the grid's
// cells); a view column shows the column of that key of each row's band.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid : UltraGridBase
    {
        readonly DataGridView view;
        readonly Label summaryLabel;
        List<UltraGridRow> shownRows = new List<UltraGridRow>();
        List<UltraGridColumn> shownColumns = new List<UltraGridColumn>();
        string columnSignature;
        bool updating;

        public UltraGrid()
        {
            view = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            Controls.Add(view);
            summaryLabel = new Label { Dock = DockStyle.Bottom, AutoSize = false, Height = 18, Visible = false, TextAlign = ContentAlignment.MiddleRight };
            Controls.Add(summaryLabel);
            view.CellValueNeeded += View_CellValueNeeded;
            view.CellValuePushed += View_CellValuePushed;
            view.CellClick += View_CellClick;
            view.CellDoubleClick += View_CellDoubleClick;
            // A click on a row's selector (its expansion indicator) expands or collapses it; Mono's view raises no RowHeaderMouseClick.
            view.MouseClick += (s, e) => { var hit = view.HitTest(e.X, e.Y); var row = hit.Type == DataGridViewHitTestType.RowHeader ? RowAt(hit.RowIndex) : null; if (row != null && Expandable(row)) row.Expanded = !row.Expanded; };
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.ColumnHeaderMouseDoubleClick += (s, e) => { var c = ColumnAt(e.ColumnIndex); if (c != null) DoubleClickHeader?.Invoke(this, new DoubleClickHeaderEventArgs(c.Header)); };
            view.CellBeginEdit += View_CellBeginEdit;
            view.CellEndEdit += View_CellEndEdit;
            view.EditingControlShowing += View_EditingControlShowing;
            view.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            view.CellContentClick += View_CellContentClick;
            view.CellPainting += View_CellPainting;
            view.CurrentCellChanged += View_CurrentCellChanged;
            view.CellToolTipTextNeeded += (s, e) => { var c = CellAt(e.RowIndex, e.ColumnIndex); if (c != null) e.ToolTipText = c.ToolTipText ?? c.Row.ToolTipText ?? e.ToolTipText; };
            view.DataError += (s, e) => { e.ThrowException = false; };
            view.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) HandleGridKey(e); };
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.MouseDown += (s, e) => OnMouseDown(Translate(e));
            view.MouseUp += (s, e) => OnMouseUp(Translate(e));
            view.MouseMove += (s, e) => { TrackElement(e.Location); OnMouseMove(Translate(e)); };
            view.MouseLeave += (s, e) => TrackElement(new Point(-1, -1));
            view.MouseClick += (s, e) => OnMouseClick(Translate(e));
            view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(e));
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.DragDrop += (s, e) => OnDragDrop(e);
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.MouseEnter += (s, e) => OnMouseEnter(e);
            view.MouseLeave += (s, e) => OnMouseLeave(e);
        }

        MouseEventArgs Translate(MouseEventArgs e) => e;

        UltraGridCell hoverCell;
        UltraGridRow hoverRow;

        /// <summary>Raises MouseLeaveElement/MouseEnterElement when the pointer moves onto another row or cell.</summary>
        void TrackElement(Point p)
        {
            UltraGridCell cell = null;
            UltraGridRow row = p.X < 0 ? null : RowAtPoint(p, out cell);
            if (row == hoverRow && cell == hoverCell) return;
            if (hoverRow != null) RaiseMouseLeaveElement(hoverCell != null ? (UIElement)CreateCellElement(hoverCell) : CreateRowElement(hoverRow));
            hoverRow = row; hoverCell = cell;
            if (row != null) RaiseMouseEnterElement(cell != null ? (UIElement)CreateCellElement(cell) : CreateRowElement(row));
        }

        public override bool Focused => base.Focused || view.Focused;

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); view.Focus(); }

        /// <summary>Leaving the grid commits the active row (the default update mode).</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (UpdateMode == UpdateMode.OnRowChangeOrLostFocus || UpdateMode == UpdateMode.OnCellChangeOrLostFocus) UpdateData();
            base.OnLeave(e);
        }

        /// <summary>The inner view the rows are shown in.</summary>
        internal DataGridView View => view;

        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; view.AllowDrop = value; } }
        public override ContextMenuStrip ContextMenuStrip { get => base.ContextMenuStrip; set { base.ContextMenuStrip = value; view.ContextMenuStrip = value; } }
        public override string Text { get => base.Text; set => base.Text = value; }

        public event CellEventHandler CellChange;
        public event CellEventHandler ClickCellButton;
        public event CellEventHandler AfterCellListCloseUp;
        public event CancelableCellEventHandler BeforeCellListDropDown;
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickHeaderEventHandler DoubleClickHeader;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event EventHandler AfterExitEditMode;
        public event CellDataErrorEventHandler CellDataError;
        public event ErrorEventHandler Error;
        public event RowEventHandler AfterRowExpanded;
        public event CancelableRowEventHandler BeforeRowExpanded;
        internal bool FireBeforeRowExpanded(UltraGridRow row) { var e = new CancelableRowEventArgs(row); BeforeRowExpanded?.Invoke(this, e); return !e.Cancel; }
        internal void FireAfterRowExpanded(UltraGridRow row) => AfterRowExpanded?.Invoke(this, new RowEventArgs(row));
        public event CancelEventHandler SelectionDrag;
        public event InitializeGroupByRowEventHandler InitializeGroupByRow;
        public event InitializePrintEventHandler InitializePrint;
        public event InitializePrintPreviewEventHandler InitializePrintPreview;
        public event BeforePrintEventHandler BeforePrint;
        public event ExternalSummaryValueRequestedEventHandler ExternalSummaryValueRequested;
        public event AfterColPosChangedEventHandler AfterColPosChanged;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;
        public event EventHandler AfterSortChange;

        // ---- display ------------------------------------------------------------------------------------------

        bool refreshPosted;

        /// <summary>Shows the rows again once the current work is done (at once while no window handle exists yet is not needed).</summary>
        internal override void RefreshDisplay()
        {
            if (IsDisposed || !IsHandleCreated || refreshPosted) return;
            refreshPosted = true;
            BeginInvoke(new Action(() =>
            {
                refreshPosted = false;
                if (IsDisposed) return;
                try { RefreshNow(); }
                catch (InvalidOperationException) { updating = false; }
            }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshNow();
        }

        /// <summary>The shown rows: each row not hidden, followed by its child rows when it is expanded.</summary>
        void AddShown(List<UltraGridRow> shown, IEnumerable<UltraGridRow> rows)
        {
            foreach (var row in rows.Where(r => !r.HiddenResolved))
            {
                shown.Add(row);
                if (row.Expanded && DisplayLayout.ViewStyle != ViewStyle.SingleBand)
                    foreach (var child in row.Children.Where(cb => !cb.Band.Hidden)) AddShown(shown, child.Rows);
            }
        }

        /// <summary>Rebuilds the inner view's columns (when they changed) and rows: the root band's columns, then those of other
        /// keys of the child bands shown.</summary>
        internal void RefreshNow()
        {
            if (updating || IsUpdating) return;
            updating = true;
            try
            {
                var band = DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
                var rowsShown = new List<UltraGridRow>();
                if (band != null) AddShown(rowsShown, Rows);
                var bands = new[] { band }.Concat(rowsShown.Select(r => r.Band)).Where(b => b != null).Distinct().OrderBy(b => b.Index).ToList();
                var cols = new List<UltraGridColumn>();
                foreach (var b in bands) cols.AddRange(b.OrderedColumns().Where(c => !c.Hidden && !cols.Any(k => string.Equals(k.Key, c.Key, StringComparison.OrdinalIgnoreCase))));
                string sig = string.Join("|", cols.Select(c => c.Key + ":" + c.Header.Caption + ":" + bands.Max(b => BandColumn(b, c)?.ShownWidth ?? 0) + ":" + (c.DataType == typeof(bool) || c.Style == ColumnStyle.CheckBox) + ":" + (c.Style == ColumnStyle.Button) + ":" + (ListTexts(c.ValueList) is string[] t ? string.Join(",", t) : "")));
                if (sig != columnSignature || !cols.SequenceEqual(shownColumns))
                {
                    if (view.IsCurrentCellInEditMode) view.EndEdit();
                    columnSignature = sig;
                    shownColumns = cols;
                    view.RowCount = 0;
                    view.Columns.Clear();
                    foreach (var c in cols)
                    {
                        DataGridViewColumn dc;
                        if (c.Style == ColumnStyle.Button) dc = new DataGridViewButtonColumn { UseColumnTextForButtonValue = false };
                        else if (IsImageColumn(c)) dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                        else if (ListTexts(c.ValueList) is string[] texts)
                        {
                            var combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton, FlatStyle = FlatStyle.Flat };
                            combo.Items.AddRange(texts.Cast<object>().ToArray());
                            dc = combo;
                        }
                        else if ((c.DataType == typeof(bool) || c.DataType == typeof(bool?) || c.Style == ColumnStyle.CheckBox) && c.ValueList == null) dc = new DataGridViewCheckBoxColumn { ThreeState = c.DataType == typeof(bool?) };
                        else dc = new DataGridViewTextBoxColumn();
                        dc.Name = c.Key;
                        dc.HeaderText = bands.Where(b => b.ColHeadersVisible).Select(b => BandColumn(b, c)).FirstOrDefault(x => x != null)?.Header.Caption ?? "";
                        dc.Width = Math.Max(bands.Max(b => BandColumn(b, c)?.ShownWidth ?? 0), 20);
                        dc.FillWeight = dc.Width;
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        view.Columns.Add(dc);
                    }
                }
                for (int i = 0; i < shownColumns.Count; i++)
                {
                    var h = shownColumns[i].CellAppearance.TextHAlign;
                    view.Columns[i].DefaultCellStyle.Alignment = h == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : h == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                    // A column given a largest width keeps its width; the others share the room left in proportion to their widths,
                    // none narrower than its own width.
                    bool fill = shownColumns[i].MaxWidth <= 0 && (DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns || (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && i == shownColumns.Count - 1));
                    view.Columns[i].MinimumWidth = fill ? (int)view.Columns[i].FillWeight : 5;
                    view.Columns[i].AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
                }
                // A band's headers take the lines it asks for (captions with line breaks).
                int headerLines = band == null ? 1 : bands.Max(b => b.ColHeaderLines);
                if (headerLines > 1)
                {
                    view.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    view.ColumnHeadersHeight = headerLines * (view.ColumnHeadersDefaultCellStyle.Font ?? view.Font).Height + 8;
                }
                var clickAction = band == null ? CellClickAction.Edit : band.CellClickActionResolved();
                view.SelectionMode = clickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
                view.EditMode = clickAction == CellClickAction.Edit || clickAction == CellClickAction.EditAndSelectText ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
                view.ColumnHeadersVisible = band == null || bands.Any(b => b.ColHeadersVisible);
                view.ReadOnly = band != null && !bands.Any(b => b.AllowUpdateResolved());
                for (int i = 0; i < shownColumns.Count; i++)
                    view.Columns[i].ReadOnly = !bands.Any(b => b.AllowUpdateResolved() && BandColumn(b, shownColumns[i])?.CellActivation == Activation.AllowEdit);
                view.RowHeadersVisible = rowsShown.Any(Expandable);
                if (view.RowHeadersVisible) view.RowHeadersWidth = 24 + 8 * (bands.Count - 1);
                shownRows = rowsShown;
                showTemplate = band != null && TemplateAllowed(band);
                int rowCount = view.ColumnCount == 0 ? 0 : shownRows.Count + (showTemplate ? 1 : 0);
                if (view.RowCount != rowCount) view.RowCount = rowCount;
                SyncCurrentCell();
                var summaries = band == null ? new List<SummarySettings>() : band.Summaries.Where(x => !x.Hidden).ToList();
                summaryLabel.Visible = summaries.Count > 0;
                if (summaries.Count > 0)
                {
                    var parts = new List<string>();
                    if (!string.IsNullOrEmpty(band.SummaryFooterCaption)) parts.Add(band.SummaryFooterCaption);
                    foreach (var x in summaries)
                    {
                        string text;
                        try { text = Rows.SummaryValues[x].SummaryText; } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { text = string.Empty; }
                        parts.Add((x.SourceColumn?.Header.Caption ?? x.Key) + ": " + text);
                    }
                    summaryLabel.Text = string.Join("    ", parts);
                }
                view.Invalidate();
            }
            finally { updating = false; }
        }

        internal override void OnDataBound() { if (IsHandleCreated) RefreshNow(); }

        /// <summary>Shows the summaries again; with recalculate, worked out from the rows as they are now.</summary>
        public void ResumeSummaryUpdates(bool recalculate) { if (recalculate && IsHandleCreated) RefreshNow(); }
        internal override void OnActiveRowChanged() { if (!updating) { updating = true; try { SyncCurrentCell(); } finally { updating = false; } } }

        void SyncCurrentCell()
        {
            var row = ActiveRow;
            int r = row == null ? -1 : shownRows.IndexOf(row);
            if (r < 0 || shownColumns.Count == 0) { if (view.CurrentCell != null && r < 0 && ActiveRow == null) try { view.CurrentCell = null; } catch (InvalidOperationException) { } return; }
            int c = ActiveCell == null ? Math.Max(0, view.CurrentCell?.ColumnIndex ?? 0) : ViewColumn(ActiveCell.Column);
            if (CellAt(r, c) == null) c = Enumerable.Range(0, shownColumns.Count).FirstOrDefault(i => CellAt(r, i) != null);
            try
            {
                if (r < view.RowCount && (view.CurrentCell == null || view.CurrentCell.RowIndex != r || view.CurrentCell.ColumnIndex != c)) view.CurrentCell = view[c, r];
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is ArgumentOutOfRangeException) { }
        }

        /// <summary>The display texts a column's value list offers (null when it has none).</summary>
        static string[] ListTexts(IValueList list, string shownText = null)
        {
            if (list is ValueList vl) return vl.ValueListItems.Select(i => i.DisplayText ?? string.Empty).Distinct().ToArray();
            if (list is UltraDropDownBase dd && dd.DisplayColumn != null) return dd.Rows.Select(r => (r, text: Convert.ToString(r.GetCellValue(dd.DisplayColumn)))).Where(x => !x.r.HiddenResolved || x.text == shownText).Select(x => x.text).Distinct().ToArray();
            return null;
        }

        static bool IsImageColumn(UltraGridColumn c) => c.Style == ColumnStyle.Image || typeof(Image).IsAssignableFrom(c.DataType) || c.DataType == typeof(byte[]);

        bool showTemplate;

        /// <summary>Whether an empty row to type a new item into is shown below the rows (AllowAddNew and a list that takes new items).</summary>
        bool TemplateAllowed(UltraGridBand band)
        {
            var a = band.Override.AllowAddNew != AllowAddNew.Default ? band.Override.AllowAddNew : DisplayLayout.Override.AllowAddNew;
            if (a == AllowAddNew.Default || a == AllowAddNew.No || !band.AllowUpdateResolved()) return false;
            var list = Rows.List;
            if (list == null) return false;
            return list is IBindingList bl ? bl.AllowNew : !list.IsFixedSize && !list.IsReadOnly;
        }

        UltraGridRow RowAt(int index) => index >= 0 && index < shownRows.Count ? shownRows[index] : null;
        UltraGridColumn ColumnAt(int index) => index >= 0 && index < shownColumns.Count ? shownColumns[index] : null;
        UltraGridCell CellAt(int row, int col) { var r = RowAt(row); var c = ColumnAt(col); var own = r == null || c == null ? null : BandColumn(r.Band, c); return own == null ? null : r.Cells[own]; }
        /// <summary>The band's shown column of the view column's key (null when it has none).</summary>
        static UltraGridColumn BandColumn(UltraGridBand band, UltraGridColumn column) => column.Band == band ? column : band.Columns.Find(column.Key) is UltraGridColumn c && !c.Hidden ? c : null;
        int ViewColumn(UltraGridColumn column) => shownColumns.FindIndex(c => BandColumn(column.Band, c) == column);

        void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            try
            {
                if (view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) { var v = cell.Value; e.Value = v is DBNull ? null : v; }
                // An image column shows its value where that is an image, else the cell's own image (a flag's tick).
                else if (view.Columns[e.ColumnIndex] is DataGridViewImageColumn) { var v = cell.Value; e.Value = v is Image || v is byte[] ? v : cell.Appearance.Image as Image ?? cell.Appearance.ImageBackground; }
                else e.Value = cell.ShownText;
            }
            catch (Exception) { e.Value = null; }
        }

        void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            object value = e.Value;
            var vl = cell.ValueListResolved;
            if (vl != null && value is string s) value = vl.GetValue(s);
            try { cell.Value = value; }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException || ex is System.Data.NoNullAllowedException || ex is System.Data.ReadOnlyException)
            {
                var de = new CellDataErrorEventArgs(false);
                CellDataError?.Invoke(this, de);
                if (de.RaiseErrorEvent)
                {
                    var ee = new ErrorEventArgs(ex.Message) { DataErrorInfo = new DataErrorInfo { Exception = ex, Cell = cell, Row = cell.Row } };
                    Error?.Invoke(this, ee);
                    if (!ee.Cancel && Error == null && IsHandleCreated && Visible) MessageBox.Show(this, ex.Message, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>Keyboard moves in the view move the grid's active cell too.</summary>
        void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (updating || view.CurrentCell == null) return;
            var cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
            if (cell == null || cell == ActiveCell) return;
            updating = true;
            try { ActiveCell = cell; }
            finally { updating = false; }
        }

        void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            ActiveCell = cell;
            if (ActiveRow != cell.Row) return;
            var band = cell.Band;
            if (band.SelectTypeRowResolved() != SelectType.None)
            {
                bool extend = (ModifierKeys & Keys.Control) != 0 && band.SelectTypeRowResolved() != SelectType.Single && band.SelectTypeRowResolved() != SelectType.SingleAutoDrag;
                var row = cell.Row;
                ChangeSelection(typeof(UltraGridRow), () => { if (!extend) Selected.Rows.items.Clear(); if (!Selected.Rows.items.Contains(row)) Selected.Rows.items.Add(row); });
            }
            ClickCell?.Invoke(this, new ClickCellEventArgs(cell));
            if (cell.StyleResolved == ColumnStyle.Button || cell.StyleResolved == ColumnStyle.EditButton) ClickCellButton?.Invoke(this, new CellEventArgs(cell));
        }

        void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(cell));
            DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(cell.Row, RowArea.Cells));
        }

        void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var col = ColumnAt(e.ColumnIndex);
            if (col == null || e.Button != MouseButtons.Left) return;
            var action = col.Band.Override.HeaderClickAction != HeaderClickAction.Default ? col.Band.Override.HeaderClickAction : DisplayLayout.Override.HeaderClickAction;
            if (action == HeaderClickAction.Default || action == HeaderClickAction.Select) return;
            bool desc = col.SortIndicator == SortIndicator.Ascending;
            bool multi = (action == HeaderClickAction.SortMulti || action == HeaderClickAction.SortMultiColumn) && (ModifierKeys & Keys.Control) != 0;
            if (!multi) col.Band.SortedColumns.Clear();
            col.Band.SortedColumns.Add(col, desc);
            view.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = desc ? SortOrder.Descending : SortOrder.Ascending;
            AfterSortChange?.Invoke(this, EventArgs.Empty);
        }

        bool enteringByAction;

        void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (updating) { e.Cancel = true; return; } // no edit starts while the grid refreshes
            if (enteringByAction) return;
            if (showTemplate && e.RowIndex == shownRows.Count && ColumnAt(e.ColumnIndex) != null)
            {
                // Typing into the empty last row adds an item to the list; the row then stands for it. The view entering it by
                // itself (shown with no rows, not focused) adds nothing.
                if (!view.Focused) { e.Cancel = true; return; }
                UltraGridRow added;
                updating = true;
                try { added = DisplayLayout.Bands[0].AddNew(); }
                finally { updating = false; }
                if (added == null) { e.Cancel = true; return; }
                if (!shownRows.Contains(added)) shownRows.Add(added);
                RefreshDisplay();
            }
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || cell.ActivationResolved != Activation.AllowEdit) { e.Cancel = true; return; }
            if (ActiveCell != cell) { ActiveCell = cell; if (ActiveCell != cell) { e.Cancel = true; return; } }
            var ce = new CancelEventArgs();
            BeforeEnterEditMode?.Invoke(this, ce);
            if (ce.Cancel) { e.Cancel = true; return; }
            if (cell.ValueListResolved != null) { var ld = new CancelableCellEventArgs(cell); BeforeCellListDropDown?.Invoke(this, ld); }
            IsInEditMode = true;
            EditText = null;
            AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }

        void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.TextChanged -= EditingControl_TextChanged;
            e.Control.TextChanged += EditingControl_TextChanged;
            e.Control.KeyDown -= EditingControl_KeyDown;
            e.Control.KeyDown += EditingControl_KeyDown;
            var cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
            if (!(e.Control is ComboBox box) || !(ListTexts(cell?.ValueListResolved, cell?.Text) is string[] texts)) return;
            box.SelectedIndexChanged -= EditingList_SelectedIndexChanged;
            box.SelectedIndexChanged += EditingList_SelectedIndexChanged;
            box.DropDownClosed -= EditingList_DropDownClosed;
            box.DropDownClosed += EditingList_DropDownClosed;
            // The list offers the items its value list shows now (BeforeCellListDropDown may have hidden some), and the cell's own.
            box.Items.Clear();
            box.Items.AddRange(texts);
            box.SelectedItem = cell.Text;
        }

        bool listPicked;

        /// <summary>An item picked in a list cell's open list (by mouse or keys): the cell's edit takes its text.</summary>
        void EditingList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!((ComboBox)sender).DroppedDown) return;
            listPicked = true;
            EditText = ((ComboBox)sender).Text;
        }

        /// <summary>The list closed on an item picked: the value list's item (a drop-down's SelectedRow) is that one, and
        /// AfterCellListCloseUp is raised with the cell still in edit.</summary>
        void EditingList_DropDownClosed(object sender, EventArgs e)
        {
            if (!listPicked || ActiveCell?.ValueListResolved == null) return;
            listPicked = false;
            var text = ((ComboBox)sender).Text;
            if (ActiveCell.ValueListResolved is UltraDropDownBase dd) dd.SelectedRow = dd.Rows.FirstOrDefault(r => Convert.ToString(r.GetCellValue(dd.DisplayColumn)) == text);
            else if (ActiveCell.ValueListResolved is ValueList vl) vl.SelectedIndex = vl.ValueListItems.ToList().FindIndex(i => i.DisplayText == text);
            AfterCellListCloseUp?.Invoke(this, new CellEventArgs(ActiveCell));
        }

        void EditingControl_KeyDown(object sender, KeyEventArgs e) => OnKeyDown(e);

        void EditingControl_TextChanged(object sender, EventArgs e)
        {
            if (!IsInEditMode) return;
            EditText = ((Control)sender).Text;
            if (ActiveCell != null) CellChange?.Invoke(this, new CellEventArgs(ActiveCell));
        }

        void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!view.IsCurrentCellDirty) return;
            // Text edits raise CellChange as the text changes; a check box changes (and commits) at once.
            if (!(view.CurrentCell is DataGridViewCheckBoxCell)) return;
            RaiseCheckChange();
            view.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>Mono's check box cell takes a click's tick without telling the view it is dirty: the tick is committed on the
        /// click all the same, by ending its edit (Mono commits an edit again as it ends).</summary>
        void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!(view.CurrentCell is DataGridViewCheckBoxCell c) || !view.IsCurrentCellInEditMode || c.RowIndex != e.RowIndex || c.ColumnIndex != e.ColumnIndex || Equals(c.EditedFormattedValue, c.FormattedValue)) return;
            RaiseCheckChange();
            view.EndEdit();
        }

        void RaiseCheckChange()
        {
            var cell = CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex);
            if (IsInEditMode) EditText = Convert.ToString(view.CurrentCell.EditedFormattedValue);
            if (cell != null) CellChange?.Invoke(this, new CellEventArgs(cell));
        }

        void View_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            bool wasEditing = IsInEditMode;
            IsInEditMode = false;
            EditText = null;
            if (wasEditing) AfterExitEditMode?.Invoke(this, EventArgs.Empty);
        }

        internal override void EndCellEdit()
        {
            if (view.IsCurrentCellInEditMode)
            {
                var be = new BeforeExitEditModeEventArgs(false, false);
                BeforeExitEditMode?.Invoke(this, be);
                if (be.Cancel) return;
                // An edit in which nothing was typed writes no editor text over the value (one code gave the cell meanwhile).
                if (EditText == null) view.CancelEdit();
                view.EndEdit();
            }
            IsInEditMode = false;
        }

        /// <summary>A row that left its list (its item removed) drops the edit of its cell unwritten, as the row itself is gone: the view's editor
        /// would write it into whichever row it shows there next.</summary>
        internal override void OnRowRemoved(UltraGridRow row)
        {
            if (ActiveRow == row && view.IsCurrentCellInEditMode)
            {
                EditText = null;
                view.CancelEdit();
                view.EndEdit();
            }
            base.OnRowRemoved(row);
        }

        /// <summary>Whether the row shows an expansion indicator (it has child bands, and its band's indicator is not turned off).</summary>
        bool Expandable(UltraGridRow row)
        {
            var indicator = row.Band.Override.ExpansionIndicator != ShowExpansionIndicator.Default ? row.Band.Override.ExpansionIndicator : DisplayLayout.Override.ExpansionIndicator;
            return DisplayLayout.ViewStyle != ViewStyle.SingleBand && indicator != ShowExpansionIndicator.Never && row.Children.Any(cb => !cb.Band.Hidden);
        }

        /// <summary>The row selector of an expandable row: + (collapsed) or - (expanded) in a box, indented by the row's depth.</summary>
        void PaintExpansion(DataGridViewCellPaintingEventArgs e, UltraGridRow row)
        {
            e.PaintBackground(e.ClipBounds, false);
            e.Handled = true;
            if (!Expandable(row)) return;
            int depth = 0;
            for (var p = row.ParentRow; p != null; p = p.ParentRow) depth++;
            var box = new Rectangle(e.CellBounds.Left + 4 + depth * 8, e.CellBounds.Top + (e.CellBounds.Height - 9) / 2, 8, 8);
            e.Graphics.DrawRectangle(Pens.Gray, box);
            e.Graphics.DrawLine(Pens.Black, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
            if (!row.Expanded) e.Graphics.DrawLine(Pens.Black, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
        }

        void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (e.ColumnIndex < 0 && RowAt(e.RowIndex) is UltraGridRow parent) { PaintExpansion(e, parent); return; }
            // A row's band without the column shows nothing there (no empty check box or button).
            if (cell == null && RowAt(e.RowIndex) != null) { e.PaintBackground(e.ClipBounds, false); e.Handled = true; return; }
            if (cell == null) return;
            var app = cell.Appearance;
            if (!app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
            else if (!cell.Row.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = cell.Row.Appearance.BackColor;
            if (!app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            else if (!cell.Row.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = cell.Row.Appearance.ForeColor;
            if (app.Image is Image img && !(view.Columns[e.ColumnIndex] is DataGridViewImageColumn))
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                int size = Math.Min(img.Height, e.CellBounds.Height - 2);
                int x = app.ImageHAlign == HAlign.Right ? e.CellBounds.Right - size - 2 : app.ImageHAlign == HAlign.Center ? e.CellBounds.Left + (e.CellBounds.Width - size) / 2 : e.CellBounds.Left + 2;
                e.Graphics.DrawImage(img, new Rectangle(x, e.CellBounds.Top + (e.CellBounds.Height - size) / 2, size, size));
                e.Handled = true;
            }
            if (CreationFilter == null) return;
            var element = CreateCellElement(cell);
            element.Rect = e.CellBounds;
            if (CreationFilter.BeforeCreateChildElements(element)) return;
            CreationFilter.AfterCreateChildElements(element);
            if (element.ChildElements.Count == 0) return;
            if (!e.Handled) e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            foreach (var child in element.ChildElements) child.DrawElement(e.Graphics);
            e.Handled = true;
        }

        void HandleGridKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && !IsInEditMode && Selected.Rows.Count > 0 && Selected.Rows[0].Band.AllowDeleteResolved())
            {
                DeleteSelectedRows(true);
                e.Handled = true;
            }
        }

        // ---- actions ------------------------------------------------------------------------------------------

        public bool PerformAction(UltraGridAction action) => PerformAction(action, false, false);
        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            switch (action)
            {
                case UltraGridAction.EnterEditMode:
                case UltraGridAction.EnterEditModeAndDropdown:
                    if (ActiveCell == null || ActiveCell.ActivationResolved != Activation.AllowEdit) return false;
                    if (!IsInEditMode)
                    {
                        var ce = new CancelEventArgs();
                        BeforeEnterEditMode?.Invoke(this, ce);
                        if (ce.Cancel) return false;
                        IsInEditMode = true;
                        EditText = null;
                        if (IsHandleCreated && !view.IsCurrentCellInEditMode)
                        {
                            enteringByAction = true;
                            try { SyncCurrentCell(); view.BeginEdit(true); } finally { enteringByAction = false; }
                        }
                        AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
                    }
                    return true;
                case UltraGridAction.ExitEditMode:
                    if (!IsInEditMode) return true;
                    EndCellEdit();
                    if (!IsInEditMode) AfterExitEditMode?.Invoke(this, EventArgs.Empty);
                    return !IsInEditMode;
                case UltraGridAction.ToggleDropdown:
                    if (ActiveCell != null) ActiveCell.DroppedDown = !ActiveCell.DroppedDown;
                    return true;
                case UltraGridAction.ToggleCheckItem:
                    if (ActiveCell != null && ActiveCell.ActivationResolved == Activation.AllowEdit && (ActiveCell.Column.DataType == typeof(bool) || ActiveCell.Column.DataType == typeof(bool?)))
                    {
                        ActiveCell.Value = !(ActiveCell.Value is bool b && b);
                        return true;
                    }
                    return false;
                case UltraGridAction.NextCellByTab:
                case UltraGridAction.NextCell:
                    return MoveCell(+1);
                case UltraGridAction.PrevCellByTab:
                case UltraGridAction.PrevCell:
                    return MoveCell(-1);
                case UltraGridAction.NextRow:
                case UltraGridAction.BelowCell:
                    return MoveRow(SiblingRow.Next);
                case UltraGridAction.PrevRow:
                case UltraGridAction.AboveCell:
                    return MoveRow(SiblingRow.Previous);
                case UltraGridAction.FirstRowInBand:
                    if (Rows.Count == 0) return false; ActiveRow = Rows[0]; return true;
                case UltraGridAction.LastRowInBand:
                    if (Rows.Count == 0) return false; ActiveRow = Rows[Rows.Count - 1]; return true;
                case UltraGridAction.CommitRow:
                    UpdateData(); return true;
                case UltraGridAction.CancelRowEdit:
                case UltraGridAction.UndoRow:
                    ActiveRow?.CancelUpdate(); return true;
                case UltraGridAction.UndoCell:
                    ActiveCell?.CancelUpdate(); return true;
                case UltraGridAction.DeleteRows:
                    return DeleteSelectedRows(true);
            }
            // Any action not listed above is ignored in this stub and returns false, whereas
            // Infragistics carries out its whole set of grid actions.
            return false;
        }

        bool MoveRow(SiblingRow direction)
        {
            if (ActiveRow == null) { if (Rows.Count == 0) return false; ActiveRow = Rows[0]; return true; }
            var next = ActiveRow.GetSibling(direction, false, true);
            if (next == null) return false;
            if (ActiveCell != null) ActiveCell = next.Cells[ActiveCell.Column]; else ActiveRow = next;
            return true;
        }

        /// <summary>Moves the active cell to the next/previous editable, shown cell, wrapping onto the next/previous row.</summary>
        bool MoveCell(int step)
        {
            if (ActiveRow == null) return false;
            var cols = ActiveRow.Band.OrderedColumns().Where(c => !c.Hidden && c.TabStop).ToList();
            if (cols.Count == 0) return false;
            var row = ActiveRow;
            int i = ActiveCell == null ? (step > 0 ? -1 : cols.Count) : cols.IndexOf(ActiveCell.Column);
            i += step;
            if (i >= cols.Count || i < 0)
            {
                var other = row.GetSibling(step > 0 ? SiblingRow.Next : SiblingRow.Previous, false, true);
                if (other == null) return false;
                row = other;
                i = step > 0 ? 0 : cols.Count - 1;
            }
            ActiveCell = row.Cells[cols[i]];
            return true;
        }

        // ---- other grid members -------------------------------------------------------------------------------

        /// <summary>Exports nothing to print: keeps the print events running (print and preview raise them, no printer is needed).</summary>
        public void Print() => Print(null);
        /// <summary>
        /// Infragistics renders the grid's pages and sends them to a printer after these events;
        /// this stub raises InitializePrint, then BeforePrint unless the first was cancelled, and
        /// stops there.
        /// </summary>
        public void Print(UltraGridLayout layout)
        {
            var e = new CancelablePrintEventArgs(layout ?? DisplayLayout);
            InitializePrint?.Invoke(this, e);
            if (e.Cancel) return;
            var b = new CancelablePrintEventArgs(layout ?? DisplayLayout);
            BeforePrint?.Invoke(this, b);
        }
        public void PrintPreview() => PrintPreview(null);
        /// <summary>
        /// Infragistics opens a print preview window here; this stub shows no window and only
        /// raises InitializePrintPreview, then BeforePrint unless cancelled.
        /// </summary>
        public void PrintPreview(UltraGridLayout layout)
        {
            var e = new CancelablePrintPreviewEventArgs(layout ?? DisplayLayout);
            InitializePrintPreview?.Invoke(this, e);
            if (e.Cancel) return;
            var b = new CancelablePrintEventArgs(layout ?? DisplayLayout);
            BeforePrint?.Invoke(this, b);
        }

        public void Refresh(RefreshRow action) => Rows.Refresh(action);
        public override void Refresh() { if (IsHandleCreated) RefreshNow(); base.Refresh(); }
        public void Export(string fileName) { }

        internal override UIElement GetMainElement() => new UltraGridUIElement(this);
        internal UltraGridRow RowAtPoint(Point p, out UltraGridCell cell)
        {
            cell = null;
            var hit = view.HitTest(p.X, p.Y);
            var row = RowAt(hit.RowIndex);
            if (row != null && hit.ColumnIndex >= 0) cell = CellAt(hit.RowIndex, hit.ColumnIndex);
            return row;
        }
        internal Rectangle CellBounds(UltraGridCell cell)
        {
            int r = shownRows.IndexOf(cell.Row), c = ViewColumn(cell.Column);
            if (r < 0 || c < 0 || !view.IsHandleCreated) return Rectangle.Empty;
            try { return view.GetCellDisplayRectangle(c, r, false); } catch (ArgumentOutOfRangeException) { return Rectangle.Empty; }
        }
        internal Rectangle RowBounds(UltraGridRow row)
        {
            int r = shownRows.IndexOf(row);
            if (r < 0 || !view.IsHandleCreated) return Rectangle.Empty;
            try { return view.GetRowDisplayRectangle(r, false); } catch (ArgumentOutOfRangeException) { return Rectangle.Empty; }
        }

        internal void RequestExternalSummary(SummaryValue value) => ExternalSummaryValueRequested?.Invoke(this, new ExternalSummaryValueEventArgs(value));

        /// <summary>Raises FilterRow for each root row after the band's filters change.</summary>
        internal override void OnFiltersApplied(UltraGridBand band)
        {
            if (FilterRow == null || band.ParentBand != null) return;
            foreach (var r in Rows) FilterRow(this, new FilterRowEventArgs(r, r.IsFilteredOut));
        }
        public event FilterRowEventHandler FilterRow;

        internal void RaiseMouseEnterElement(UIElement element) => MouseEnterElement?.Invoke(this, new UIElementEventArgs(element));
        internal void RaiseMouseLeaveElement(UIElement element) => MouseLeaveElement?.Invoke(this, new UIElementEventArgs(element));
    }

    public partial class BeforeExitEditModeEventArgs : CancelEventArgs
    {
        public BeforeExitEditModeEventArgs(bool forceExit, bool cancellingEditOperation) { ForceExit = forceExit; CancellingEditOperation = cancellingEditOperation; }
        public bool ForceExit { get; }
        public bool CancellingEditOperation { get; }
    }
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
}
