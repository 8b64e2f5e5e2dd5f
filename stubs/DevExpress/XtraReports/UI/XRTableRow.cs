// Stands in for DevExpress DevExpress.XtraReports.UI.XRTableRow (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
            controls = Cells;
        }

        public XRTableCellCollection Cells { get; }

        /// <summary>The row's share of the table's height.</summary>
        public double Weight { get; set; }

        internal XRTable Table
        {
            get { return Parent as XRTable; }
        }

        internal double CellWeights
        {
            get
            {
                double sum = 0;
                foreach (XRTableCell cell in Cells)
                    sum += cell.Weight;
                return sum;
            }
        }

        /// <summary>The row's size as laid out in its table (in this row's units).</summary>
        internal override SizeF GetSize()
        {
            XRTable table = Table;
            int index = table == null ? -1 : table.Rows.IndexOf(this);
            if (index < 0)
                return base.GetSize();
            RectangleF rect = table.LayoutRows()[index];
            float k = Dpi / table.Dpi;
            return new SizeF(rect.Width * k, rect.Height * k);
        }

        /// <summary>In a table whose rows have weights, a new height becomes a new weight.</summary>
        internal override void SetSize(SizeF size)
        {
            base.SetSize(size);
            XRTable table = Table;
            double weights = table == null ? 0 : table.RowWeights;
            float tableHeight = table == null ? 0 : table.OwnBounds.Height * Dpi / table.Dpi;
            if (weights > 0 && tableHeight > 0)
                Weight = size.Height * weights / tableHeight;
        }

        /// <summary>The cells' rectangles in the table's units, relative to the row, for a row of the given size.</summary>
        internal RectangleF[] LayoutCells(SizeF rowSize)
        {
            var rects = new RectangleF[Cells.Count];
            double weights = CellWeights;
            float tableDpi = Table != null ? Table.Dpi : Dpi;
            float x = 0;
            for (int i = 0; i < Cells.Count; i++)
            {
                XRTableCell cell = Cells[i];
                float width = weights > 0 ? (float)(rowSize.Width * cell.Weight / weights)
                    : cell.OwnBounds.Width * tableDpi / cell.Dpi;
                rects[i] = new RectangleF(x, 0, width, rowSize.Height);
                x += width;
            }
            return rects;
        }
    }
}
