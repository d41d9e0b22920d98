// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.Misc): label, button, panel, group box and
// peek popup, each on its nearest WinForms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Maps the library's label, button, panel, group box and peek popup onto the nearest WinForms
    /// controls. Appearances are handed to AppearanceApplier when set and applied again at EndInit.
    /// A panel's children go into its ClientArea, a docked inner panel that also takes AutoScroll.
    /// The peek popup hosts its Content in a ToolStripDropDown and closes any earlier one first.
    /// </summary>
    public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularDouble, RectangularDoubleSolid, RectangularInset, RectangularSolid, HeaderDouble, HeaderDoubleSolid, HeaderSolid, Rounded, RoundedDouble, RoundedDoubleSolid, RoundedInset, RoundedSolid, RoundedMedium, Themed }
    public enum GroupBoxViewStyle { Default, Office2000, Office2003, Office2007, XP, XPThemed, VisualStudio2005 }
    public enum GroupBoxHeaderPosition { Default, TopInsideBorder, TopOnBorder, TopOutsideBorder, LeftInsideBorder, LeftOnBorder, LeftOutsideBorder, RightInsideBorder, BottomInsideBorder, BottomOnBorder }
    public enum PanelScrollbars { Default }

    public partial class UltraLabel : Label, ISupportInitialize
    {
        Appearance appearance;
        public UltraLabel() { }
        public Appearance Appearance { get => appearance ?? (appearance = AppearanceApplier.Attach(this, null, new Appearance())); set => appearance = AppearanceApplier.Attach(this, appearance, value); }
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyleInner { get; set; }
        /// <summary>Space around the text and image, as a width and height.</summary>
        public new Size Padding { get => new Size(base.Padding.Left, base.Padding.Top); set => base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public bool WrapText { get; set; } = true;
        public Size ImageSize { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { AppearanceApplier.Apply(this, appearance); }
    }

    public partial class UltraButton : Button, ISupportInitialize
    {
        Appearance appearance;
        public UltraButton() { }
        public Appearance Appearance { get => appearance ?? (appearance = AppearanceApplier.Attach(this, null, new Appearance())); set => appearance = AppearanceApplier.Attach(this, appearance, value); }
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        /// <summary>Space around the text and image, as a width and height.</summary>
        public new Size Padding { get => new Size(base.Padding.Left, base.Padding.Top); set => base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public bool AcceptsFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public Size ImageSize { get; set; }
        public Color ImageTransparentColor { get; set; }
        public bool WrapText { get; set; }
        public void BeginInit() { }
        public void EndInit() { AppearanceApplier.Apply(this, appearance); }
    }

    /// <summary>A panel whose child controls live in its ClientArea (a docked inner panel).</summary>
    public partial class UltraPanel : Panel, ISupportInitialize
    {
        Appearance appearance;
        public UltraPanel()
        {
            ClientArea = new UltraPanelClientArea { Dock = DockStyle.Fill, Name = "ClientArea" };
            Controls.Add(ClientArea);
        }
        public UltraPanelClientArea ClientArea { get; }
        public Appearance Appearance { get => appearance ?? (appearance = AppearanceApplier.Attach(this, null, new Appearance())); set => appearance = AppearanceApplier.Attach(this, appearance, value); }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public override bool AutoScroll { get => ClientArea != null ? ClientArea.AutoScroll : base.AutoScroll; set { if (ClientArea != null) ClientArea.AutoScroll = value; else base.AutoScroll = value; } }
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() { ResumeLayout(true); Invalidate(true); }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The client area takes the panel's size at once, also while the panel's layout is suspended (as designers size it), so
        /// that the controls anchored to its right or bottom stand where the designer put them, not as far off as the panel grew
        /// from its first size (200 x 100) when its layout resumed.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            if (ClientArea != null) ClientArea.Bounds = DisplayRectangle;
            base.OnSizeChanged(e);
        }
    }

    public partial class UltraPanelClientArea : Panel { }

    public partial class UltraGroupBox : GroupBox, ISupportInitialize
    {
        Appearance appearance;
        public Appearance Appearance { get => appearance ?? (appearance = AppearanceApplier.Attach(this, null, new Appearance())); set => appearance = AppearanceApplier.Attach(this, appearance, value); }
        public Appearance ContentAreaAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public bool Expanded { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A popup that shows a control (its Content) in a borderless window near the mouse.</summary>
    public partial class UltraPeekPopup : Component
    {
        ToolStripDropDown dropDown;
        public UltraPeekPopup() { }
        public UltraPeekPopup(IContainer container) { container?.Add(this); }
        public string Caption { get; set; }
        public Control Content { get; set; }
        /// <summary>
        /// The location argument is ignored and the popup always opens at the mouse, and Caption is
        /// never shown. The library places the popup by the given PeekLocation.
        /// </summary>
        public void Show(Infragistics.Win.Peek.PeekLocation location) => Show(Cursor.Position);
        public void Show(Point screenLocation)
        {
            if (Content == null) return;
            Close();
            dropDown = new ToolStripDropDown { AutoSize = true };
            dropDown.Items.Add(new ToolStripControlHost(Content) { AutoSize = false, Size = Content.Size });
            dropDown.Show(screenLocation);
        }
        public void Close() { if (dropDown != null) { dropDown.Items.Clear(); dropDown.Close(); dropDown.Dispose(); dropDown = null; } }
    }
}

namespace Infragistics.Win.Peek
{
    public partial struct PeekLocation
    {
        public PeekLocation(Point location) { Location = location; }
        public Point Location { get; set; }
    }
}
