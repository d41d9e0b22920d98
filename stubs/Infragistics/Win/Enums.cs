// Stand-in for the Infragistics Windows Forms library (Infragistics.Win): the shared enumerations.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum GradientStyle
    {
        Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular,
        VerticalBump, HorizontalBump, HorizontalWithGlassTop50, VerticalWithGlassLeft50, GlassTop20, GlassTop20Bright, GlassTop37,
        GlassTop50, GlassBottom20, GlassBottom37, GlassBottom50, GlassTop25, GlassUpperReflection, GlassLeft20, GlassLeft50, GlassRight20, GlassRight50
    }
    public enum GradientAlignment { Default, Element, Client, Form, Container }
    public enum UIElementBorderStyle
    {
        Default, None, Solid, Inset, InsetSoft, Raised, RaisedSoft, Dotted, Dashed, Etched, Rounded1, Rounded1Etched,
        Rounded2, Rounded3, Rounded4, TwoColor, WindowsVista
    }
    public enum UIElementButtonStyle
    {
        Default, Button, Button3D, Flat, FlatBorderless, Office2003ToolbarButton, OfficeXPToolbarButton, PopupBorderless,
        PopupSoft, PopupSoftBorderless, ScenicRibbonButton, Office2007RibbonButton, Borderless, WindowsXPCommandButton,
        WindowsVistaButton, WindowsVistaToolbarButton, Office2010Button, ButtonSoft, Button3DOldStyle, FormFloatMax, FormFloatMin, FormFloatClose
    }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, WindowsXP, VisualStudio2005, Office2007, WindowsVista, ScenicRibbon, Office2010, Office2013 }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsXPCommandButton, WindowsVista }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter, OnMouseEnterAndFocus, OnFocus, OnHover }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum ValueListSortStyle { None, Ascending, Descending, AscendingByValue, DescendingByValue }
    public enum ValueListDisplayStyle { Default, DisplayText, Picture, DisplayTextAndPicture, DataValue, DataValueAndPicture, DisplayTextAndDataValue }
    public enum ValueListItemMatchingMode { MatchDisplayText, MatchDataValue, StartsWith, Contains }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum TextFlowDirection { Horizontal, Vertical }
    public enum ToolTipImage { Default, None, Info, Warning, Error }
}
