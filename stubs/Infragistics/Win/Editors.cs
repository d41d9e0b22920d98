// Stand-in for the Infragistics Windows Forms library (Infragistics.Win): the editors' shared base types.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>An editor that a control or grid cell uses to show and edit a value.</summary>
    public abstract partial class EmbeddableEditorBase
    {
        public object Value { get; set; }
        public virtual bool IsInEditMode { get; protected set; }
        public virtual bool EnterEditMode() { IsInEditMode = true; return true; }
        public virtual bool ExitEditMode(bool forceExit, bool applyChanges) { IsInEditMode = false; return true; }
    }

    /// <summary>Supplies an editor with the value's type, mask and format when no control owns it.</summary>
    public abstract partial class EmbeddableEditorOwnerBase { }
    public partial class DefaultEditorOwnerSettings
    {
        public Type DataType { get; set; }
        public string MaskInput { get; set; }
        public string Format { get; set; }
        public IValueList ValueList { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
    }
    public partial class DefaultEditorOwner : EmbeddableEditorOwnerBase
    {
        public DefaultEditorOwner() : this(new DefaultEditorOwnerSettings()) { }
        public DefaultEditorOwner(DefaultEditorOwnerSettings settings) { Settings = settings; }
        public DefaultEditorOwnerSettings Settings { get; }
    }

    public partial class EditorWithText : EmbeddableEditorBase
    {
        public EditorWithText() { }
        public EditorWithText(EmbeddableEditorOwnerBase defaultOwner) { DefaultOwner = defaultOwner; }
        public EmbeddableEditorOwnerBase DefaultOwner { get; }
        public DefaultEditorOwnerSettings Settings => (DefaultOwner as DefaultEditorOwner)?.Settings;
    }
    public partial class EditorWithMask : EditorWithText
    {
        public EditorWithMask() { }
        public EditorWithMask(EmbeddableEditorOwnerBase defaultOwner) : base(defaultOwner) { }
        public string InputMask { get; set; }
    }
    public partial class EditorWithCombo : EditorWithText { public IValueList ValueList { get; set; } }
    public partial class DateTimeEditor : EditorWithMask
    {
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
    }
    public partial class CheckEditor : EmbeddableEditorBase { }
    public partial class ColorPickerEditor : EditorWithCombo { }
    public partial class ProgressBarEditor : EmbeddableEditorBase { }
    public partial class TrackBarEditor : EmbeddableEditorBase { }

    /// <summary>Base of the check box editors; holds the cancelable check state event.</summary>
    public abstract partial class ToggleEditorBase : EmbeddableEditorBase
    {
        public delegate void BeforeCheckStateChangedHandler(object sender, CancelEventArgs e);
    }
}
