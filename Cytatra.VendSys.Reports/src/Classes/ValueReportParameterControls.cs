/*
 * Four editors for custom report parameters: text, numeric, date and check box. Each overrides
 * CreateControl to build its editor and wire that editor's change event to
 * FireParameterValueChanged. SelectedValue and HasValue then read the editor back through the base
 * Control property. The casts in those getters assume Control is the object CreateControl
 * returned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.UserControls;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.Reports.Classes
{
    /// <summary>
    /// A custom report parameter typed as text.
    /// </summary>
    public class TextReportParameterControl : CustomReportParameterControl
    {
        protected override Control CreateControl()
        {
            TextBox textBox = new TextBox();
            // The notification is raised on every change to the text, so each keystroke fires it,
            // not only the end of editing.
            textBox.TextChanged += (sender, e) => FireParameterValueChanged();
            return textBox;
        }

        public override object SelectedValue
        {
            get { return ((TextBox)Control).Text; }
        }

        public override bool HasValue
        {
            // An empty string counts as no value, so a text parameter is set only once at least
            // one character is typed.
            get { return ((TextBox)Control).Text.Length > 0; }
        }

        public TextReportParameterControl(DataRow dr) : base(dr) { }
    }

    /// <summary>
    /// A custom report parameter typed as a number.
    /// </summary>
    public class NumericReportParameterControl : CustomReportParameterControl
    {
        protected override Control CreateControl()
        {
            UltraNumericEditor numericEditor = new UltraNumericEditor();
            numericEditor.ValueChanged += (sender, e) => FireParameterValueChanged();
            return numericEditor;
        }

        public override object SelectedValue
        {
            get { return ((UltraNumericEditor)Control).Value; }
        }

        public override bool HasValue
        {
            // Both null and DBNull.Value count as missing, so an entered zero is still a value.
            get { return SelectedValue != null && SelectedValue != DBNull.Value; }
        }

        public NumericReportParameterControl(DataRow dr) : base(dr) { }
    }

    /// <summary>
    /// A custom report parameter typed as a date.
    /// </summary>
    public class DateReportParameterControl : CustomReportParameterControl
    {
        protected override Control CreateControl()
        {
            CustomDateTimeEditor dateEditor = new CustomDateTimeEditor();
            // The editor starts on today's date, which is why HasValue can always report true.
            dateEditor.Date = DateTime.Today;
            dateEditor.ValueChanged += (sender, e) => FireParameterValueChanged();
            return dateEditor;
        }

        public override object SelectedValue
        {
            get { return ((CustomDateTimeEditor)Control).Date; }
        }

        public override bool HasValue
        {
            get { return true; }
        }

        public DateReportParameterControl(DataRow dr) : base(dr) { }
    }

    /// <summary>
    /// A custom report parameter typed as yes or no.
    /// </summary>
    public class CheckBoxReportParameterControl : CustomReportParameterControl
    {
        protected override Control CreateControl()
        {
            UltraCheckEditor checkEditor = new UltraCheckEditor();
            checkEditor.CheckedChanged += (sender, e) => FireParameterValueChanged();
            return checkEditor;
        }

        public override object SelectedValue
        {
            get { return ((UltraCheckEditor)Control).Checked; }
        }

        public override bool HasValue
        {
            // An unchecked box is the value false rather than a missing value, so a check box
            // parameter always has a value.
            get { return true; }
        }

        public CheckBoxReportParameterControl(DataRow dr) : base(dr) { }
    }
}
