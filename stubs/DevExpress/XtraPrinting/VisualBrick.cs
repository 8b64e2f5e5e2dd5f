// Stands in for DevExpress DevExpress.XtraPrinting.VisualBrick (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// One printed element of a page. Bounds are in hundredths of an inch from the top-left corner of the
    /// page's printable area (inside the margins).
    /// </summary>
    public abstract class VisualBrick
    {
        internal RectangleF Bounds { get; set; }

        internal abstract void Draw(Graphics graphics, int pageNumber, int pageCount);

        internal void Offset(float dx, float dy)
        {
            RectangleF r = Bounds;
            r.Offset(dx, dy);
            Bounds = r;
        }

        internal static void FillBack(Graphics graphics, RectangleF rect, Color color)
        {
            if (color.IsEmpty || color.A == 0)
                return;
            using (var brush = new SolidBrush(color))
                graphics.FillRectangle(brush, rect);
        }

        /// <summary>Draws the chosen sides of rect; width is in hundredths of an inch.</summary>
        internal static void DrawBorders(Graphics graphics, RectangleF rect, BorderSide sides, Color color, float width)
        {
            if (sides == BorderSide.None || width <= 0)
                return;
            using (var pen = new Pen(color.IsEmpty ? Color.Black : color, width))
            {
                if ((sides & BorderSide.Left) != 0)
                    graphics.DrawLine(pen, rect.Left, rect.Top, rect.Left, rect.Bottom);
                if ((sides & BorderSide.Top) != 0)
                    graphics.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top);
                if ((sides & BorderSide.Right) != 0)
                    graphics.DrawLine(pen, rect.Right, rect.Top, rect.Right, rect.Bottom);
                if ((sides & BorderSide.Bottom) != 0)
                    graphics.DrawLine(pen, rect.Left, rect.Bottom, rect.Right, rect.Bottom);
            }
        }
    }
}
