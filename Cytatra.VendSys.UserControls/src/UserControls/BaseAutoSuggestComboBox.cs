using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// Base of the lookup drop-downs: a combo editor whose list is loaded from the server by the
    /// derived class (Load, then BindDataSource, which binds on the UI thread through
    /// OnBindDataUIThread), with optional refresh, edit and new-record buttons and on-demand
    /// loading (the list is loaded when the drop-down is first opened).
    /// </summary>
    public class BaseAutoSuggestComboBox : UltraComboEditor, ILookupComboBox
    {
        private const string RefreshKey = "Refresh";
        private const string EditKey = "EditRecord";
        private const string NewKey = "NewRecord";

        private bool enabledBeforeLoad = true;
        private bool loadingInBackground;
        private object boundList;

        public event Action RefreshButtonClicked;

        public BaseAutoSuggestComboBox()
        {
            ValueMember = "Id";
            DisplayMember = "Description";
            AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        }

        /// <summary>When true, Load only marks the combo and the list is fetched when the user opens it.</summary>
        [DefaultValue(false)]
        public bool LoadOnDemand { get; set; }

        /// <summary>True while the list is loaded because the user opened the drop-down.</summary>
        [Browsable(false)]
        public bool IsLoadingOnDemand { get; private set; }

        /// <summary>Set by Load so that the next drop-down of an on-demand combo loads the list.</summary>
        [Browsable(false)]
        public bool ShouldRefreshOnDemand { get; set; }

        [DefaultValue(false)]
        public bool ShowEditRecordButton
        {
            get { return ButtonsRight[EditKey] != null && ButtonsRight[EditKey].Visible; }
            set { ShowButton(EditKey, value); }
        }

        [DefaultValue(false)]
        public bool ShowRefreshButton
        {
            get { return ButtonsRight[RefreshKey] != null && ButtonsRight[RefreshKey].Visible; }
            set { ShowButton(RefreshKey, value); }
        }

        public bool IsItemSelected
        {
            get { return SelectedItem != null; }
        }

        /// <summary>The list object of the selected item (the bound row or model); null clears the selection.</summary>
        [Browsable(false)]
        public object Item
        {
            get { return SelectedItem?.ListObject; }
            set { SelectedItem = value as ValueListItem; }
        }

        /// <summary>The selected value as an int (0 when nothing is selected); setting it selects that value.</summary>
        [Browsable(false)]
        public int IntValue
        {
            get { return GetSelectedValue<int>(); }
            set { Value = value; }
        }

        string ILookupComboBox.ValueMember { set { ValueMember = value; } }
        string ILookupComboBox.DisplayMember { set { DisplayMember = value; } }

        protected void AddRefreshButton()
        {
            ShowButton(RefreshKey, true);
        }

        protected void AddNewRecordButton()
        {
            ShowButton(NewKey, true);
        }

        private void ShowButton(string key, bool visible) => ShowButton(ButtonsRight, key, visible, EditorButton_Click);

        /// <summary>Shows or hides the button key of buttons, adding it (clicks going to click) when first shown.</summary>
        internal static void ShowButton(EditorButtonsCollection buttons, string key, bool visible, EditorButtonEventHandler click)
        {
            var button = buttons[key];
            if (button == null)
            {
                if (!visible) return;
                var editorButton = new EditorButton(key);
                editorButton.Click += click;
                buttons.Add(editorButton);
                button = editorButton;
            }
            button.Visible = visible;
        }

        private void EditorButton_Click(object sender, EditorButtonEventArgs e)
        {
            if (!e.Button.Enabled) return;
            switch (e.Button.Key)
            {
                case RefreshKey:
                    OnRefreshButtonClicked();
                    RefreshButtonClicked?.Invoke();
                    break;
                case EditKey:
                    if (SelectedItem != null) OnEditRecordButtonClicked();
                    break;
                case NewKey:
                    OnNewRecordButtonClicked();
                    break;
            }
        }

        /// <summary>Disables the combo's refresh, edit and new-record buttons.</summary>
        public void DisableButtons()
        {
            foreach (var button in ButtonsRight)
                button.Enabled = false;
        }

        protected virtual void OnRefreshButtonClicked() { }
        protected virtual void OnEditRecordButtonClicked() { }
        protected virtual void OnNewRecordButtonClicked() { }

        /// <summary>Binds the loaded list (by default the one given to BindList); called on the UI thread by BindDataSource.</summary>
        protected virtual void OnBindDataUIThread()
        {
            if (boundList != null) DataSource = boundList;
            // A lookup's value is one of its items: a text naming none (a designer's control name) is not kept once the list is bound.
            if (SelectedItem == null && Value is string) Text = string.Empty;
        }

        /// <summary>Binds list (a table or a list of models) on the UI thread.</summary>
        protected void BindList(object list)
        {
            boundList = list;
            BindDataSource();
        }

        /// <summary>Disables the combo until the background load has bound its list.</summary>
        protected void StartBackgroundLoad()
        {
            // An on-demand combo fetches nothing now, so it stays usable to be opened.
            if (loadingInBackground || (LoadOnDemand && !IsLoadingOnDemand)) return;
            loadingInBackground = true;
            enabledBeforeLoad = Enabled;
            Enabled = false;
        }

        /// <summary>Binds the list the derived class loaded, on the UI thread.</summary>
        protected void BindDataSource()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(BindOnUIThread));
            else
                BindOnUIThread();
        }

        private void BindOnUIThread()
        {
            OnBindDataUIThread();
            if (loadingInBackground)
            {
                loadingInBackground = false;
                Enabled = enabledBeforeLoad;
            }
        }

        /// <summary>
        /// Marks the list for loading; false (with the selection cleared) when the combo loads on
        /// demand and the user has not opened it yet, so nothing is to be fetched now.
        /// </summary>
        protected bool ShouldLoadNow()
        {
            ShouldRefreshOnDemand = true;
            if (LoadOnDemand && !IsLoadingOnDemand)
            {
                SelectedItem = null;
                return false;
            }
            return true;
        }

        /// <summary>The list with an empty record (a new T) in front of it when includeNullRow is set.</summary>
        protected static System.Collections.Generic.List<T> WithNullRow<T>(System.Collections.Generic.List<T> list, bool includeNullRow) where T : new()
        {
            if (includeNullRow) list.Insert(0, new T());
            return list;
        }

        public virtual void LoadCombo()
        {
            LoadCombo(new LookupComboLoadParams());
        }

        public virtual void LoadCombo(LookupComboLoadParams param)
        {
            throw new NotSupportedException(GetType().Name + " is not loaded through LoadCombo");
        }

        protected override void OnDropDown(EventArgs e)
        {
            if (LoadOnDemand && ShouldRefreshOnDemand && !IsLoadingOnDemand)
            {
                IsLoadingOnDemand = true;
                try
                {
                    LoadCombo();
                    ShouldRefreshOnDemand = false;
                }
                finally
                {
                    IsLoadingOnDemand = false;
                }
            }
            base.OnDropDown(e);
        }

        /// <summary>Selects the only record, or else the "(All)" record (value 0) when the list has one.</summary>
        public void SelectSingleRecordOrAll()
        {
            if (!SelectSingleRecord())
            {
                var all = Items.Cast<ValueListItem>().FirstOrDefault(IsAllItem);
                if (all != null) SelectedItem = all;
            }
        }

        /// <summary>Selects the only record (not counting "(All)" and the empty row); false when there is not exactly one.</summary>
        public bool SelectSingleRecord()
        {
            var records = Items.Cast<ValueListItem>().Where(i => !IsAllItem(i) && i.DataValue != null && !(i.DataValue is DBNull)).ToList();
            if (records.Count != 1) return false;
            SelectedItem = records[0];
            return true;
        }

        private static bool IsAllItem(ValueListItem item)
        {
            return item.DataValue != null && !(item.DataValue is DBNull) && item.DataValue.ToString() == "0";
        }

        /// <summary>The selected value (ValueMember), converted to T; default(T) when nothing is selected.</summary>
        public T GetSelectedValue<T>()
        {
            return SelectedItem == null ? default(T) : ConvertValue(SelectedItem.DataValue, default(T));
        }

        /// <summary>A column (or property) of the selected record; default(T) when nothing is selected or the value is null.</summary>
        public T GetSelectedValue<T>(string columnName)
        {
            return GetSelectedValue(columnName, default(T));
        }

        public T GetSelectedValue<T>(string columnName, T defaultIfNull)
        {
            if (SelectedItem == null) return defaultIfNull;
            return ConvertValue(GetField(SelectedItem.ListObject ?? SelectedItem.DataValue, columnName), defaultIfNull);
        }

        internal static object GetField(object record, string columnName)
        {
            var view = record as DataRowView;
            if (view != null)
                return view.Row.Table.Columns.Contains(columnName) ? view[columnName] : null;
            var row = record as DataRow;
            if (row != null)
                return row.Table.Columns.Contains(columnName) ? row[columnName] : null;
            if (record == null) return null;
            var property = TypeDescriptor.GetProperties(record).Find(columnName, true);
            return property == null ? null : property.GetValue(record);
        }

        internal static T ConvertValue<T>(object value, T defaultIfNull)
        {
            if (value == null || value is DBNull) return defaultIfNull;
            if (value is T) return (T)value;
            var type = System.Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (type.IsEnum) return (T)Enum.ToObject(type, value);
            return (T)System.Convert.ChangeType(value, type);
        }
    }

    /// <summary>
    /// A lookup combo whose Load stores its filter and fetches the list in FetchList: LoadList (now, or
    /// when an on-demand combo is first opened), LoadCombo() and the refresh button (which first drops
    /// the cacheName queries from the cache) fetch and bind it again.
    /// </summary>
    public abstract class ReloadableComboBox : BaseAutoSuggestComboBox
    {
        private readonly string cacheName;

        /// <summary>With a cacheName the combo shows the refresh button.</summary>
        protected ReloadableComboBox(string cacheName = null)
        {
            this.cacheName = cacheName;
            if (cacheName != null) AddRefreshButton();
        }

        protected abstract object FetchList();

        protected void LoadList()
        {
            if (ShouldLoadNow()) BindList(FetchList());
        }

        public override void LoadCombo() => LoadList();

        protected override void OnRefreshButtonClicked()
        {
            if (cacheName != null) QueryCache.Invalidate(cacheName);
            LoadList();
        }
    }
}
