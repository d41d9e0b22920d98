// Stand-in for the Infragistics grid library (Infragistics.Win.UltraWinGrid): the grid-backed combo and drop-down.
// Both bind like the grid; the value is the selected row's ValueMember cell, the text its DisplayMember cell.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);

    /// <summary>A grid whose rows are choices: the selected row gives Value (ValueMember) and Text (DisplayMember).</summary>
    public partial class UltraDropDownBase : UltraGridBase, IValueList
    {
        UltraGridRow selectedRow;
        string valueMember;
        string displayMember;

        public string ValueMember { get => valueMember; set { valueMember = value; RefreshDisplay(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; RefreshDisplay(); } }
        public int MaxDropDownItems { get; set; } = 8;
        public int DropDownWidth { get; set; }
        public string NullText { get; set; }

        public event RowSelectedEventHandler RowSelected;
        public event EventHandler ValueChanged;

        UltraGridColumn Column(string member)
        {
            if (DisplayLayout.Bands.Count == 0) return null;
            var cols = DisplayLayout.Bands[0].Columns;
            if (!string.IsNullOrEmpty(member) && cols.Exists(member)) return cols[member];
            return cols.Count > 0 ? cols[0] : null;
        }
        internal UltraGridColumn ValueColumn => Column(valueMember);
        internal UltraGridColumn DisplayColumn => Column(string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);

        /// <summary>The chosen row; setting it raises RowSelected and ValueChanged.</summary>
        public virtual UltraGridRow SelectedRow
        {
            get => selectedRow;
            set
            {
                if (value == selectedRow) return;
                selectedRow = value;
                if (value != null) storedValue = null;
                OnSelectedRowChanged();
                RowSelected?.Invoke(this, new RowSelectedEventArgs(value));
                OnValueChanged(EventArgs.Empty);
            }
        }
        internal virtual void OnSelectedRowChanged() { }
        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        public UltraGridRow FindRow(object value)
        {
            var col = ValueColumn;
            if (col == null || value == null) return null;
            return Rows.FirstOrDefault(r => ValueList.SameValue(r.GetCellValue(col), value));
        }

        /// <summary>The ValueMember value of the selected row (null when none).</summary>
        object storedValue;

        /// <summary>The ValueMember value of the selected row; a value no row has yet is kept and selected once rows come.</summary>
        public virtual object Value
        {
            get { var c = ValueColumn; return selectedRow == null || c == null ? storedValue : selectedRow.GetCellValue(c); }
            set
            {
                var row = value == null || value is DBNull ? null : FindRow(value);
                object oldStored = storedValue;
                storedValue = row == null && !(value is DBNull) ? value : null;
                if (row == selectedRow && row == null)
                {
                    if (!Equals(oldStored, storedValue)) { OnSelectedRowChanged(); OnValueChanged(EventArgs.Empty); }
                    return;
                }
                SelectedRow = row;
            }
        }

        public object SelectedValue => Value;
        public bool IsItemInList() => selectedRow != null;
        public bool IsItemInList(string text) => ((IValueList)this).GetValue(text) != null;

        public string GetText(object dataValue)
        {
            var row = FindRow(dataValue);
            var dc = DisplayColumn;
            if (row == null || dc == null) return dataValue == null || dataValue is DBNull ? string.Empty : dataValue.ToString();
            return Convert.ToString(row.GetCellValue(dc));
        }
        public object GetValue(string text)
        {
            var dc = DisplayColumn; var vc = ValueColumn;
            if (dc == null || vc == null) return text;
            var row = Rows.FirstOrDefault(r => string.Equals(Convert.ToString(r.GetCellValue(dc)), text, StringComparison.CurrentCultureIgnoreCase));
            return row == null ? (object)text : row.GetCellValue(vc);
        }

        internal override void OnDataBound()
        {
            if (selectedRow != null && !Rows.Contains(selectedRow)) selectedRow = null;
            if (selectedRow == null && storedValue != null)
            {
                var row = FindRow(storedValue);
                if (row != null) { selectedRow = row; storedValue = null; }
            }
            RefreshDisplay();
        }
    }

    /// <summary>A drop-down list of rows used as a column's value list.</summary>
    public partial class UltraDropDown : UltraDropDownBase
    {
        public UltraDropDown() { Visible = false; }
    }

    /// <summary>A combo box showing the rows of its data source; the inner list shows the DisplayMember texts.</summary>
    public partial class UltraCombo : UltraDropDownBase
    {
        readonly ComboBox box;
        bool filling;

        public UltraCombo()
        {
            box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
            Controls.Add(box);
            Height = box.PreferredHeight;
            box.SelectedIndexChanged += (s, e) =>
            {
                if (filling) return;
                var shown = Rows.Where(r => !r.HiddenResolved).ToList();
                SelectedRow = box.SelectedIndex >= 0 && box.SelectedIndex < shown.Count ? shown[box.SelectedIndex] : null;
            };
            box.TextChanged += (s, e) =>
            {
                if (filling) return;
                var dc = DisplayColumn;
                if (dc != null && box.SelectedIndex < 0)
                {
                    var match = Rows.FirstOrDefault(r => !r.HiddenResolved && string.Equals(Convert.ToString(r.GetCellValue(dc)), box.Text, StringComparison.CurrentCultureIgnoreCase));
                    if (match != null && match != SelectedRow) { SelectedRow = match; return; }
                }
                OnTextChanged(e);
            };
            // BeforeDropDown gets a fresh CancelEventArgs whose Cancel is never read, so a handler
            // cannot keep the list closed as it can in Infragistics; AfterDropDown follows at once
            // in every case.
            box.DropDown += (s, e) => { BeforeDropDown?.Invoke(this, new CancelEventArgs()); AfterDropDown?.Invoke(this, EventArgs.Empty); };
            box.DropDownClosed += (s, e) => AfterCloseUp?.Invoke(this, EventArgs.Empty);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            // No row selected, the value is null, and a binding hands null on to its source, as Windows Forms does (Mono's binding
            // would hand on its DataSourceNullValue, DBNull, which a nullable property cannot take).
            DataBindings.CollectionChanged += (s, e) => { if (e.Element is Binding binding && binding.PropertyName == "Value") binding.DataSourceNullValue = null; };
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }

        public event CancelEventHandler BeforeDropDown;
        public event EventHandler AfterDropDown;
        public event EventHandler AfterCloseUp;

        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public ValueListItemMatchingMode ItemMatchingMode { get; set; }
        public Infragistics.Win.ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public UltraComboStyle DropDownStyle { get => box.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; set => box.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        public bool ReadOnly { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool DroppedDown { get => box.DroppedDown; set => box.DroppedDown = value; }
        public bool IsDroppedDown => box.DroppedDown;
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
        public string SelectedText { get => box.SelectedText; set => box.SelectedText = value; }
        public void SelectAll() => box.SelectAll();
        public void ToggleDropdown() => box.DroppedDown = !box.DroppedDown;
        /// <summary>
        /// Only Dropdown and CloseDropdown act in this stub; NextRow, PrevRow, FirstRow and LastRow
        /// are ignored, whereas Infragistics moves the selected row for them.
        /// </summary>
        public void PerformAction(UltraComboAction action) { if (action == UltraComboAction.Dropdown) box.DroppedDown = true; else if (action == UltraComboAction.CloseDropdown) box.DroppedDown = false; }

        public override string Text
        {
            get => box == null ? base.Text : box.Text;
            set { if (box == null) base.Text = value; else box.Text = value; }
        }

        internal override void RefreshDisplay()
        {
            if (box == null) return;
            filling = true;
            try
            {
                var dc = DisplayColumn;
                var shown = Rows.Where(r => !r.HiddenResolved).ToList();
                box.BeginUpdate();
                box.Items.Clear();
                box.Items.AddRange(shown.Select(r => (object)(dc == null ? r.ToString() : Convert.ToString(r.GetCellValue(dc)))).ToArray());
                box.EndUpdate();
                box.SelectedIndex = SelectedRow == null ? -1 : shown.IndexOf(SelectedRow);
                if (SelectedRow == null && box.DropDownStyle != ComboBoxStyle.DropDownList) box.Text = Value == null ? string.Empty : Value.ToString();
            }
            finally { filling = false; }
        }

        internal override void OnSelectedRowChanged()
        {
            filling = true;
            try
            {
                var shown = Rows.Where(r => !r.HiddenResolved).ToList();
                int i = SelectedRow == null ? -1 : shown.IndexOf(SelectedRow);
                if (box.SelectedIndex != i) box.SelectedIndex = i;
                if (i < 0 && box.DropDownStyle != ComboBoxStyle.DropDownList) box.Text = Value == null ? string.Empty : Value.ToString();
            }
            finally { filling = false; }
            OnTextChanged(EventArgs.Empty);
        }
    }

    public enum UltraComboStyle { DropDown, DropDownList }
    public enum UltraComboAction { Dropdown, CloseDropdown, NextRow, PrevRow, FirstRow, LastRow }
}
