// Stand-in for the Infragistics Windows Forms library: the smaller components the program names (tool tip manager,
// progress bar, scroll bar look, app styling runtime, drag indicator, toolbars, calc manager, data source, printing).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win
{
    /// <summary>A small control used as the source of a drag operation.</summary>
    public partial class DragIndicatorControl : Control { }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public partial class UltraToolTipInfo
    {
        public UltraToolTipInfo() { }
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled) { ToolTipText = toolTipText; ToolTipImage = toolTipImage; ToolTipTitle = toolTipTitle; Enabled = enabled; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        /// <summary>
        /// This stub does not render formatted text: Shown strips the markup to plain text, whereas
        /// the library draws the formatted markup itself.
        /// </summary>
        public string ToolTipTextFormatted { get; set; }
        public ToolTipTextStyle ToolTipTextStyle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public DefaultableBoolean Enabled { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        /// <summary>The text shown: the plain text, else the formatted text without its markup.</summary>
        internal string Shown => !string.IsNullOrEmpty(ToolTipText) ? ToolTipText : System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(ToolTipTextFormatted ?? string.Empty, "<br\\s*/?>|</p>", "\n"), "<[^>]+>", string.Empty).Replace("&nbsp;", " ");
    }

    /// <summary>Keeps a tool tip per control and shows it on request (a WinForms tool tip underneath).</summary>
    public partial class UltraToolTipManager : Component
    {
        readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();
        readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        Control shownOn;
        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }
        public Control ContainingControl { get; set; }
        public ToolTipDisplayStyle DisplayStyle { get; set; }
        public int AutoPopDelay { get; set; } = 5000;
        /// <summary>
        /// InitialDelay is stored but never passed to the underlying WinForms tool tip, unlike the
        /// library's manager, which waits that long before showing a tip.
        /// </summary>
        public int InitialDelay { get; set; } = 500;
        public bool Enabled { get; set; } = true;
        public void SetUltraToolTip(Control control, UltraToolTipInfo info) { infos[control] = info; tip.SetToolTip(control, info?.Shown ?? string.Empty); }
        public void ShowToolTip(Control control) => ShowToolTip(control, Cursor.Position);
        public void ShowToolTip(Control control, Point screenLocation)
        {
            if (!Enabled || control == null || control.IsDisposed || !infos.TryGetValue(control, out var info)) return;
            tip.IsBalloon = DisplayStyle == ToolTipDisplayStyle.BalloonTip || DisplayStyle == ToolTipDisplayStyle.BalloonTipAlways;
            tip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
            var p = control.PointToClient(screenLocation);
            if (AutoPopDelay > 0) tip.Show(info.Shown, control, p, AutoPopDelay); else tip.Show(info.Shown, control, p);
            shownOn = control;
        }
        public void HideToolTip() { if (shownOn != null && !shownOn.IsDisposed) tip.Hide(shownOn); shownOn = null; }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Continuous, Segmented, SegmentedPartial }

    public partial class UltraProgressBar : ProgressBar, ISupportInitialize
    {
        /// <summary>
        /// Style is only stored in this stub and does not change how the bar is drawn, unlike the
        /// library's segmented styles.
        /// </summary>
        public new ProgressBarStyle Style { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public string Text2 { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public new int Value { get => base.Value; set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        public void IncrementValue(int increment) => Value = Value + increment;
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public partial class ScrollBarLook
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance AppearanceHorizontal { get; set; } = new Appearance();
        public Appearance AppearanceVertical { get; set; } = new Appearance();
        public Appearance TrackAppearanceHorizontal { get; set; } = new Appearance();
        public Appearance TrackAppearanceVertical { get; set; } = new Appearance();
    }
}

namespace Infragistics.Win.AppStyling.Runtime
{
    /// <summary>Would load an application style library; this stand-in keeps the look as it is.</summary>
    public partial class AppStylistRuntime : Component
    {
        public AppStylistRuntime() { }
        public AppStylistRuntime(IContainer container) { container?.Add(this); }
        public bool Enabled { get; set; } = true;
        public string StyleLibraryName { get; set; }
    }
}

// Namespaces the program imports; each holds the component it is named for, kept plain.
namespace Infragistics.Win.FormattedLinkLabel
{
    /// <summary>Editor of formatted (markup) text.</summary>
    public partial class FormattedLinkEditor : EditorWithText
    {
        /// <summary>An image as the base64 PNG text that formatted markup embeds in an img tag's data attribute.</summary>
        public static string EncodeImage(Image image)
        {
            if (image == null) return string.Empty;
            using (var ms = new System.IO.MemoryStream()) { image.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return Convert.ToBase64String(ms.ToArray()); }
        }
    }
}
namespace Infragistics.Win.UltraWinToolbars
{
    public partial class UltraToolbarsManager : Component
    {
        /// <summary>
        /// This stub creates no toolbars, menus or tools; the library's manager builds and hosts
        /// them.
        /// </summary>
        public UltraToolbarsManager() { }
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }
    }
}
namespace Infragistics.Win.UltraWinCalcManager
{
    public partial class UltraCalcManager : Component
    {
        /// <summary>
        /// This stub evaluates no formulas, unlike the library's calculation manager.
        /// </summary>
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { container?.Add(this); }
    }
}
namespace Infragistics.Win.UltraWinDataSource
{
    public partial class UltraDataSource : Component
    {
        /// <summary>
        /// This stub holds no bands, columns or rows, unlike the library's data source.
        /// </summary>
        public UltraDataSource() { }
        public UltraDataSource(IContainer container) { container?.Add(this); }
    }
}
namespace Infragistics.Win.Printing
{
    public partial class UltraPrintPreviewDialog : PrintPreviewDialog
    {
        public UltraPrintPreviewDialog() { }
        public UltraPrintPreviewDialog(IContainer container) { container?.Add(this); }
    }
}
