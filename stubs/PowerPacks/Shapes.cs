// Stand-in for Microsoft.VisualBasic.PowerPacks shapes (ShapeContainer, Shape, LineShape): the lines are
// drawn on the container's parent, and the container itself takes no room.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// Lines are drawn from the parent's Paint event and the container is kept at zero size,
    /// whereas the real ShapeContainer covers its parent and paints and hit-tests its shapes
    /// itself. Shapes here raise no mouse events.
    /// </summary>
    public abstract class Shape
    {
        public string Name { get; set; }
        public ShapeContainer Parent { get; internal set; }
        public bool Visible { get; set; } = true;
        public Color BorderColor { get; set; } = SystemColors.WindowText;
        public int BorderWidth { get; set; } = 1;
        public object Tag { get; set; }

        internal abstract void Draw(Graphics g);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        public Point StartPoint { get { return new Point(X1, Y1); } set { X1 = value.X; Y1 = value.Y; } }
        public Point EndPoint { get { return new Point(X2, Y2); } set { X2 = value.X; Y2 = value.Y; } }

        internal override void Draw(Graphics g)
        {
            using (var pen = new Pen(BorderColor, BorderWidth))
                g.DrawLine(pen, X1, Y1, X2, Y2);
        }
    }

    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer owner;
        internal ShapeCollection(ShapeContainer owner) { this.owner = owner; }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape s in shapes) Add(s);
        }

        protected override void InsertItem(int index, Shape item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
            owner.Parent?.Invalidate();
        }
    }

    /// <summary>Holds shapes and draws them on its parent control, in the parent's coordinates.</summary>
    public class ShapeContainer : Control
    {
        private Control paintedParent;

        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
        }

        public ShapeCollection Shapes { get; private set; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, 0, 0, specified);
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (paintedParent != null) paintedParent.Paint -= PaintShapes;
            paintedParent = Parent;
            if (paintedParent != null) paintedParent.Paint += PaintShapes;
        }

        private void PaintShapes(object sender, PaintEventArgs e)
        {
            if (!Visible) return;
            foreach (Shape s in Shapes)
                if (s.Visible) s.Draw(e.Graphics);
        }
    }
}
