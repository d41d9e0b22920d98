// Stand-in for the Infragistics Windows Forms library (Infragistics.Win): shows an appearance's colours, alignment,
// image and font on the WinForms control that owns it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    internal static class AppearanceApplier
    {
        /// <summary>Shows the appearance now and whenever it changes later.</summary>
        public static Appearance Attach(Control c, Appearance old, Appearance value)
        {
            if (old != null) old.Changed -= Handler(c);
            if (value != null) { value.Changed -= Handler(c); value.Changed += Handler(c); }
            Apply(c, value);
            return value;
        }
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Control, EventHandler> handlers = new System.Runtime.CompilerServices.ConditionalWeakTable<Control, EventHandler>();
        static EventHandler Handler(Control c) => handlers.GetValue(c, k => (s, e) => Apply(k, (Appearance)s));

        /// <summary>Shows an appearance's colours, alignment and image on a WinForms control.</summary>
        public static void Apply(Control c, Appearance a)
        {
            if (a == null) return;
            if (!a.BackColor.IsEmpty && a.BackColorAlpha != Alpha.Transparent)
            {
                // Text boxes and the like take no see-through colour; they keep their own then.
                try { c.BackColor = a.BackColor; } catch (ArgumentException) { }
            }
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            ContentAlignment? align = null;
            if (a.TextHAlign != HAlign.Default || a.TextVAlign != VAlign.Default)
            {
                int h = a.TextHAlign == HAlign.Center ? 1 : a.TextHAlign == HAlign.Right ? 2 : 0;
                int v = a.TextVAlign == VAlign.Middle ? 1 : a.TextVAlign == VAlign.Bottom ? 2 : 0;
                align = (ContentAlignment)(1 << (v * 4 + h));
            }
            if (c is Label l) { if (align.HasValue) l.TextAlign = align.Value; if (a.Image is Image i) l.Image = i; }
            if (c is ButtonBase b) { if (align.HasValue) b.TextAlign = align.Value; if (a.Image is Image i) b.Image = i; }
            if (a.FontData.SizeInPoints > 0 || a.FontData.Bold == DefaultableBoolean.True || !string.IsNullOrEmpty(a.FontData.Name))
            {
                try
                {
                    c.Font = new Font(string.IsNullOrEmpty(a.FontData.Name) ? c.Font.FontFamily.Name : a.FontData.Name,
                        a.FontData.SizeInPoints > 0 ? a.FontData.SizeInPoints : c.Font.SizeInPoints,
                        (a.FontData.Bold == DefaultableBoolean.True ? FontStyle.Bold : 0) | (a.FontData.Italic == DefaultableBoolean.True ? FontStyle.Italic : 0));
                }
                catch (ArgumentException) { }
            }
        }
    }

}
