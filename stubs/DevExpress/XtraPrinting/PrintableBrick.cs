// Stands in for DevExpress's printing of an IPrintable control on a page (internal helper of the XtraPrinting stand-in).
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>The part of a printable control (a grid) that falls on one page, drawn by the control itself.</summary>
    internal sealed class PrintableBrick : VisualBrick
    {
        internal IPrintable Printable { get; set; }
        internal int FirstRow { get; set; }

        internal override void Draw(Graphics graphics, int pageNumber, int pageCount)
        {
            Printable.PrintPage(graphics, Rectangle.Round(Bounds), FirstRow);
        }
    }
}
