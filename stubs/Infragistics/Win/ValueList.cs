// Stand-in for the Infragistics Windows Forms library (Infragistics.Win): value lists (data value / display text pairs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>Anything that maps data values to display text (value lists, drop-downs).</summary>
    public partial interface IValueList
    {
        string GetText(object dataValue);
        object GetValue(string text);
        /// <summary>Index of the selected item, -1 when none.</summary>
        int SelectedItemIndex { get; set; }
    }

    public partial class DrawValueListItemEventArgs : EventArgs
    {
        public DrawValueListItemEventArgs(ValueListItem item) { ValueListItem = item; }
        public ValueListItem ValueListItem { get; }
    }
    public delegate void DrawValueListItemEventHandler(object sender, DrawValueListItemEventArgs e);

    public partial class ValueListItem : ICloneable
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }

        string displayText;
        public object DataValue { get; set; }
        public string DisplayText { get => displayText ?? (DataValue == null ? string.Empty : DataValue.ToString()); set => displayText = value; }
        public object Tag { get; set; }
        /// <summary>The bound row the item was made from (null for items added by hand).</summary>
        public object ListObject { get; set; }
        public string Key { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public CheckState CheckState { get; set; }
        public string ForceApplyResources { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public bool HasAppearance => Appearance != null;
        public ValueList ValueList { get; internal set; }
        public int Index => ValueList == null ? -1 : ValueList.ValueListItems.IndexOf(this);
        public int ListIndex => Index;
        public object Clone() => MemberwiseClone();
        public override string ToString() => DisplayText;
    }

    public partial class ValueListItemsCollection : IEnumerable<ValueListItem>, IList
    {
        readonly List<ValueListItem> items = new List<ValueListItem>();
        readonly ValueList owner;
        public ValueListItemsCollection() { }
        public ValueListItemsCollection(ValueList owner) { this.owner = owner; }

        /// <summary>Raised whenever items are added, removed or cleared.</summary>
        public event EventHandler Changed;
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public int Count => items.Count;
        /// <summary>The value list these items belong to.</summary>
        public ValueList ValueList => owner;
        public ValueListItem this[int index] => items[index];
        public ValueListItem this[string key] => items.Find(i => i.Key == key);
        public ValueListItem Add(object dataValue) => Add(new ValueListItem(dataValue));
        public ValueListItem Add(object dataValue, string displayText) => Add(new ValueListItem(dataValue, displayText));
        public ValueListItem Add(string key, object dataValue, string displayText) { var i = new ValueListItem(dataValue, displayText) { Key = key }; return Add(i); }
        public ValueListItem Add(ValueListItem item) { item.ValueList = owner; items.Add(item); OnChanged(); return item; }
        public void AddRange(ValueListItem[] newItems) { foreach (var i in newItems) { i.ValueList = owner; items.Add(i); } OnChanged(); }
        public void Insert(int index, ValueListItem item) { item.ValueList = owner; items.Insert(index, item); OnChanged(); }
        public ValueListItem Insert(int index, object dataValue, string displayText) { var i = new ValueListItem(dataValue, displayText); Insert(index, i); return i; }
        public void Remove(ValueListItem item) { items.Remove(item); OnChanged(); }
        public void RemoveAt(int index) { items.RemoveAt(index); OnChanged(); }
        public void Clear() { items.Clear(); OnChanged(); }
        public bool Contains(ValueListItem item) => items.Contains(item);
        public int IndexOf(ValueListItem item) => items.IndexOf(item);
        public ValueListItem[] All => items.ToArray();
        internal void Sort(Comparison<ValueListItem> comparison) { items.Sort(comparison); OnChanged(); }
        public IEnumerator<ValueListItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();

        object IList.this[int index] { get => items[index]; set => items[index] = (ValueListItem)value; }
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        int IList.Add(object value) { Add(value as ValueListItem ?? new ValueListItem(value)); return items.Count - 1; }
        bool IList.Contains(object value) => items.Contains(value as ValueListItem);
        int IList.IndexOf(object value) => items.IndexOf(value as ValueListItem);
        void IList.Insert(int index, object value) => Insert(index, (ValueListItem)value);
        void IList.Remove(object value) => Remove((ValueListItem)value);
        void ICollection.CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => items;
    }

    public partial class ValueList : IValueList
    {
        ValueListSortStyle sortStyle;
        public ValueList() { ValueListItems = new ValueListItemsCollection(this); }
        public ValueList(int id) : this() { Key = id.ToString(); }
        public ValueList(string key) : this() { Key = key; }

        public string Key { get; set; }
        public object Tag { get; set; }
        public ValueListItemsCollection ValueListItems { get; }
        /// <summary>
        /// GetText always answers with an item's DisplayText, so DisplayStyle has no effect in this
        /// stub; in Infragistics it picks whether the data value, display text or picture is shown.
        /// </summary>
        public ValueListDisplayStyle DisplayStyle { get; set; }
        public int MaxDropDownItems { get; set; } = 8;
        public int SelectedIndex { get; set; } = -1;
        public int SelectedItemIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public DefaultableBoolean FormatFilteredItems { get; set; }

        /// <summary>Raised for an item about to be shown in a drop-down, so its appearance can be set.</summary>
        public event DrawValueListItemEventHandler DrawValueListItem;
        /// <summary>Called by a drop-down before it shows an item.</summary>
        public void RaiseDrawValueListItem(ValueListItem item) => DrawValueListItem?.Invoke(this, new DrawValueListItemEventArgs(item));
        public ValueListItem SelectedItem { get => SelectedIndex >= 0 && SelectedIndex < ValueListItems.Count ? ValueListItems[SelectedIndex] : null; set => SelectedIndex = value == null ? -1 : ValueListItems.IndexOf(value); }
        /// <summary>
        /// Appearance and ItemAppearance are only stored in this stub and nothing here draws with
        /// them, unlike Infragistics, where they set the look of the drop-down and its items.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ItemAppearance { get; set; } = new Appearance();
        public DropDownStyle DropDownStyle { get; set; }
        public ValueListSortStyle SortStyle { get => sortStyle; set { sortStyle = value; Sort(); } }

        public void Sort()
        {
            switch (sortStyle)
            {
                case ValueListSortStyle.Ascending: ValueListItems.Sort((a, b) => string.Compare(a.DisplayText, b.DisplayText, StringComparison.CurrentCultureIgnoreCase)); break;
                case ValueListSortStyle.Descending: ValueListItems.Sort((a, b) => string.Compare(b.DisplayText, a.DisplayText, StringComparison.CurrentCultureIgnoreCase)); break;
                case ValueListSortStyle.AscendingByValue: ValueListItems.Sort((a, b) => Comparer.Default.Compare(a.DataValue, b.DataValue)); break;
                case ValueListSortStyle.DescendingByValue: ValueListItems.Sort((a, b) => Comparer.Default.Compare(b.DataValue, a.DataValue)); break;
            }
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            if (b == null || b is DBNull) return false;
            if (Equals(a, b)) return true;
            try { return Equals(a, Convert.ChangeType(b, a.GetType())); } catch { return false; }
        }

        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (var i in ValueListItems) if (SameValue(i.DataValue, dataValue)) return i;
            return null;
        }
        public ValueListItem FindByDisplayText(string text)
        {
            foreach (var i in ValueListItems) if (string.Equals(i.DisplayText, text, StringComparison.CurrentCultureIgnoreCase)) return i;
            return null;
        }
        public int FindString(string text) => FindString(text, 0);
        public int FindString(string text, int startIndex)
        {
            for (int n = Math.Max(0, startIndex); n < ValueListItems.Count; n++)
                if (ValueListItems[n].DisplayText.StartsWith(text ?? "", StringComparison.CurrentCultureIgnoreCase)) return n;
            return -1;
        }
        public int FindStringExact(string text) { var i = FindByDisplayText(text); return i == null ? -1 : ValueListItems.IndexOf(i); }
        public int FindStringExact(string text, int startIndex)
        {
            for (int n = Math.Max(0, startIndex); n < ValueListItems.Count; n++)
                if (string.Equals(ValueListItems[n].DisplayText, text, StringComparison.CurrentCultureIgnoreCase)) return n;
            return -1;
        }

        public string GetText(object dataValue) { var i = FindByDataValue(dataValue); return i != null ? i.DisplayText : dataValue?.ToString(); }
        public string GetText(object dataValue, ref int index) { var i = FindByDataValue(dataValue); index = i == null ? -1 : ValueListItems.IndexOf(i); return i != null ? i.DisplayText : dataValue?.ToString(); }
        public object GetValue(string text) { var i = FindByDisplayText(text); return i != null ? i.DataValue : text; }
        public object GetValue(int index) => index >= 0 && index < ValueListItems.Count ? ValueListItems[index].DataValue : null;
        public override string ToString() => Key;
    }

    public partial class ValueListsCollection : IEnumerable<ValueList>
    {
        readonly List<ValueList> lists = new List<ValueList>();
        public int Count => lists.Count;
        public ValueList this[int index] => lists[index];
        public ValueList this[string key] => lists.Find(l => string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase));
        public ValueList Add(string key)
        {
            if (Exists(key)) throw new ArgumentException("Key already exists: " + key);
            var l = new ValueList(key); lists.Add(l); return l;
        }
        public int Add(ValueList valueList) { lists.Add(valueList); return lists.Count - 1; }
        public bool Exists(string key) => this[key] != null;
        public bool Contains(ValueList valueList) => lists.Contains(valueList);
        public void Remove(string key) { var l = this[key]; if (l != null) lists.Remove(l); }
        public void Remove(ValueList valueList) => lists.Remove(valueList);
        public void Remove(int index) => lists.RemoveAt(index);
        public void Clear() => lists.Clear();
        public IEnumerator<ValueList> GetEnumerator() => lists.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => lists.GetEnumerator();
    }
}
