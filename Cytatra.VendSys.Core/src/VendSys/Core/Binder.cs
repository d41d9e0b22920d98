using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;

namespace Cytatra.VendSys.Core
{
    public static class Binder
    {
        #region TextBox

        /// <summary>
        /// Binds the values of the specified part into the specified <see cref="TextBox"/> named "editor_"+<paramref name="part"/>.
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="dataSource">The data source to bind.</param>
        /// <param name="dataMember">The part, part group name or part type name.</param>
        public static void BindTextBox(TextBoxBase textBox, object dataSource, string dataMember, string formatString)
        {
            // This overload enables formatting and clears every binding on the control, not only
            // the one on Text.
            BindControl(textBox, "Text", dataSource, dataMember, formatString);
        }

        /// <summary>
        /// Binds the values of the specified part into the specified <see cref="TextBox"/> named "editor_"+<paramref name="part"/>.
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="dataSource">The data source to bind.</param>
        /// <param name="dataMember">The part, part group name or part type name.</param>
        public static void BindTextBox(TextBoxBase textBox, object dataSource, string dataMember)
        {
            BindControl(textBox, "Text", dataSource, dataMember);
        }

        #endregion

        #region CheckBox

        /// <summary>
        /// Binds the values of the specified part into the specified <see cref="CheckBox"/>.
        /// </summary>
        /// <param name="checkbox"></param>
        /// <param name="dataSource">The data source to bind.</param>
        /// <param name="dataMember">The part, part group name or part type name.</param>
        public static void BindCheckBox(CheckBox checkbox, object dataSource, string dataMember)
        {
            BindControl(checkbox, "Checked", dataSource, dataMember);
        }

        public static void BindCheckEditor(this UltraCheckEditor checkEditor, object dataSource, string dataMember)
        {
            BindControl(checkEditor, "Checked", dataSource, dataMember);
        }

        #endregion

        #region RadioButton

        /// <summary>
        /// Binds the value of the specified part into the specified <see cref="RadioButton"/> named "opt"+<paramref name="part"/>.
        /// </summary>
        /// <param name="radioButton"></param>
        /// <param name="dataSource">The data source to bind.</param>
        /// <param name="dataMember">The part, part group name or part type name.</param>
        public static void BindRadioButton(RadioButton radioButton, object dataSource, string dataMember)
        {
            BindControl(radioButton, "Checked", dataSource, dataMember);
        }

        #endregion

        #region CurrencyEditor

        /// <summary>
        /// Binds the value of the specified part into the specified <see cref="UltraCurrencyEditor"/> named "curr"+<paramref name="part"/>.
        /// </summary>
        /// <param name="currencyEditor"></param>
        /// <param name="dataSource">The data source to bind.</param>
        /// <param name="dataMember">The part, part group name or part type name.</param>
        public static void BindCurrencyEditor(UltraCurrencyEditor currencyEditor, object dataSource, string dataMember)
        {
            BindControl(currencyEditor, "Value", dataSource, dataMember);
        }

        #endregion

        #region ComboBox

        public static void LoadComboBox(ComboBox comboBox, object dataSource, string valueMember, string displayMember)
        {
            comboBox.DataSource = dataSource;
            comboBox.ValueMember = valueMember;
            comboBox.DisplayMember = displayMember;
        }

        /// <summary>
        /// Binds a <see cref="DataTable"/> instance into a <see cref="ComboBox"/> control.
        /// </summary>
        /// <param name="comboBox">The control where to bind the instance.</param>
        /// <param name="dataSource">The data source to bind.</param>
        /// <param name="valueMember">From <paramref name="dataTable"/>'s columns select the one that will act as Key.</param> 
        /// <param name="displayMember">From <paramref name="dataTable"/>'s columns select the one that will act as DisplayMember.</param>
        public static void LoadAndBindComboBox(ComboBox comboBox, object dataSource, string valueMember, string displayMember, object boundDataSource, string boundDataMember)
        {
            LoadComboBox(comboBox, dataSource, valueMember, displayMember);
            BindComboBox(comboBox, boundDataSource, boundDataMember);
        }

        #endregion

        #region ComboEditor

