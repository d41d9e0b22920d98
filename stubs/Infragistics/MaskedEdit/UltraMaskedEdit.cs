// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinMaskedEdit): the masked editor, a
// WinForms MaskedTextBox whose input mask is translated from the editor's mask tokens.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    /// <summary>
    /// Runs the editor on a WinForms MaskedTextBox. Setting InputMask translates its tokens into a
    /// MaskedTextBox mask. Value parses the masked text by EditAs, giving DBNull when nothing is
    /// typed or a date or number fails to parse, and writes dates, times and other values back as
    /// text. Each text change raises both ValueChanged and MaskChanged.
    /// </summary>
    public enum MaskMode { Raw, IncludePromptChars, IncludeLiterals, IncludeBoth, IncludeLiteralsWithPadding }
    public enum EditAsType { UseInputMask, String, Integer, Double, Currency, Date, DateTime, Time, UseSpecifiedMask }
    public enum MaskedEditTabNavigation { NextControl, NextSection, Next }

    public partial class MaskChangedEventArgs : EventArgs { }

    public partial class UltraMaskedEdit : MaskedTextBox, ISupportInitialize
    {
        public delegate void MaskChangedEventHandler(object sender, MaskChangedEventArgs e);

        string inputMask;
        Appearance appearance;

        public UltraMaskedEdit() { PromptChar = '_'; }

        public new event MaskChangedEventHandler MaskChanged;
        public event EventHandler ValueChanged;

        public Appearance Appearance { get => appearance ?? (appearance = new Appearance()); set { appearance = value; if (value != null && !value.BackColor.IsEmpty) BackColor = value.BackColor; } }
        public EditAsType EditAs { get; set; }
        public MaskMode DataMode { get; set; } = MaskMode.IncludeLiterals;
        public MaskMode DisplayMode { get; set; }
        public MaskedEditTabNavigation TabNavigation { get; set; }
        /// <summary>
        /// MinValue and MaxValue are only stored here, and input is not checked against them,
        /// unlike in the library.
        /// </summary>
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public int NonAutoSizeHeight { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public new UIElementBorderStyle BorderStyle { get; set; }
        public string FormatString { get; set; }
        public bool Nullable { get; set; } = true;

        /// <summary>The editor's mask ('#', 'n', '9' digits, {date}, {time}, hh:mm...), shown through a MaskedTextBox mask.</summary>
        public string InputMask { get => inputMask; set { inputMask = value; Mask = Translate(value); } }

        static string Translate(string m)
        {
            if (string.IsNullOrEmpty(m)) return string.Empty;
            m = m.Replace("{LOC}", "").Replace("{date}", "mm/dd/yyyy").Replace("{longtime}", "hh:mm:ss").Replace("{time}", "hh:mm");
            var sb = new StringBuilder();
            foreach (char c in m)
            {
                switch (c)
                {
                    case '#': case 'n': case '9': case 'd': case 'm': case 'y': case 'h': case 's': sb.Append('0'); break;
                    case 'a': sb.Append('a'); break;
                    case 'A': sb.Append('A'); break;
                    case '&': sb.Append('&'); break;
                    case 'C': sb.Append('C'); break;
                    case '>': case '<': sb.Append(c); break;
                    case '0': case 'L': case '?': case '\\': case '|': sb.Append('\\').Append(c); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        string MaskText(bool literals, bool prompts)
        {
            if (string.IsNullOrEmpty(Mask)) return Text;
            return MaskedTextProvider.ToString(prompts, literals);
        }

        /// <summary>The value by EditAs: a DateTime, number or the text (without literals when DataMode is Raw).</summary>
        [Bindable(true)]
        public object Value
        {
            get
            {
                var text = MaskText(DataMode != MaskMode.Raw, false).Trim();
                // Nothing typed: DBNull, whatever the type.
                if (MaskText(false, false).Trim().Length == 0) return DBNull.Value;
                switch (EditAs)
                {
                    case EditAsType.DateTime: case EditAsType.Date: case EditAsType.Time:
                        return DateTime.TryParse(MaskText(true, false), CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) ? (object)d : DBNull.Value;
                    case EditAsType.Integer: return int.TryParse(text, out var i) ? (object)i : DBNull.Value;
                    case EditAsType.Double: return double.TryParse(text, out var f) ? (object)f : DBNull.Value;
                    case EditAsType.Currency: return decimal.TryParse(text, out var c) ? (object)c : DBNull.Value;
                    default: return text;
                }
            }
            set
            {
                if (value == null || value is DBNull) { Text = string.Empty; return; }
                if (value is DateTime dt)
                    Text = EditAs == EditAsType.Time || (inputMask ?? "").StartsWith("{LOC}hh") || inputMask == "{time}" ? dt.ToString("HH:mm") : dt.ToString(inputMask != null && inputMask.Contains("{time}") ? "MM/dd/yyyy HH:mm" : "MM/dd/yyyy");
                else if (value is TimeSpan ts) Text = ts.ToString(@"hh\:mm");
                else Text = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
            MaskChanged?.Invoke(this, new MaskChangedEventArgs());
        }

        /// <summary>A click past what is typed puts the caret after it (at the first place of an empty box), where typing goes on.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int next = string.IsNullOrEmpty(Mask) ? SelectionStart : MaskedTextProvider.LastAssignedPosition + 1;
            if (SelectionLength == 0 && SelectionStart > next) SelectionStart = next;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
