// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinEditors): the combo editor, a WinForms
// ComboBox whose items are value list items (DataValue / DisplayText), filled by hand or bound to a data source.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    public partial class UltraComboEditor : ComboBox, ISupportInitialize
    {
        readonly ValueList valueList = new ValueList();
        object dataSource;
        string valueMember, displayMember;
        bool syncing;
        object freeValue;
        Appearance appearance;
        int lastIndex = -1;

        public UltraComboEditor()
        {
            RemovedBindings.LetGo(this);
            base.DropDownStyle = ComboBoxStyle.DropDown;
            valueList.ValueListItems.Changed += (s, e) => SyncItems();
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;
        public event CancelEventHandler BeforeDropDown;
        public event EventHandler AfterDropDown;
        public event EventHandler AfterCloseUp;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;
        public event EditorButtonEventHandler EditorButtonClick;

        public new ValueListItemsCollection Items => valueList.ValueListItems;
        public ValueList ValueList => valueList;
        public Appearance Appearance { get => appearance ?? (appearance = AppearanceApplier.Attach(this, null, new Appearance())); set => appearance = AppearanceApplier.Attach(this, appearance, value); }
        public Appearance ItemAppearance { get; set; } = new Appearance();
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public bool UseFlatMode { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public ValueListItemMatchingMode AutoSuggestFilterMode { get; set; }
        /// <summary>
        /// LimitToList is only stored in this stub, so typed text that matches no item is kept; in
        /// Infragistics, setting it true holds the editor's value to the items of its list.
        /// </summary>
        public bool LimitToList { get; set; }
        /// <summary>
        /// Setting ReadOnly does nothing in this stub, and reading it reports only whether the
        /// control is disabled; in Infragistics, setting it makes the editor read-only without
        /// disabling it.
        /// </summary>
        public bool ReadOnly { get => !Enabled; set { } }
        public bool Nullable { get; set; } = true;
        /// <summary>
        /// NullText is only stored here, and an empty value shows a blank text; in Infragistics,
        /// the editor shows NullText while its value is null.
        /// </summary>
        public string NullText { get; set; }
        public bool IsInEditMode => Focused;
        public bool HasItems => Items.Count > 0;
        public bool IsItemInList => SelectedItem != null;
        public bool IsDroppedDown => DroppedDown;
        public Color BackColorInternal { get => BackColor; set { try { BackColor = value; } catch (ArgumentException) { } } }
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public string FormatString { get; set; }

        public ValueListSortStyle SortStyle { get => valueList.SortStyle; set => valueList.SortStyle = value; }

        public new Infragistics.Win.DropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown;
            set => base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        /// <summary>The list the items come from (DataTable, DataView, BindingSource, IList...).</summary>
        public new object DataSource
        {
            get => dataSource;
            set
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value;
                boundList = value == null ? null : ListBindingHelper.GetList(value, DataMember) as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                DataBind();
            }
        }
        IBindingList boundList;
        /// <summary>Rows added, removed or changed in the bound list show in the items.</summary>
        void OnListChanged(object sender, ListChangedEventArgs e) { if (!syncing) DataBind(); }
        public string DataMember { get; set; }
        public new string ValueMember { get => valueMember; set { valueMember = value; if (dataSource != null) DataBind(); } }
        public new string DisplayMember { get => displayMember; set { displayMember = value; if (dataSource != null) DataBind(); } }

        /// <summary>Refills the items from the data source: DataValue from ValueMember, DisplayText from DisplayMember.</summary>
        public void DataBind()
        {
            var old = Value;
            var was = lastIndex;
            syncing = true;
            try
            {
                // A reloaded list drops the old selection (its position is no item of the new list) and signals the change.
                base.SelectedIndex = -1;
                valueList.ValueListItems.Clear();
                IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, DataMember) as IList;
                if (list != null)
                {
                    var props = ListBindingHelper.GetListItemProperties(list);
                    foreach (var row in list)
                    {
                        // A list may hold items of several types: each item's members are its own type's.
                        var vp = Member(props, row, valueMember);
                        var dp = Member(props, row, displayMember);
                        var item = new ValueListItem(vp != null ? vp.GetValue(row) : row, dp != null ? Convert.ToString(dp.GetValue(row)) : (vp == null ? row?.ToString() : Convert.ToString(vp.GetValue(row))));
                        item.ListObject = row;
                        valueList.ValueListItems.Add(item);
                    }
                }
            }
            finally { syncing = false; }
            SyncItems();
            // The old value, still in the list, is selected again (as its new item: a change).
            if (old != null && valueList.FindByDataValue(old) != null) Value = old;
            else
            {
                if (freeValue != null && base.DropDownStyle != ComboBoxStyle.DropDownList) { syncing = true; Text = null; syncing = false; }
                if (was != -1) RaiseChanged();
            }
        }

        static PropertyDescriptor Member(PropertyDescriptorCollection props, object row, string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            var p = props.Find(name, true);
            return p == null || row == null || p.ComponentType.IsInstanceOfType(row) ? p : TypeDescriptor.GetProperties(row).Find(name, true);
        }

        void SyncItems()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                var sel = SelectedItem;
                base.Items.Clear();
                foreach (var i in valueList.ValueListItems) base.Items.Add(i);
                base.SelectedIndex = sel == null ? -1 : valueList.ValueListItems.IndexOf(sel);
            }
            finally { syncing = false; }
            lastIndex = base.SelectedIndex;
        }

        public new ValueListItem SelectedItem
        {
            get => base.SelectedIndex >= 0 && base.SelectedIndex < Items.Count ? Items[base.SelectedIndex] : null;
            set => SelectedIndex = value == null ? -1 : Items.IndexOf(value);
        }

        /// <summary>An index past the items (a list not loaded yet) selects nothing, as -1 does. Text is emptied with null: an empty
        /// text would select an item of empty text under Mono.</summary>
        public new int SelectedIndex
        {
            get => base.SelectedIndex;
            set { if (value >= base.Items.Count) value = -1; if (value != base.SelectedIndex) freeValue = null; if (value < 0 && base.SelectedIndex >= 0 && base.DropDownStyle != ComboBoxStyle.DropDownList) { base.SelectedIndex = -1; Text = null; } else base.SelectedIndex = value; }
        }

        /// <summary>DataValue of the selected item; a value given that no item holds, as given (until a text is typed or an
        /// item chosen), shown as nothing chosen (the control's text blank); for a free-typed text, the text; setting it
        /// selects the matching item.</summary>
        [Bindable(true)]
        public object Value
        {
            get
            {
                var i = SelectedItem;
                if (i != null) return i.DataValue;
                if (freeValue != null) return freeValue;
                return string.IsNullOrEmpty(Text) ? null : Text;
            }
            set
            {
                var i = value == null || value is DBNull ? null : valueList.FindByDataValue(value);
                if (i != null) { freeValue = null; SelectedItem = i; }
                else
                {
                    freeValue = null;
                    base.SelectedIndex = -1;
                    if (base.DropDownStyle != ComboBoxStyle.DropDownList) Text = value as string;
                    freeValue = value is DBNull || value is string ? null : value;
                    if (lastIndex != -1) { lastIndex = -1; RaiseChanged(); }
                }
            }
        }

        void RaiseChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing || base.SelectedIndex == lastIndex) return;
            if (base.SelectedIndex >= 0) freeValue = null;
            lastIndex = base.SelectedIndex;
            RaiseChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing && freeValue != null && !string.IsNullOrEmpty(Text)) freeValue = null;
            // Typing a text that is no item changes Value (to the text); texts set by code or resources do not raise.
            if (!syncing && Focused && base.SelectedIndex < 0 && base.DropDownStyle != ComboBoxStyle.DropDownList) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDropDown(EventArgs e)
        {
            var args = new CancelEventArgs();
            // A handler's Cancel on BeforeDropDown is ignored in this stub and the list drops down
            // anyway; in Infragistics, cancelling it keeps the list closed.
            BeforeDropDown?.Invoke(this, args);
            base.OnDropDown(e);
            AfterDropDown?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnDropDownClosed(EventArgs e) { base.OnDropDownClosed(e); AfterCloseUp?.Invoke(this, EventArgs.Empty); }
        protected override void OnEnter(EventArgs e)
        {
            // Cancelling BeforeEnterEditMode has no effect here and the editor is entered anyway;
            // in Infragistics, a cancelled BeforeEnterEditMode keeps the editor out of edit mode.
            BeforeEnterEditMode?.Invoke(this, new CancelEventArgs());
            base.OnEnter(e);
            AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); AfterExitEditMode?.Invoke(this, EventArgs.Empty); }

        public new int FindString(string s) => valueList.FindString(s);
        public new int FindString(string s, int startIndex) => valueList.FindString(s, startIndex);
        public new int FindStringExact(string s) => valueList.FindStringExact(s);
        public new int FindStringExact(string s, int startIndex) => valueList.FindStringExact(s, startIndex);
        public void Clear() { freeValue = null; base.SelectedIndex = -1; Text = null; }
        public void SelectAll() => base.SelectAll();
        public void PerformEditorButtonClick(EditorButton button) { button.PerformClick(); EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button, this)); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
