// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinListView): a list view on the WinForms
// ListView, with keyed items holding a Value and sub-item values per sub-item column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// Mirrors the list view API on a WinForms ListView. Each item wraps a ListViewItem whose Tag
    /// points back to it, and setting an item's or sub-item's Value rewrites that ListViewItem's
    /// texts and image through Refresh. Changing the column collection, or a column's Text or
    /// Width, rebuilds the WinForms columns with the main column first. Selection, check state and
    /// focus are read from the WinForms list, and its check, selection, double-click and activate
    /// events are raised again as this API's events.
    /// </summary>
    public enum UltraListViewStyle { Details, List, Icons, Thumbnails, Tiles }
    public enum SelectionType { Default, None, Single, Extended }
    public enum ColumnAutoSizeMode { Default, None, Header, VisibleItems, AllItems, VisibleItemsAndHeader, AllItemsAndHeader }
    public enum AutoFitColumns { Default, None, ResizeAllColumns, ResizeLastColumn }
    public enum TextAreaAlignment { Default, Bottom, Right }
    public enum CheckBoxStyle { None, CheckBox, RadioButton }

    public partial class ItemCheckStateChangedEventArgs : EventArgs
    {
        public ItemCheckStateChangedEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }
    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemCheckStateChangedEventArgs e);
    public partial class ItemDoubleClickEventArgs : EventArgs
    {
        public ItemDoubleClickEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }
    public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);
    public partial class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection selectedItems) { SelectedItems = selectedItems; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; }
    }
    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

    public abstract partial class UltraListViewColumnBase
    {
        string text;
        int width = 100;
        internal UltraListView Owner { get; set; }
        public string Key { get; set; }
        public string Text { get => text ?? Key; set { text = value; Owner?.RebuildColumns(); } }
        public int Width { get => width; set { width = value; Owner?.RebuildColumns(); } }
        /// <summary>
        /// AutoSizeMode, DataType, Format, VisiblePositionInDetailsView and Visible are only stored
        /// here. RebuildColumns shows every column, in collection order, as plain text, whereas the
        /// library hides, orders and formats columns by these settings.
        /// </summary>
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public Type DataType { get; set; } = typeof(string);
        public string Format { get; set; }
        public int VisiblePositionInDetailsView { get; set; }
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance SubItemAppearance { get; set; } = new Appearance();
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
    }
    public partial class UltraListViewMainColumn : UltraListViewColumnBase { }
    public partial class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        public UltraListViewSubItemColumn() { }
        public UltraListViewSubItemColumn(string key) { Key = key; }
    }

    public partial class UltraListViewSubItemColumnsCollection : IEnumerable<UltraListViewSubItemColumn>
    {
        readonly List<UltraListViewSubItemColumn> columns = new List<UltraListViewSubItemColumn>();
        readonly UltraListView owner;
        internal UltraListViewSubItemColumnsCollection(UltraListView owner) { this.owner = owner; }
        public int Count => columns.Count;
        public UltraListViewSubItemColumn this[int index] => columns[index];
        public UltraListViewSubItemColumn this[string key] => columns.Find(c => c.Key == key);
        public int IndexOf(UltraListViewSubItemColumn c) => columns.IndexOf(c);
        public UltraListViewSubItemColumn Add(string key) { var c = new UltraListViewSubItemColumn(key); Add(c); return c; }
        public void Add(UltraListViewSubItemColumn column) { column.Owner = owner; columns.Add(column); owner.RebuildColumns(); }
        public void AddRange(UltraListViewSubItemColumn[] newColumns) { foreach (var c in newColumns) { c.Owner = owner; columns.Add(c); } owner.RebuildColumns(); }
        public void Clear() { columns.Clear(); owner.RebuildColumns(); }
        public IEnumerator<UltraListViewSubItemColumn> GetEnumerator() => columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => columns.GetEnumerator();
    }

    public partial class UltraListViewSubItem
    {
        object value;
        public UltraListViewSubItem() { }
        public UltraListViewSubItem(object value, Appearance appearance) { this.value = value; if (appearance != null) Appearance = appearance; }
        internal UltraListViewItem Item { get; set; }
        internal int Position { get; set; }
        public object Value { get => value; set { this.value = value; Item?.Refresh(); } }
        public string Text => value == null ? string.Empty : value.ToString();
        public Appearance Appearance { get; set; } = new Appearance();
        public object Tag { get; set; }
    }

    public partial class UltraListViewSubItemsCollection
    {
        readonly UltraListViewItem item;
        readonly List<UltraListViewSubItem> subItems = new List<UltraListViewSubItem>();
        internal UltraListViewSubItemsCollection(UltraListViewItem item) { this.item = item; }
        UltraListViewSubItem Get(int index)
        {
            while (subItems.Count <= index) subItems.Add(new UltraListViewSubItem { Item = item, Position = subItems.Count });
            return subItems[index];
        }
        public UltraListViewSubItem this[int index] => Get(index);
        public UltraListViewSubItem this[string columnKey] { get { int i = item.ListView?.SubItemColumns.IndexOf(item.ListView.SubItemColumns[columnKey]) ?? -1; return i < 0 ? null : Get(i); } }
        public UltraListViewSubItem this[UltraListViewSubItemColumn column] => this[column.Key];
        public int Count => Math.Max(subItems.Count, item.ListView?.SubItemColumns.Count ?? 0);
        internal IEnumerable<UltraListViewSubItem> Existing => subItems;
    }

    /// <summary>An item: a key, a Value shown as its text, sub-item values, a check state and an image.</summary>
    public partial class UltraListViewItem
    {
        object value;
        CheckState checkState;
        internal readonly ListViewItem Inner;

        public UltraListViewItem() { Inner = new ListViewItem { Tag = this }; SubItems = new UltraListViewSubItemsCollection(this); }
        public UltraListViewItem(object value) : this() { Value = value; }
        public UltraListViewItem(object value, object[] subItemValues) : this(value) { if (subItemValues != null) for (int i = 0; i < subItemValues.Length; i++) SubItems[i].Value = subItemValues[i]; }
        public UltraListViewItem(object value, UltraListViewSubItem[] subItems, Appearance appearance) : this(value)
        {
            if (subItems != null) for (int i = 0; i < subItems.Length; i++) SubItems[i].Value = subItems[i]?.Value;
            if (appearance != null) Appearance = appearance;
        }

        public UltraListView ListView { get; internal set; }
        public string Key { get => Inner.Name; set => Inner.Name = value; }
        public object Value { get => value; set { this.value = value; Refresh(); } }
        public string Text => value == null ? string.Empty : value.ToString();
        public object Tag { get; set; }
        public UltraListViewSubItemsCollection SubItems { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        /// <summary>
        /// Visible and Enabled are only stored here, so a hidden or disabled item still shows and
        /// can be selected, unlike in the library.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int Index => ListView == null ? -1 : ListView.Items.IndexOf(this);
        public bool IsSelected => Inner.Selected;
        public CheckState CheckState
        {
            get => ListView != null && ListView.CheckBoxes ? (Inner.Checked ? CheckState.Checked : CheckState.Unchecked) : checkState;
            set { checkState = value; Inner.Checked = value == CheckState.Checked; }
        }

        public void Activate() { if (ListView != null) { Inner.Focused = true; Inner.Selected = true; } }
        public void BringIntoView() { if (ListView != null) Inner.EnsureVisible(); }

        internal void Refresh()
        {
            Inner.Text = Text;
            int n = SubItems.Count;
            while (Inner.SubItems.Count < n + 1) Inner.SubItems.Add(string.Empty);
            foreach (var s in SubItems.Existing) Inner.SubItems[s.Position + 1].Text = s.Text;
            ListView?.ShowImage(this);
        }
        public override string ToString() => Text;
    }

    public partial class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        readonly UltraListView owner;
        readonly List<UltraListViewItem> items = new List<UltraListViewItem>();
        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }

        public int Count => items.Count;
        public UltraListViewItem this[int index] => items[index];
        public UltraListViewItem this[string key] => items.Find(i => i.Key == key);
        public bool Exists(string key) => this[key] != null;
        public int IndexOf(UltraListViewItem item) => items.IndexOf(item);
        public bool Contains(UltraListViewItem item) => items.Contains(item);
        public UltraListViewItem Add(string key, object value) { var i = new UltraListViewItem(value) { Key = key }; Add(i); return i; }
        public void Add(UltraListViewItem item) { item.ListView = owner; items.Add(item); item.Refresh(); owner.InnerItems.Add(item.Inner); }
        public void AddRange(UltraListViewItem[] newItems) { foreach (var i in newItems) Add(i); }
        public void Remove(UltraListViewItem item) { if (item == null) return; items.Remove(item); owner.InnerItems.Remove(item.Inner); item.ListView = null; }
        public void RemoveAt(int index) => Remove(items[index]);
        public void Clear() { foreach (var i in items) i.ListView = null; items.Clear(); owner.InnerItems.Clear(); }
        public UltraListViewItem[] All => items.ToArray();
        public IEnumerator<UltraListViewItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public partial class UltraListViewSelectedItemsCollection : IEnumerable<UltraListViewItem>
    {
        readonly UltraListView owner;
        internal UltraListViewSelectedItemsCollection(UltraListView owner) { this.owner = owner; }
        List<UltraListViewItem> Current()
        {
            var l = new List<UltraListViewItem>();
            foreach (ListViewItem i in owner.BaseSelectedItems) if (i.Tag is UltraListViewItem u) l.Add(u);
            return l;
        }
        public int Count => owner.BaseSelectedItems.Count;
        public UltraListViewItem this[int index] => Current()[index];
        public bool Contains(UltraListViewItem item) => item.Inner.Selected;
        public void Add(UltraListViewItem item) => item.Inner.Selected = true;
        public void AddRange(UltraListViewItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(UltraListViewItem item) => item.Inner.Selected = false;
        public void Clear() { foreach (ListViewItem i in new ArrayList(owner.BaseSelectedItems)) i.Selected = false; }
        public UltraListViewItem[] All => Current().ToArray();
        public IEnumerator<UltraListViewItem> GetEnumerator() => Current().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Current().GetEnumerator();
    }

    public partial class UltraListViewItemSettings
    {
        public DefaultableBoolean AllowEdit { get; set; }
        public SelectionType SelectionType { get; set; }
        public bool HideSelection { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get; set; } = new Appearance();
    }
    public partial class UltraListViewDetailsSettings
    {
        public bool AllowColumnMoving { get; set; }
        public AutoFitColumns AutoFitColumns { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public bool FullRowSelect { get; set; }
        public Size ImageSize { get; set; }
        public CheckBoxStyle CheckBoxStyle { get; set; }
        public bool ColumnHeadersVisible { get; set; } = true;
    }
    public partial class UltraListViewIconsSettings
    {
        public Size ImageSize { get; set; }
        public Size ItemSize { get; set; }
        public Size Spacing { get; set; }
        public TextAreaAlignment TextAreaAlignment { get; set; }
        public CheckBoxStyle CheckBoxStyle { get; set; }
    }
    public partial class UltraListViewListSettings
    {
        internal UltraListView Owner;
        CheckBoxStyle checkBoxStyle;
        public CheckBoxStyle CheckBoxStyle { get => checkBoxStyle; set { checkBoxStyle = value; Owner?.UpdateCheckBoxes(); } }
        public int ColumnWidth { get; set; }
        public Size ImageSize { get; set; }
    }
    public partial class UltraListViewThumbnailsSettings
    {
        public Size ImageSize { get; set; }
        public Size ItemSize { get; set; }
    }

    public partial class UltraListView : ListView, ISupportInitialize
    {
        UltraListViewStyle view = UltraListViewStyle.Icons;
        bool firingCheck;

        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(this);
            SubItemColumns = new UltraListViewSubItemColumnsCollection(this);
            MainColumn = new UltraListViewMainColumn { Owner = this };
            ViewSettingsList = new UltraListViewListSettings { Owner = this };
            base.View = System.Windows.Forms.View.LargeIcon;
            LargeImageList = new ImageList { ImageSize = new Size(48, 48), ColorDepth = ColorDepth.Depth32Bit };
            SmallImageList = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
            HideSelection = false;
            RebuildColumns();
        }

        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;
        public event ItemDoubleClickEventHandler ItemDoubleClick;
        public event ItemSelectionChangedEventHandler ItemSelectionChanged;
        public event EventHandler ItemActivated;

        internal ListView.ListViewItemCollection InnerItems => base.Items;
        internal ListView.SelectedListViewItemCollection BaseSelectedItems => base.SelectedItems;

        public new UltraListViewItemsCollection Items { get; }
        public new UltraListViewSelectedItemsCollection SelectedItems { get; }
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; }
        public UltraListViewMainColumn MainColumn { get; }
        /// <summary>
        /// ItemSettings and the Thumbnails settings are only stored here, as are the Details and
        /// Icons settings apart from CheckBoxStyle and the icons' ImageSize. The library applies
        /// them to selection, editing and layout.
        /// </summary>
        public UltraListViewItemSettings ItemSettings { get; } = new UltraListViewItemSettings();
        public UltraListViewDetailsSettings ViewSettingsDetails { get; } = new UltraListViewDetailsSettings();
        public UltraListViewIconsSettings ViewSettingsIcons { get; } = new UltraListViewIconsSettings();
        public UltraListViewListSettings ViewSettingsList { get; }
        public UltraListViewThumbnailsSettings ViewSettingsThumbnails { get; } = new UltraListViewThumbnailsSettings();
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public UltraListViewItem ActiveItem => FocusedItem?.Tag as UltraListViewItem;

        public new UltraListViewStyle View
        {
            get => view;
            set
            {
                view = value;
                switch (value)
                {
                    // Details turns FullRowSelect on whatever ViewSettingsDetails.FullRowSelect
                    // holds, whereas the library takes it from that setting.
                    case UltraListViewStyle.Details: base.View = System.Windows.Forms.View.Details; FullRowSelect = true; break;
                    case UltraListViewStyle.List: base.View = System.Windows.Forms.View.List; break;
                    case UltraListViewStyle.Tiles: base.View = System.Windows.Forms.View.Tile; break;
                    // Icons and Thumbnails both become WinForms LargeIcon here, so there is no
                    // separate thumbnails view as the library has.
                    default: base.View = System.Windows.Forms.View.LargeIcon; break;
                }
                UpdateCheckBoxes();
            }
        }

        internal void UpdateCheckBoxes()
        {
            // A RadioButton style also gives plain checkboxes, since a WinForms ListView has only
            // checkboxes. Tiles and Thumbnails use the Icons setting, and a None style falls back
            // to the List setting.
            var style = view == UltraListViewStyle.Details ? ViewSettingsDetails.CheckBoxStyle : view == UltraListViewStyle.List ? ViewSettingsList.CheckBoxStyle : ViewSettingsIcons.CheckBoxStyle;
            if (style == CheckBoxStyle.None) style = ViewSettingsList.CheckBoxStyle;
            CheckBoxes = style != CheckBoxStyle.None;
        }

        internal void RebuildColumns()
        {
            if (SubItemColumns == null || MainColumn == null) return;
            Columns.Clear();
            Columns.Add(MainColumn.Key, MainColumn.Text ?? string.Empty, MainColumn.Width);
            foreach (var c in SubItemColumns) Columns.Add(c.Key, c.Text ?? string.Empty, c.Width);
        }

        internal void ShowImage(UltraListViewItem item)
        {
            if (item.Appearance?.Image is Image img)
            {
                var key = "img" + item.GetHashCode();
                var size = ViewSettingsIcons.ImageSize;
                if (!size.IsEmpty && size.Width <= 256 && size.Height <= 256 && LargeImageList.ImageSize != size && LargeImageList.Images.Count == 0) LargeImageList.ImageSize = size;
                if (LargeImageList.Images.ContainsKey(key)) { LargeImageList.Images.RemoveByKey(key); SmallImageList.Images.RemoveByKey(key); }
                LargeImageList.Images.Add(key, img);
                SmallImageList.Images.Add(key, img);
                item.Inner.ImageKey = key;
            }
            else item.Inner.ImageKey = null;
        }

        public UltraListViewItem ItemFromPoint(Point point) => GetItemAt(point.X, point.Y)?.Tag as UltraListViewItem;
        public UltraListViewItem ItemFromPoint(int x, int y) => GetItemAt(x, y)?.Tag as UltraListViewItem;

        public new void EndUpdate()
        {
            foreach (var i in Items) ShowImage(i);
            base.EndUpdate();
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            base.OnItemChecked(e);
            if (!firingCheck && e.Item.Tag is UltraListViewItem u)
            {
                firingCheck = true;
                try { ItemCheckStateChanged?.Invoke(this, new ItemCheckStateChangedEventArgs(u)); }
                finally { firingCheck = false; }
            }
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems));
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            var p = PointToClient(Cursor.Position);
            var item = ItemFromPoint(p) ?? ActiveItem;
            if (item != null) ItemDoubleClick?.Invoke(this, new ItemDoubleClickEventArgs(item));
        }
        protected override void OnItemActivate(EventArgs e) { base.OnItemActivate(e); ItemActivated?.Invoke(this, e); }

        public void BeginInit() { }
        public void EndInit() { RebuildColumns(); UpdateCheckBoxes(); }
    }
}
