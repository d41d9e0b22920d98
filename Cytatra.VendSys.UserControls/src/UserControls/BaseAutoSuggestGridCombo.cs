using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// Base of the lookup drop-downs that show their records as grid rows: the list is loaded from
    /// the server by the derived class and bound on the UI thread through OnBindDataUIThread, with
    /// optional refresh and edit buttons, on-demand loading and the previous selection kept across
    /// reloads.
    /// </summary>
    public class BaseAutoSuggestGridCombo : UltraCombo
    {
        private const string RefreshKey = "Refresh";
        private const string EditKey = "EditRecord";

        private readonly EditorButtonsCollection buttonsRight = new EditorButtonsCollection();
        private bool enabledBeforeLoad = true;
        private bool loadingInBackground;
        private object previousValue;

        public event Action RefreshButtonClicked;

        public BaseAutoSuggestGridCombo()
        {
            ValueMember = "Id";
            DisplayMember = "Description";
            AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            BeforeDropDown += LoadOnDemandBeforeDropDown;
        }

        public EditorButtonsCollection ButtonsRight
        {
            get { return buttonsRight; }
        }

        [DefaultValue(false)]
        public bool LoadOnDemand { get; set; }

        [Browsable(false)]
        public bool IsLoadingOnDemand { get; private set; }

        [Browsable(false)]
        public bool ShouldRefreshOnDemand { get; set; }

        [DefaultValue(false)]
        public bool ShowEditRecordButton
        {
            get { return buttonsRight[EditKey] != null && buttonsRight[EditKey].Visible; }
            set { ShowButton(EditKey, value); }
        }

        [DefaultValue(false)]
        public bool ShowRefreshButton
        {
            get { return buttonsRight[RefreshKey] != null && buttonsRight[RefreshKey].Visible; }
            set { ShowButton(RefreshKey, value); }
        }

        /// <summary>Whether an empty selection is allowed (an empty text clears the value).</summary>
        public DefaultableBoolean AllowNull { get; set; } = DefaultableBoolean.Default;

        protected void AddRefreshButton()
        {
            ShowButton(RefreshKey, true);
        }

        private void ShowButton(string key, bool visible) => BaseAutoSuggestComboBox.ShowButton(buttonsRight, key, visible, EditorButton_Click);

        private void EditorButton_Click(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == RefreshKey)
            {
                OnRefreshButtonClicked();
                RefreshButtonClicked?.Invoke();
            }
            else if (e.Button.Key == EditKey && SelectedRow != null)
            {
                OnEditRecordButtonClicked();
            }
        }

        protected virtual void OnRefreshButtonClicked() { }
        protected virtual void OnEditRecordButtonClicked() { }
        protected virtual void OnBindDataUIThread() { }

        /// <summary>Remembers the selected value and disables the combo until the background load has bound its rows.</summary>
        protected void StartBackgroundLoad()
        {
            // An on-demand combo fetches nothing now, so it stays usable to be opened.
            if (loadingInBackground || (LoadOnDemand && !IsLoadingOnDemand)) return;
            loadingInBackground = true;
            previousValue = Value;
            enabledBeforeLoad = Enabled;
            Enabled = false;
        }

        /// <summary>Binds the rows the derived class loaded, on the UI thread.</summary>
        protected void BindDataSource()
        {
            if (!loadingInBackground) previousValue = Value;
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

        /// <summary>Selects again the value that was selected before the rows were reloaded, when it is still listed.</summary>
        protected void BindGridToPrevious()
        {
            if (previousValue != null && FindRow(previousValue) != null)
                Value = previousValue;
        }

        public virtual void LoadCombo()
        {
            LoadCombo(new LookupComboLoadParams());
        }

        public virtual void LoadCombo(LookupComboLoadParams param)
        {
            throw new NotSupportedException(GetType().Name + " is not loaded through LoadCombo");
        }

        private void LoadOnDemandBeforeDropDown(object sender, CancelEventArgs e)
        {
            if (!LoadOnDemand || !ShouldRefreshOnDemand || IsLoadingOnDemand) return;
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

        /// <summary>A column of the selected row, converted to T; default(T) when nothing is selected or the cell is null.</summary>
        public T GetSelectedValue<T>()
        {
            return BaseAutoSuggestComboBox.ConvertValue(Value, default(T));
        }

        public T GetSelectedValue<T>(string columnName)
        {
            return GetSelectedValue(columnName, default(T));
        }

        public T GetSelectedValue<T>(string columnName, T defaultIfNull)
        {
            if (SelectedRow == null) return defaultIfNull;
            return BaseAutoSuggestComboBox.ConvertValue(BaseAutoSuggestComboBox.GetField(SelectedRow.ListObject, columnName), defaultIfNull);
        }

        public string GetString(string columnName)
        {
            return GetSelectedValue<string>(columnName);
        }
    }
}
