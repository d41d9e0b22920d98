// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinEditors): enumerations, editor buttons
// and event types shared by the editor controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }
    public enum SpinWrapBehavior { Default, Wrap, EndsAndIncrements, None }
    public enum TrackClickAction { Default, None, SmallChange, LargeChange, Increment, MoveToPoint }
    public enum TickmarkLocation { Default, None, Leading, Trailing, Both, Middle }
    public enum TrackBarOrientation { Horizontal, Vertical }
    public enum ScrollbarsVisibility { Default }

    /// <summary>Mono keeps a binding removed from a control's DataBindings hooked to the control's events, so it goes on
    /// writing the control's value into its old data source: an editor bound again to another record (Binder clears its
    /// bindings and binds anew) wrote its edits into every record it had shown. The editors let a removed binding go, as
    /// .NET does.</summary>
    static class RemovedBindings
    {
        static readonly FieldInfo manager = typeof(Binding).GetField("manager", BindingFlags.Instance | BindingFlags.NonPublic),
            control = typeof(Binding).GetField("control", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static void LetGo(Control editor)
        {
            var bound = new List<Binding>();
            editor.DataBindings.CollectionChanged += (s, e) =>
            {
                var now = editor.DataBindings.Cast<Binding>().ToList();
                foreach (var gone in bound.Except(now)) { manager?.SetValue(gone, null); control?.SetValue(gone, null); }
                bound = now;
            };
        }
    }

    public partial class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button, object context) { Button = button; Context = context; }
        public EditorButtonBase Button { get; }
        public object Context { get; }
    }
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public abstract partial class EditorButtonBase
    {
        public string Key { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public Appearance Appearance { get; set; } = new Appearance();
        public int Width { get; set; }
    }

    /// <summary>A button shown beside an editor's text; clicking it raises Click.</summary>
    public partial class EditorButton : EditorButtonBase
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Text { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public event EditorButtonEventHandler Click;
        public void PerformClick() => Click?.Invoke(this, new EditorButtonEventArgs(this, null));
    }

    public partial class EditorButtonsCollection : IEnumerable<EditorButtonBase>
    {
        readonly List<EditorButtonBase> items = new List<EditorButtonBase>();
        internal event EventHandler Changed;
        public int Count => items.Count;
        public EditorButtonBase this[int index] => items[index];
        public EditorButtonBase this[string key] => items.Find(b => b.Key == key);
        public int Add(EditorButtonBase button) { items.Add(button); Changed?.Invoke(this, EventArgs.Empty); return items.Count - 1; }
        public void AddRange(EditorButtonBase[] buttons) { items.AddRange(buttons); Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear() { items.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator<EditorButtonBase> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

}
