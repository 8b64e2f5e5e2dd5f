// Stands in for DevExpress DevExpress.XtraReports.UI.XRTable (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A table of rows of cells. Row heights follow the rows' weights (or their own heights when no row has a
    /// weight); cell widths likewise.
    /// </summary>
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
            controls = Rows;
        }

        public XRTableRowCollection Rows { get; }

        internal double RowWeights
        {
            get
            {
                double sum = 0;
                foreach (XRTableRow row in Rows)
                    sum += row.Weight;
                return sum;
            }
        }

        /// <summary>The rows' rectangles in the table's units, relative to the table.</summary>
        internal RectangleF[] LayoutRows()
        {
            SizeF size = OwnBounds.Size;
            var rects = new RectangleF[Rows.Count];
            double weights = RowWeights;
            float y = 0;
            for (int i = 0; i < Rows.Count; i++)
            {
                XRTableRow row = Rows[i];
                float height = weights > 0 ? (float)(size.Height * row.Weight / weights)
                    : row.OwnBounds.Height > 0 ? row.OwnBounds.Height * Dpi / row.Dpi
                    : size.Height / Rows.Count;
                rects[i] = new RectangleF(0, y, size.Width, height);
                y += height;
            }
            return rects;
        }
    }
}
