// Stands in for DevExpress DevExpress.XtraPrinting.LineBrick (internal in the stand-in): written from the project's callers.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>A straight line across the middle of its bounds (horizontal).</summary>
    internal sealed class LineBrick : VisualBrick
    {
        internal Color Color { get; set; }
        /// <summary>In hundredths of an inch.</summary>
        internal float Width { get; set; }

        internal override void Draw(Graphics graphics, int pageNumber, int pageCount)
        {
            RectangleF r = Bounds;
            float y = r.Top + r.Height / 2f;
            using (var pen = new Pen(Color.IsEmpty ? Color.Black : Color, Width))
                graphics.DrawLine(pen, r.Left, y, r.Right, y);
        }
    }
}
