// Stand-in for the Infragistics Windows Forms library (Infragistics.Win): UI elements, the drawn parts of a control
// that creation filters add to and that hit tests return.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public partial struct UIElementDrawParams
    {
        public UIElementDrawParams(Graphics graphics, UIElement element) { Graphics = graphics; Element = element; }
        public Graphics Graphics { get; }
        public UIElement Element { get; }
        /// <summary>
        /// Each read builds a new, empty AppearanceData, so it never holds the element's resolved
        /// colours and anything set on it is lost; in Infragistics the draw params carry the
        /// appearance being drawn.
        /// </summary>
        public AppearanceData AppearanceData => new AppearanceData();
    }

    public partial struct AppearanceData
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
    }

    public partial interface IUIElementCreationFilter
    {
        void AfterCreateChildElements(UIElement parent);
        bool BeforeCreateChildElements(UIElement parent);
    }

    public partial interface IToolTipItem
    {
        ToolTipInfo GetToolTipInfo(Point mousePosition, UIElement element, UIElement previousToolTipElement, ToolTipInfo toolTipInfoDefault);
    }

    public partial class ToolTipInfo
    {
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public partial class UIElementsCollection : IEnumerable<UIElement>
    {
        readonly List<UIElement> items = new List<UIElement>();
        readonly UIElement owner;
        public UIElementsCollection(UIElement owner) { this.owner = owner; }
        public int Count => items.Count;
        public UIElement this[int index] => items[index];
        public void Add(UIElement element) { element.Parent = owner; items.Add(element); }
        public void Insert(int index, UIElement element) { element.Parent = owner; items.Insert(index, element); }
        public void Remove(UIElement element) => items.Remove(element);
        public void Clear() => items.Clear();
        public IEnumerator<UIElement> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>A rectangle of a control that draws itself and answers hit tests; children lie inside it.</summary>
    public abstract partial class UIElement
    {
        UIElementsCollection childElements;
        Control control;

        protected UIElement() { }
        protected UIElement(UIElement parent) { Parent = parent; }

        public UIElement Parent { get; internal set; }
        public Rectangle Rect { get; set; }
        public virtual Rectangle RectInsideBorders => Rect;
        public UIElementsCollection ChildElements => childElements ?? (childElements = new UIElementsCollection(this));
        public bool Enabled { get; set; } = true;
        public virtual IToolTipItem ToolTipItem { get; set; }

        /// <summary>The object (row, cell, appointment...) this element stands for.</summary>
        public virtual object PrimaryContext { get; set; }

        /// <summary>The control the element is drawn on (its own, else its parent's).</summary>
        public virtual Control Control { get => control ?? Parent?.Control; set => control = value; }

        public object GetContext(Type type) => GetContext(type, true);
        public virtual object GetContext(Type type, bool checkParentElementContexts)
        {
            for (var e = this; e != null; e = checkParentElementContexts ? e.Parent : null)
                if (e.PrimaryContext != null && (type == null || type.IsInstanceOfType(e.PrimaryContext))) return e.PrimaryContext;
            return null;
        }
        public object GetContext() => GetContext(null, false);
        /// <summary>The nearest context (cell, row...) of this element or its ancestors.</summary>
        public virtual object SelectableItem => GetContext(null, true);

        public UIElement GetDescendant(Type type)
        {
            foreach (var c in ChildElements)
            {
                if (type.IsInstanceOfType(c)) return c;
                var d = c.GetDescendant(type);
                if (d != null) return d;
            }
            return null;
        }

        /// <summary>The deepest element under the point.</summary>
        public virtual UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point)) return null;
            for (int i = ChildElements.Count - 1; i >= 0; i--)
            {
                var hit = ChildElements[i].ElementFromPoint(point);
                if (hit != null) return hit;
            }
            return this;
        }

        public virtual void Invalidate() => Control?.Invalidate(Rect);

        /// <summary>Draws the element and its children (back colour, foreground, children).</summary>
        public virtual void DrawElement(Graphics graphics)
        {
            // This stub only paints back colour, foreground and children, and never calls
            // DrawBorders, unlike Infragistics, which draws an element's borders as part of
            // drawing it.
            var p = new UIElementDrawParams(graphics, this);
            DrawBackColor(ref p);
            DrawForeground(ref p);
            foreach (var c in ChildElements) c.DrawElement(graphics);
        }

        protected virtual void DrawBackColor(ref UIElementDrawParams drawParams) { }
        protected virtual void DrawForeground(ref UIElementDrawParams drawParams) { }
        protected virtual void DrawBorders(ref UIElementDrawParams drawParams) { }
        /// <summary>
        /// Nothing in this stub calls PositionChildElements, so children exist only where code adds
        /// them with a Rect already set; Infragistics calls it to create and lay out child elements
        /// before drawing.
        /// </summary>
        protected virtual void PositionChildElements() { }

        /// <summary>Hands a mouse press to the element; answers whether it was handled.</summary>
        protected virtual bool OnMouseDown(MouseEventArgs e, bool adjustableArea, ref UIElement captureMouseForElement) => false;
        protected virtual void OnMouseMove(MouseEventArgs e) { }
        protected virtual bool OnMouseUp(MouseEventArgs e) => false;
        protected virtual void OnClick() { }
        protected virtual void OnDoubleClick(bool adjustableArea) { }

        public bool RaiseMouseDown(MouseEventArgs e) { UIElement capture = null; return OnMouseDown(e, false, ref capture); }
        public void RaiseMouseMove(MouseEventArgs e) => OnMouseMove(e);
    }

    public partial class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; }
    }
    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    public enum ToolTipDisplayStyle { Default, Standard, BalloonTip, BalloonTipAlways, Office2007, WindowsVista, Office2013 }
    public enum ToolTipTextStyle { Default, Raw, Formatted }

    /// <summary>A tool tip shown over a control at a point (a WinForms tool tip underneath).</summary>
    public partial class ToolTip : IDisposable
    {
        readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        public ToolTip(Control control) { Control = control; }
        public Control Control { get; }
        public bool DisplayShadow { get; set; }
        public ToolTipDisplayStyle DisplayStyle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public ToolTipTextStyle ToolTipTextStyle { get; set; }
        public string ToolTipTitle { get; set; }
        public string ToolTipText { get; set; }
        public int AutoPopDelay { get; set; } = 5000;
        public bool IsOpen { get; private set; }
        public void Show() => Show(Cursor.Position);
        public void Show(Point screenPoint)
        {
            if (Control == null || Control.IsDisposed) return;
            // Only BalloonTip changes how the tip looks here; DisplayShadow, ToolTipImage,
            // ToolTipTextStyle and the other display styles are stored but ignored, whereas
            // Infragistics uses them when it draws the tip.
            tip.IsBalloon = DisplayStyle == ToolTipDisplayStyle.BalloonTip;
            tip.ToolTipTitle = ToolTipTitle ?? string.Empty;
            tip.Show(ToolTipText ?? string.Empty, Control, Control.PointToClient(screenPoint), AutoPopDelay);
            IsOpen = true;
        }
        public void Hide() { if (Control != null && !Control.IsDisposed) tip.Hide(Control); IsOpen = false; }
        public void Dispose() => tip.Dispose();
    }
}

namespace Infragistics.Win
{
    /// <summary>Rotation and flow of a text (header captions).</summary>
    public partial class TextOrientationInfo
    {
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection) { Degrees = degrees; FlowDirection = flowDirection; }
        public int Degrees { get; }
        public TextFlowDirection FlowDirection { get; }
    }
}
