// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinEditors): check, option set, date,
// time span, track bar, colour, font, picture and radio editors, each on its nearest WinForms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinEditors
{
    public partial class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        Appearance appearance;
        public UltraCheckEditor() { RemovedBindings.LetGo(this); }

        public event EventHandler CheckedValueChanged;
        public event ToggleEditorBase.BeforeCheckStateChangedHandler BeforeCheckStateChanged;
        public event EventHandler AfterCheckStateChanged;

        public new Appearance Appearance { get => appearance ?? (appearance = AppearanceApplier.Attach(this, null, new Appearance())); set => appearance = AppearanceApplier.Attach(this, appearance, value); }
        public Color BackColorInternal { get => BackColor; set { try { BackColor = value; } catch (ArgumentException) { } } }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        protected override void OnClick(EventArgs e)
        {
            var args = new CancelEventArgs();
            BeforeCheckStateChanged?.Invoke(this, args);
            if (args.Cancel) return;
            base.OnClick(e);
        }
        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            CheckedValueChanged?.Invoke(this, EventArgs.Empty);
            AfterCheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class UltraRadioButton : RadioButton, ISupportInitialize
    {
        Appearance appearance;
        public new Appearance Appearance { get => appearance ?? (appearance = AppearanceApplier.Attach(this, null, new Appearance())); set => appearance = AppearanceApplier.Attach(this, appearance, value); }
        public DefaultableBoolean UseOsThemes { get; set; }
        public Color BackColorInternal { get => BackColor; set { try { BackColor = value; } catch (ArgumentException) { } } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel of radio buttons, one per item; CheckedIndex / CheckedItem / Value follow the checked one.</summary>
    public partial class UltraOptionSet : Panel, ISupportInitialize
    {
        readonly ValueList valueList = new ValueList();
        readonly List<RadioButton> buttons = new List<RadioButton>();
        Appearance appearance;
        int checkedIndex = -1;
        int itemSpacingVertical, itemSpacingHorizontal;
        Point itemOrigin;

        public UltraOptionSet()
        {
            RemovedBindings.LetGo(this);
            valueList.ValueListItems.Changed += (s, e) => Rebuild();
        }

        public event EventHandler ValueChanged;
        public event EventHandler CheckedIndexChanged;

        public ValueListItemsCollection Items => valueList.ValueListItems;
        public Appearance Appearance { get => appearance ?? (appearance = new Appearance()); set { appearance = value; if (value != null && !value.BackColor.IsEmpty) BackColor = value.BackColor; } }
        public Appearance ItemAppearance { get; set; } = new Appearance();
        public Color BackColorInternal { get => BackColor; set { try { BackColor = value; } catch (ArgumentException) { } } }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public int ItemSpacingVertical { get => itemSpacingVertical; set { itemSpacingVertical = value; Arrange(); } }
        public int ItemSpacingHorizontal { get => itemSpacingHorizontal; set { itemSpacingHorizontal = value; Arrange(); } }
        public Point ItemOrigin { get => itemOrigin; set { itemOrigin = value; Arrange(); } }
        public int TextIndentation { get; set; }
        public bool ReadOnly { get; set; }
        public bool HasItems => Items.Count > 0;

        public int CheckedIndex
        {
            get => checkedIndex;
            set
            {
                // An index set before the items are added (as designers do) takes effect when they come.
                if (value < -1) value = -1;
                if (value == checkedIndex) return;
                checkedIndex = value;
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                CheckedIndexChanged?.Invoke(this, EventArgs.Empty);
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem { get => checkedIndex >= 0 && checkedIndex < Items.Count ? Items[checkedIndex] : null; set => CheckedIndex = value == null ? -1 : Items.IndexOf(value); }

        [Bindable(true)]
        public object Value
        {
            get => CheckedItem?.DataValue;
            set { var i = value == null || value is DBNull ? null : valueList.FindByDataValue(value); CheckedIndex = i == null ? -1 : Items.IndexOf(i); }
        }

        public override string Text { get => CheckedItem?.DisplayText ?? string.Empty; set { var i = value == null ? -1 : valueList.FindStringExact(value); if (i >= 0) CheckedIndex = i; } }

        void Rebuild()
        {
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                var item = Items[i];
                var b = new RadioButton { Text = item.DisplayText, AutoSize = false, Checked = i == checkedIndex, Enabled = item.Enabled, Tag = item };
                b.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked && !ReadOnly) CheckedIndex = index; else if (ReadOnly && ((RadioButton)s).Checked && index != checkedIndex) ((RadioButton)s).Checked = false; };
                buttons.Add(b);
                Controls.Add(b);
            }
            Arrange();
        }

        /// <summary>Lays the buttons out top to bottom within the panel: when their own height does not fit, they share the
        /// panel's height (down to a line of text each); only then do they go into further columns, which share its width.</summary>
        void Arrange()
        {
            int n = buttons.Count, roomY = Height - itemOrigin.Y, roomX = Width - itemOrigin.X, sv = itemSpacingVertical;
            if (n == 0) return;
            int pref = buttons.Max(b => Preferred(b).Height);
            int rows = roomY <= 0 ? n : Math.Max(1, Math.Min(n, (roomY + sv) / (Math.Min(pref, Font.Height + 2) + sv)));
            int h = roomY <= 0 ? pref : Math.Min(pref, Math.Max(1, (roomY - (rows - 1) * sv) / rows)), cols = (n + rows - 1) / rows;
            var widths = Enumerable.Range(0, cols).Select(c => buttons.Skip(c * rows).Take(rows).Max(b => Preferred(b).Width)).ToArray();
            int gap = Math.Max(8, itemSpacingHorizontal), total = widths.Sum();
            if (Width > 0 && total + (cols - 1) * gap > roomX) gap = itemSpacingHorizontal;
            int x = itemOrigin.X;
            for (int c = 0; c < cols; x += widths[c++] + gap)
            {
                if (Width > 0 && total + (cols - 1) * gap > roomX) widths[c] = Math.Max(1, widths[c] * (roomX - (cols - 1) * gap) / total);
                for (int r = 0; r < rows && c * rows + r < n; r++) buttons[c * rows + r].Bounds = new Rectangle(x, itemOrigin.Y + r * (h + sv), widths[c], h);
            }
        }
        // A button's size for its glyph and text, as an AutoSize radio button takes.
        static Size Preferred(Control b) => TextRenderer.MeasureText(b.Text, b.Font) + new Size(19, 4);
        // Laid out again after the form's scaling, which scales the buttons with the panel.
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Arrange(); }

        public void BeginInit() { }
        public void EndInit() { Arrange(); }
    }

    /// <summary>A date picker whose Value may be null (shown blank).</summary>
    public partial class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        bool isNull;
        string maskInput, formatString;
        Appearance appearance;

        public UltraDateTimeEditor() { Format = DateTimePickerFormat.Short; RemovedBindings.LetGo(this); }

        public Appearance Appearance { get => appearance ?? (appearance = new Appearance()); set => appearance = value; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public bool Nullable { get; set; } = true;
        /// <summary>
        /// NullText is only stored in this stub, and a null date shows blank; in Infragistics, the
        /// editor shows NullText while its value is null.
        /// </summary>
        public string NullText { get; set; }
        /// <summary>
        /// ReadOnly here disables the picker outright; in Infragistics, a read-only editor stays
        /// enabled and only refuses changes.
        /// </summary>
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public object SpinIncrement { get; set; }
        public SpinWrapBehavior SpinWrapBehavior { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool IsDateValid => !isNull;
        public bool IsInEditMode => Focused;
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public SpinButtonIntervalSettings SpinButtonIntervalSettings { get; } = new SpinButtonIntervalSettings();
        /// <summary>Gives the editor the focus, its date part ready to type over.</summary>
        public void SelectAll() => Select();

        /// <summary>
        /// MaskInput here only picks a date, time or date-and-time format from the {date}, {time}
        /// and hh:mm tokens, and its other characters shape nothing; in Infragistics, MaskInput is
        /// the editing mask that governs what can be typed and how it shows.
        /// </summary>
        public string MaskInput
        {
            get => maskInput;
            set
            {
                maskInput = value;
                if (string.IsNullOrEmpty(formatString) && value != null)
                {
                    if (value.Contains("{date}") && value.Contains("{time}")) { Format = DateTimePickerFormat.Custom; CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern; }
                    else if (value.Contains("{time}") || value.Contains("hh:mm")) { Format = DateTimePickerFormat.Time; ShowUpDown = true; }
                }
                ShowNull();
            }
        }
        public string FormatString { get => formatString; set { formatString = value; if (!string.IsNullOrEmpty(value)) { Format = DateTimePickerFormat.Custom; CustomFormat = value; } ShowNull(); } }

        /// <summary>The date, or null when the editor is empty.</summary>
        [Bindable(true)]
        public new object Value
        {
            get => isNull ? null : (object)base.Value;
            set
            {
                if (value == null || value is DBNull || (value is string s && s.Length == 0))
                {
                    if (isNull) return;
                    isNull = true; ShowNull(); OnValueChanged(EventArgs.Empty); return;
                }
                var d = value is DateTime dt ? dt : Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                if (d < MinDate) d = MinDate; if (d > MaxDate) d = MaxDate;
                bool wasNull = isNull;
                isNull = false; ShowNull();
                if (base.Value != d) base.Value = d;
                else if (wasNull) OnValueChanged(EventArgs.Empty);
            }
        }

        public DateTime DateTime { get => base.Value; set => Value = value; }

        void ShowNull()
        {
            if (isNull) { Format = DateTimePickerFormat.Custom; CustomFormat = " "; }
            else if (CustomFormat == " ")
            {
                if (!string.IsNullOrEmpty(formatString)) CustomFormat = formatString;
                else if (maskInput != null && maskInput.Contains("{date}") && maskInput.Contains("{time}")) CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                else Format = maskInput != null && (maskInput.Contains("{time}") || maskInput.Contains("hh:mm")) ? DateTimePickerFormat.Time : DateTimePickerFormat.Short;
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (isNull && Focused) { isNull = false; ShowNull(); }
            base.OnValueChanged(eventargs);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Nullable && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)) { Value = null; e.Handled = true; }
            base.OnKeyDown(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class SpinButtonIntervalSettings
    {
        public bool AccelerationEnabled { get; set; }
    }

    public partial class TimeSpanEditorValidationErrorEventArgs : EventArgs
    {
        public TimeSpanEditorValidationErrorEventArgs(string text) { Text = text; }
        public string Text { get; }
        public string Message { get; set; }
    }
    public delegate void TimeSpanEditorValidationErrorHandler(object sender, TimeSpanEditorValidationErrorEventArgs e);

    /// <summary>A text box holding a time span typed as hh:mm.</summary>
    public partial class UltraTimeSpanEditor : TextBox, ISupportInitialize
    {
        TimeSpan timeSpan;
        bool settingText;
        readonly System.Windows.Forms.ToolTip messageTip = new System.Windows.Forms.ToolTip();

        public UltraTimeSpanEditor() { ShowValue(); RemovedBindings.LetGo(this); }

        public event EventHandler ValueChanged;
        public event TimeSpanEditorValidationErrorHandler ValidationError;

        public TimeSpan MinValue { get; set; } = TimeSpan.Zero;
        public TimeSpan MaxValue { get; set; } = TimeSpan.MaxValue;
        /// <summary>
        /// SpinButtonVisible is only stored here and no spin buttons appear; in Infragistics,
        /// setting it true shows spin buttons on the editor.
        /// </summary>
        public bool SpinButtonVisible { get; set; }
        public bool Nullable { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public string Format { get; set; } = @"hh\:mm";

        public TimeSpan TimeSpan
        {
            get => timeSpan;
            set { if (value == timeSpan) return; timeSpan = value; ShowValue(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        [Bindable(true)]
        public object Value { get => TimeSpan; set => TimeSpan = value == null || value is DBNull ? TimeSpan.Zero : (value is TimeSpan t ? t : TimeSpan.Parse(value.ToString(), CultureInfo.CurrentCulture)); }

        /// <summary>
        /// The text is always whole hours and minutes here, whatever Format holds; in Infragistics,
        /// Format sets how the span is displayed.
        /// </summary>
        void ShowValue() { settingText = true; Text = ((int)timeSpan.TotalHours).ToString("00") + ":" + timeSpan.Minutes.ToString("00"); settingText = false; }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!settingText)
            {
                var parts = Text.Trim().Split(':');
                if (parts.Length == 2 && int.TryParse(parts[0], out var h) && int.TryParse(parts[1], out var m) && h >= 0 && m >= 0 && m < 60
                    && new TimeSpan(h, m, 0) >= MinValue && new TimeSpan(h, m, 0) <= MaxValue)
                    TimeSpan = new TimeSpan(h, m, 0);
                else
                {
                    var args = new TimeSpanEditorValidationErrorEventArgs(Text);
                    ValidationError?.Invoke(this, args);
                    if (!string.IsNullOrEmpty(args.Message)) messageTip.Show(args.Message, this, 0, Height, 3000);
                    ShowValue();
                }
            }
            base.OnValidating(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class TrackBarButtonSettings
    {
        public DefaultableBoolean ShowIncrementButtons { get; set; }
        public DefaultableBoolean ShowMinMaxButtons { get; set; }
    }
    public partial class TickmarkSettings
    {
        public TickmarkLocation Location { get; set; }
        public int Frequency { get; set; }
    }

    public partial class UltraTrackBar : TrackBar
    {
        public new event EventHandler ValueChanged { add => base.ValueChanged += value; remove => base.ValueChanged -= value; }
        public int MinValue { get => Minimum; set => Minimum = value; }
        public int MaxValue { get => Maximum; set => Maximum = value; }
        public object ValueObject { get => Value; set => Value = value == null || value is DBNull ? Minimum : Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value))); }
        public Appearance Appearance { get; set; } = new Appearance();
        public Color BackColorInternal { get => BackColor; set { try { BackColor = value; } catch (ArgumentException) { } } }
        public TrackClickAction TrackClickAction { get; set; }
        /// <summary>Space around the track, as a width and height.</summary>
        public new Size Padding { get => new Size(base.Padding.Left, base.Padding.Top); set => base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        /// <summary>
        /// ButtonSettings is only stored here and the plain WinForms track bar shows no extra
        /// buttons; in Infragistics, these settings show increment and min/max buttons beside the
        /// track.
        /// </summary>
        public TrackBarButtonSettings ButtonSettings { get; } = new TrackBarButtonSettings();
        public TickmarkSettings TickmarkSettingsMajor { get; } = new TickmarkSettings();
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    /// <summary>A button showing a colour; clicking it picks another.</summary>
    public partial class UltraColorPicker : Button, ISupportInitialize
    {
        Color color = Color.Empty;
        public event EventHandler ColorChanged;
        public bool Nullable { get; set; } = true;
        public Appearance Appearance { get; set; } = new Appearance();
        public Color Color
        {
            get => color;
            set { if (value == color) return; color = value; BackColor = value.IsEmpty ? SystemColors.Control : Color.FromArgb(255, value); Text = value.IsEmpty ? string.Empty : value.Name; ColorChanged?.Invoke(this, EventArgs.Empty); }
        }
        [Bindable(true)]
        public object Value { get => color.IsEmpty ? null : (object)color; set => Color = value is Color c ? c : Color.Empty; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click opens the standard Windows colour dialog in this stub; in Infragistics, the
            // colour picker is an editor whose own dropdown offers its colours.
            using (var d = new ColorDialog { Color = color })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A combo box listing the installed font families.</summary>
    public partial class UltraFontNameEditor : ComboBox, ISupportInitialize
    {
        public UltraFontNameEditor()
        {
            try { foreach (var f in FontFamily.Families) Items.Add(f.Name); } catch { }
        }
        public event EventHandler ValueChanged;
        public object Value { get => Text; set => Text = value?.ToString() ?? string.Empty; }
        public Appearance Appearance { get; set; } = new Appearance();
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class UltraPictureBox : PictureBox, ISupportInitialize
    {
        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.Zoom; }
        /// <summary>An Image, or the bytes of one.</summary>
        public new object Image
        {
            get => base.Image;
            set => base.Image = value is byte[] b && b.Length > 0 ? System.Drawing.Image.FromStream(new MemoryStream(b)) : value as Image;
        }
        public Appearance Appearance { get; set; } = new Appearance();
        public Color BorderShadowColor { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public bool MaintainAspectRatio { get => SizeMode == PictureBoxSizeMode.Zoom; set => SizeMode = value ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage; }
        public bool AutoSize { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
