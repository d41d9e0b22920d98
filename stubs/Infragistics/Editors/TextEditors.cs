// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinEditors): text, numeric and currency
// editors, on a WinForms TextBox that holds a typed Value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>Base of the editor controls on a text box: appearance, edit mode events, editor buttons.</summary>
    public abstract partial class TextEditorControlBase : TextBox, ISupportInitialize
    {
        Appearance appearance;
        protected TextEditorControlBase()
        {
            RemovedBindings.LetGo(this);
            // Only the right-hand buttons are watched and shown; buttons added to ButtonsLeft are
            // kept but never drawn in this stub, while the library shows them to the left of the
            // text.
            ButtonsRight.Changed += (s, e) => ShowButtons();
        }

        /// <summary>Shows each right-hand editor button as a small button docked inside the text box.</summary>
        void ShowButtons()
        {
            foreach (var old in buttonControls) { Controls.Remove(old); old.Dispose(); }
            buttonControls.Clear();
            foreach (var b in ButtonsRight)
            {
                if (!(b is EditorButton eb) || !eb.Visible) continue;
                var text = eb.Text ?? eb.Key ?? string.Empty;
                var c = new Button { Text = text, Dock = DockStyle.Right, Width = eb.Width > 0 ? eb.Width : TextRenderer.MeasureText(text, Font).Width + 10, Enabled = eb.Enabled, Cursor = Cursors.Default, TabStop = false };
                c.Click += (s, e) => PerformEditorButtonClick(eb);
                buttonControls.Add(c);
                Controls.Add(c);
            }
        }
        readonly System.Collections.Generic.List<Control> buttonControls = new System.Collections.Generic.List<Control>();
        public Appearance Appearance { get => appearance ?? (appearance = AppearanceApplier.Attach(this, null, new Appearance())); set => appearance = AppearanceApplier.Attach(this, appearance, value); }
        public bool HasAppearance => appearance != null;
        /// <summary>
        /// UseOsThemes, UseAppStyling, UseFlatMode, DisplayStyle and BorderStyle are only stored
        /// here, while in the library they change how the editor is drawn.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public bool UseFlatMode { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Color BackColorInternal { get => BackColor; set { try { BackColor = value; } catch (ArgumentException) { } } }
        public string NullText { get; set; }
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public bool IsInEditMode => Focused;
        public ScrollBars Scrollbars { get => ScrollBars; set => ScrollBars = value; }
        public EmbeddableEditorBase Editor { get; } = new EditorWithText();

        /// <summary>Raised when the editor gets the focus, before editing; Cancel keeps it read-only.</summary>
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;
        public event EditorButtonEventHandler EditorButtonClick;

        protected override void OnEnter(EventArgs e)
        {
            var args = new CancelEventArgs();
            BeforeEnterEditMode?.Invoke(this, args);
            base.OnEnter(e);
            if (!args.Cancel) AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); AfterExitEditMode?.Invoke(this, EventArgs.Empty); }

        /// <summary>Clicks the first right-hand editor button (its own handler, then the control's event).</summary>
        public void PerformEditorButtonClick(EditorButton button)
        {
            button.PerformClick();
            EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button, this));
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public partial class UltraTextEditor : TextEditorControlBase
    {
        public UltraTextEditor() { }
        public event EventHandler ValueChanged;
        public object Value { get => Text; set => Text = value == null || value is DBNull ? string.Empty : value.ToString(); }
        public string FormatString { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A text box that holds a number: typed text is parsed into Value; Value is shown in the text.</summary>
    public abstract partial class UltraNumericEditorBase : TextEditorControlBase
    {
        object value;
        bool settingText;
        string maskInput;

        protected UltraNumericEditorBase() { TextAlign = HorizontalAlignment.Right; }

        public event EventHandler ValueChanged;
        NumericType numericType = NumericType.Integer;
        /// <summary>The type Value holds; changing it converts the current value.</summary>
        public NumericType NumericType
        {
            get => numericType;
            set { numericType = value; if (this.value != null && !(this.value is DBNull)) this.value = Convert(this.value); ShowValue(); }
        }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool Nullable { get; set; }
        /// <summary>
        /// PromptChar, the mask modes and TabNavigation are only stored, so any text can be typed
        /// and is parsed on each change, while the library's masked input limits typing to what the
        /// mask allows.
        /// </summary>
        public char PromptChar { get; set; } = '_';
        public MaskMode MaskDisplayMode { get; set; }
        public MaskMode DataMode { get; set; }
        public MaskedEditTabNavigation TabNavigation { get; set; }
        /// <summary>
        /// No spin buttons are drawn, whatever this is set to, and only the Up and Down keys step
        /// the value. SpinWrapBehavior is ignored, so stepping stops at MinValue or MaxValue rather
        /// than wrapping as the library can.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; } = ButtonDisplayStyle.Never;
        public object SpinIncrement { get; set; } = 1;
        public SpinWrapBehavior SpinWrapBehavior { get; set; }
        public string FormatString { get; set; }
        public string MaskInput { get => maskInput; set { maskInput = value; ShowValue(); } }

        /// <summary>Decimal places the mask allows ("nnn.nn" gives 2, "{currency:5.2}" gives 2).</summary>
        protected int DecimalPlaces
        {
            get
            {
                var m = maskInput ?? string.Empty;
                int brace = m.IndexOf(':');
                if (m.StartsWith("{") && brace > 0)
                {
                    var spec = m.Substring(brace + 1).TrimEnd('}');
                    int dot = spec.IndexOf('.');
                    if (dot < 0) return 0;
                    int places = 0;
                    foreach (char ch in spec.Substring(dot + 1)) { if (!char.IsDigit(ch)) break; places = places * 10 + (ch - '0'); }
                    return places;
                }
                int d = m.IndexOf('.');
                if (d < 0) return NumericType == NumericType.Integer ? 0 : 2;
                int n = 0;
                for (int i = d + 1; i < m.Length && (m[i] == 'n' || m[i] == '#' || m[i] == '9'); i++) n++;
                return n;
            }
        }

        protected object ValueObject
        {
            get => value;
            set
            {
                var v = Coerce(value);
                bool changed = !Equals(v, this.value);
                this.value = v;
                ShowValue();
                if (changed) OnValueChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        object Coerce(object v)
        {
            if (v == null || v is DBNull || (v is string s && s.Trim().Length == 0))
                return Nullable ? (object)(v is DBNull ? DBNull.Value : null) : Convert(0m);
            return Convert(v);
        }

        protected object Convert(object v)
        {
            switch (NumericType)
            {
                case NumericType.Integer: return System.Convert.ToInt32(v, CultureInfo.CurrentCulture);
                case NumericType.Double: return System.Convert.ToDouble(v, CultureInfo.CurrentCulture);
                default: return System.Convert.ToDecimal(v, CultureInfo.CurrentCulture);
            }
        }

        void ShowValue()
        {
            settingText = true;
            try
            {
                if (value == null || value is DBNull) Text = NullText ?? string.Empty;
                else if (value is IFormattable f) Text = f.ToString(string.IsNullOrEmpty(FormatString) ? (NumericType == NumericType.Integer ? "0" : "0." + new string('0', Math.Max(0, DecimalPlaces)).TrimEnd('.')) : FormatString, CultureInfo.CurrentCulture).TrimEnd('.');
                else Text = value.ToString();
            }
            finally { settingText = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingText) return;
            var t = Text.Trim().TrimEnd('%');
            object parsed;
            if (t.Length == 0) parsed = Nullable ? null : Convert(0m);
            else if (decimal.TryParse(t, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out var d)) parsed = Convert(NumericType == NumericType.Integer ? Math.Truncate(d) : d);
            else return;
            if (!Equals(parsed, value)) { value = parsed; OnValueChanged(EventArgs.Empty); }
        }

        protected override void OnLeave(EventArgs e)
        {
            // Keeps the value within MinValue..MaxValue and shows it formatted.
            if (value != null && !(value is DBNull))
            {
                var d = System.Convert.ToDecimal(value);
                if (MinValue != null && d < System.Convert.ToDecimal(MinValue)) ValueObject = MinValue;
                else if (MaxValue != null && d > System.Convert.ToDecimal(MaxValue)) ValueObject = MaxValue;
                else ShowValue();
            }
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !ReadOnly)
            {
                var step = System.Convert.ToDecimal(SpinIncrement ?? 1);
                var cur = value == null || value is DBNull ? 0m : System.Convert.ToDecimal(value);
                cur += e.KeyCode == Keys.Up ? step : -step;
                if (MinValue != null) cur = Math.Max(cur, System.Convert.ToDecimal(MinValue));
                if (MaxValue != null) cur = Math.Min(cur, System.Convert.ToDecimal(MaxValue));
                ValueObject = cur;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }

    public partial class UltraNumericEditor : UltraNumericEditorBase
    {
        public UltraNumericEditor() { ValueObject = 0; }
        /// <summary>The number (int, double or decimal by NumericType); null or DBNull when Nullable and empty.</summary>
        [Bindable(true)]
        public object Value { get => ValueObject; set => ValueObject = value; }
    }

    public partial class UltraCurrencyEditor : UltraNumericEditorBase
    {
        public UltraCurrencyEditor() { NumericType = NumericType.Decimal; MaskInput = "{currency:9.2}"; ValueObject = 0m; }
        [Bindable(true)]
        public decimal Value { get => ValueObject == null || ValueObject is DBNull ? 0m : System.Convert.ToDecimal(ValueObject); set => ValueObject = value; }
    }
}
