// Stands in for DevExpress DevExpress.XtraPrinting.IPrintable (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// A control that prints itself page by page (GridControl, TreeList). PrintableComponentLink calls
    /// PrintPage once per page with the page's free area, starting at row 0.
    /// </summary>
    public interface IPrintable
    {
        /// <summary>
        /// Draws the column headers, then the rows from <paramref name="firstRow"/> on, as many as fit in
        /// <paramref name="bounds"/>. Lengths are in the graphics' world units, hundredths of an inch (on paper
        /// and in the preview at any zoom); a font made with GraphicsUnit.World and a size of points * 100 / 72
        /// prints at its exact size. Returns the index of the first row that did not fit, or -1 when every row
        /// is drawn.
        /// </summary>
        int PrintPage(Graphics graphics, Rectangle bounds, int firstRow);
    }
}