        /// <summary>
        /// Binds a <see cref="DataTable"/> instance into a <see cref="UltraComboEditor"/> control.
        /// </summary>
        /// <param name="comboBox">The control where to bind the instance.</param> 
        /// <param name="valueMember">From <paramref name="dataTable"/>'s columns select the one that will act as Key.</param> 
        /// <param name="displayMember">From <paramref name="dataTable"/>'s columns select the one that will act as DisplayMember.</param>
        public static void LoadComboEditor(this UltraComboEditor comboBox, object dataSource, string valueMember, string displayMember)
        {
            // ValueMember and DisplayMember are set before DataSource so that binding uses them
            // straight away. If exactly one item loads, it is selected.
            comboBox.ValueMember = valueMember;
            comboBox.DisplayMember = displayMember;
            comboBox.DataSource = dataSource;

            comboBox.DataBind();

            if (comboBox.Items.Count == 1)
                comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds a <see cref="DataTable"/> instance into a <see cref="UltraComboEditor"/> control
        /// AND automatically sets the <see cref="UltraComboEditor"/> value.
        /// </summary>
        /// <param name="comboBox">The control where to bind the instance.</param>
        /// <param name="dataSource">The data source to bind.</param>
        /// <param name="valueMember">From <paramref name="dataTable"/>'s columns select the one that will act as Key.</param> 
        /// <param name="displayMember">From <paramref name="dataTable"/>'s columns select the one that will act as DisplayMember.</param>
        public static void LoadAndBindComboEditor(UltraComboEditor comboEditor, object dataSource, string valueMember, string displayMember, object boundDataSource, string boundDataMember, bool autoSelectSingleRecord = true)
        {
            LoadComboEditor(comboEditor, dataSource, valueMember, displayMember);
            BindComboEditor(comboEditor, boundDataSource, boundDataMember);

            // Repeats the single-item selection after the value binding, because binding may have
            // reset the selection. Pass false to keep the value from the bound source.
            if (comboEditor.Items.Count == 1 & autoSelectSingleRecord)
                comboEditor.SelectedIndex = 0;
        }

        public static void BindComboEditor(UltraComboEditor comboEditor, object boundDataSource, string boundDataMember)
        {
            comboEditor.DataBindings.Clear();
            // Formatting is enabled and the source updates on every value change, not on
            // validation, so the bound row changes as soon as the user picks an item.
            comboEditor.DataBindings.Add("Value", boundDataSource, boundDataMember, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Binds a grid or Combo.
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="boundDataSource"></param>
        /// <param name="boundDataMember"></param>
        public static void BindUltraCombo(UltraCombo combo, object boundDataSource, string boundDataMember)
        {
            combo.DataBindings.Clear();
            combo.DataBindings.Add("Value", boundDataSource, boundDataMember);
        }

        public static void BindComboBox(ComboBox comboBox, object boundDataSource, string boundDataMember)
        {
            comboBox.DataBindings.Clear();
            comboBox.DataBindings.Add("SelectedValue", boundDataSource, boundDataMember);
        }

        #endregion

        #region Binding Utilities

        /// <summary>
        /// Binds a <see cref="Control"/> instance and de <see cref="DataSet"/> specified.
        /// </summary>
        /// <param name="ctrl">The control to bind.</param>
        /// <param name="ds">The <see cref="DataSet"> source.</param>
        public static void BindControl(this Control ctrl, string propertyName, object dataSource, string dataMember)
        {
            // Remove existing bindings
            var binding = ctrl.DataBindings[propertyName];
            if (binding != null)
            {
                ctrl.DataBindings.Remove(binding);
            }

            ctrl.DataBindings.Add(propertyName, dataSource, dataMember);
        }

        public static void BindControl(this Control ctrl, string propertyName, object dataSource, string dataMember, string formatString)
        {
            // Clears all bindings on the control, unlike the overload above.
            ctrl.DataBindings.Clear();
            ctrl.DataBindings.Add(propertyName, dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged, "", formatString);
        }

        public static void BindTextEditor(this UltraTextEditor textEditor, object dataSource, string dataMember)
        {
            BindControl(textEditor, "Text", dataSource, dataMember);
        }

        public static void BindTextEditorNullable(UltraTextEditor textEditor, object dataSource, string dataMember)
        {
            textEditor.DataBindings.Clear();
            // A null or DBNull source value shows as empty text, and empty text writes back as the
            // data source's null value.
            textEditor.DataBindings.Add("Text", dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
        }

        public static void BindNumericEditorNullable(UltraNumericEditor numEditor, object dataSource, string dataMember)
        {
            numEditor.DataBindings.Clear();
            numEditor.DataBindings.Add("Value", dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
        }

        public static void BindNumericEditorNullable(UltraNumericEditor numEditor, object dataSource, string dataMember, Object nullValue)
        {
            numEditor.DataBindings.Clear();
            numEditor.DataBindings.Add("Value", dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged, nullValue);
        }

        public static void BindNumericEditor(UltraNumericEditor numEditor, object dataSource, string dataMember)
        {
            BindControl(numEditor, "Value", dataSource, dataMember);
        }

        public static void BindTrackBar(UltraTrackBar trkTrackBar, object dataSource, string dataMember)
        {
            BindControl(trkTrackBar, "Value", dataSource, dataMember);
        }

        #region DateTime

        /// <summary>
        /// Nullable is set before binding so that a null source value is accepted. The date-only
        /// properties drop the time part when editing.
        /// </summary>
        public static void BindDateTimeEditor(UltraDateTimeEditor dtEditor, object dataSource, string dataMember, bool allowNullValue)
        {
            // When the date is bound here, it is assumed that the user wants to only edit
            // the date part of it.			

            if (allowNullValue)
            {
                dtEditor.Nullable = true;
                BindControl(dtEditor, "NullableDate", dataSource, dataMember);
            }
            else
            {
                dtEditor.Nullable = false;
                BindControl(dtEditor, "Date", dataSource, dataMember);
            }
        }

        public static void BindDateTimeEditorWithTime(UltraDateTimeEditor dtEditor, object dataSource, string dataMember, bool allowNullValue)
        {
            if (allowNullValue)
            {
                dtEditor.Nullable = true;
                BindControl(dtEditor, "NullableDateTime", dataSource, dataMember);
            }
            else
            {
                dtEditor.Nullable = false;
                BindControl(dtEditor, "DateTime", dataSource, dataMember);
            }
        }

        #endregion

        #region UltraTimeSpanEditor

        public static void BindTimeSpanEditor(UltraTimeSpanEditor tsEditor, object dataSource, string dataMember, bool allowNullValue)
        {
            // Nullable follows allowNullValue, but the binding is the same either way.
            tsEditor.Nullable = allowNullValue;
            BindControl(tsEditor, "Value", dataSource, dataMember);

        }

        #endregion

        #region UltraGrid

        public static void BindGrid(UltraGrid grid, object dataSource, params string[] keepColumns)
        {
            // The data source is set first so its columns exist before every column not named in
            // keepColumns is dropped.
            grid.DataSource = dataSource;
            GridHelper.KeepNamedColumns(grid, keepColumns);
        }

        public static void BindOptionSet(UltraOptionSet optionSet, object dataSource, string dataMember)
        {
            BindControl(optionSet, "Value", dataSource, dataMember);
        }

        #endregion

        #region MaskedEditor

        /// <summary>
        /// Binds a mask part as a <see cref="UltraMaskedEdit"/> control.
        /// </summary>
        /// <param name="maskedEdit">'edt'+<paramref name="part"/></param>
        /// <param name="dataSource">The data source to bind.</param>
        /// <param name="dataMember">The part, part group name or part type name.</param>	
        public static void BindMaskedEdit(UltraMaskedEdit maskedEdit, object dataSource, string dataMember)
        {
            BindControl(maskedEdit, "Value", dataSource, dataMember);
        }

        #endregion

        #region UltraLabel

        public static void BindUltraLabel(UltraLabel label, object dataSource, string dataMember)
        {
            BindControl(label, "Text", dataSource, dataMember);
        }

        #endregion

        #endregion		

        #region EndCurrentEdit Classes
        /// <summary>
        /// Commits pending edits in every binding manager. Call this before saving so that values
        /// still in editors reach the source.
        /// </summary>
        public static void EndCurrentEdits(BindingContext context)
        {
            foreach( System.Collections.DictionaryEntry entry in context) {
                WeakReference wr = entry.Value as WeakReference;
                BindingManagerBase mgr = (wr != null ? wr.Target : entry.Value) as BindingManagerBase;
                if (mgr != null)
                    mgr.EndCurrentEdit();
            }
        }

        public static void EndCurrentEdits(BindingContext context, DataSet ds)
        {
            if (ds != null && context != null)
            {
                foreach (DataTable table in ds.Tables)
                    context[table].EndCurrentEdit();
            }
        }
        #endregion

        #region Bind DataSource to Grid
        /// <summary>
        /// Selects the first item whose row column equals value. Every item must wrap a DataRowView
        /// or the cast throws. Equals compares boxed types too, so an int never matches a long. If
        /// nothing matches, the selection is unchanged.
        /// </summary>
        public static void SelectComboEditorValue(UltraComboEditor comboEditor, string dataRowColumnName, object value)
        {
            foreach (ValueListItem vitem in comboEditor.Items)
            {
                DataRowView drView = (DataRowView)vitem.ListObject;
                if (drView[dataRowColumnName].Equals(value))
                {
                    comboEditor.SelectedIndex = vitem.ListIndex;
                    return;
                }
            }
        }

        #endregion

        #region Obsolete Methods
        [Obsolete]
        public static void BindUltraLabel(UltraLabel label, object dataSource, string dataMember, string formatString)
        {
            BindControl(label, "Text", dataSource, dataMember, formatString);
        }
        #endregion		

        #region Bind Editor Classes

        [Obsolete]
        public static void BindScheduleEditor(Control editor, object dataSource, string dataMember)
        {
            BindControl(editor, "Schedule", dataSource, dataMember);
        }
        #endregion

        #region Scheduler Services
        public static void BindTimelineView(UltraTimelineView timeline,
            object dataSource, string dataMemberOwners, string dataMemberAppointments,
            string subjectMember, string aptStartMember, string aptEndMember,
            string ownerKeyMember, string ownerNameMember, string ownerVisibleMember,
            string aptOwnerKeyMember)
        {
            UltraCalendarInfo calendarInfo = timeline.CalendarInfo;

            // The DataSource is cleared before the member names change so that SetDataBinding
            // binds again with the new names. The unassigned owner row is hidden.
            calendarInfo.Owners.UnassignedOwner.Visible = false;
            calendarInfo.DataBindingsForOwners.DataSource = null;
            calendarInfo.DataBindingsForOwners.KeyMember = ownerKeyMember;
            calendarInfo.DataBindingsForOwners.NameMember = ownerNameMember;
            calendarInfo.DataBindingsForOwners.VisibleMember = ownerVisibleMember;
            calendarInfo.DataBindingsForOwners.SetDataBinding(dataSource, dataMemberOwners);

            calendarInfo.DataBindingsForAppointments.DataSource = null;
            calendarInfo.DataBindingsForAppointments.OwnerKeyMember = aptOwnerKeyMember;
            calendarInfo.DataBindingsForAppointments.SubjectMember = subjectMember;
            calendarInfo.DataBindingsForAppointments.StartDateTimeMember = aptStartMember;
            calendarInfo.DataBindingsForAppointments.EndDateTimeMember = aptEndMember;
            calendarInfo.DataBindingsForAppointments.SetDataBinding(dataSource, dataMemberAppointments);
        }
        #endregion

        #region CheckedListBox

        public static void BindCheckedListBox<T>(CheckedListBox listBox, T dataSource, string checkedProperty) where T: System.Collections.IEnumerable
        {
            // Updates are suspended so the list repaints once. checkedProperty must name exactly
            // one public bool property on each item; otherwise Single or the cast throws.
            listBox.BeginUpdate();
            listBox.Items.Clear();
            foreach (var item in dataSource) 
            {
                bool check = (bool)item
                    .GetType()
                    .GetProperties()
                    .Single(p => p.Name == checkedProperty)
                    .GetValue(item, null);
                listBox.Items.Add(item,check);
            }
            listBox.EndUpdate();
        }

        #endregion
        #region Color Editor

        /// <summary>
        /// Binds a color property of a part as a <see cref="UltraColorPicker"/> control.
        /// </summary>
        /// <param name="edtColor">'col'+<paramref name="part"/></param>
        /// <param name="dataSource">The data source to bind.</param>
        /// <param name="dataMember">The part, part group name or part type name.</param>	
        public static void BindColorDialog(UltraColorPicker edtColor, object dataSource, string dataMember)
        {
            BindControl(edtColor, "Color", dataSource, dataMember);
        }
        #endregion		
        #region FontName Editor

        /// <summary>
        /// Binds a font property of a part as a <see cref="UltraFontNameEditor"/> control.
        /// </summary>
        /// <param name="edtFontName">'fnt'+<paramref name="part"/></param>
        /// <param name="dataSource">The data source to bind.</param>
        /// <param name="dataMember">The part, part group name or part type name.</param>	
        public static void BindFontNameEditor(UltraFontNameEditor edtFontName, object dataSource, string dataMember)
        {
            BindControl(edtFontName, "Value", dataSource, dataMember);
        }
        #endregion
    }
}
