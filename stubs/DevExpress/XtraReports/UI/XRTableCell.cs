// Stands in for DevExpress DevExpress.XtraReports.UI.XRTableCell (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRTableCell : XRLabel
    {
        public XRTableCell()
        {
        }

        /// <summary>The cell's share of its row's width.</summary>
        public double Weight { get; set; }

        internal XRTableRow Row
        {
            get { return Parent as XRTableRow; }
        }

        /// <summary>The cell's size as laid out in its row (in this cell's units).</summary>
        internal override SizeF GetSize()
        {
            XRTableRow row = Row;
            XRTable table = row == null ? null : row.Table;
            int index = row == null ? -1 : row.Cells.IndexOf(this);
            int rowIndex = table == null ? -1 : table.Rows.IndexOf(row);
            if (index < 0 || rowIndex < 0)
                return base.GetSize();
            RectangleF rowRect = table.LayoutRows()[rowIndex];
            RectangleF rect = row.LayoutCells(rowRect.Size)[index];
            float k = Dpi / table.Dpi;
            return new SizeF(rect.Width * k, rect.Height * k);
        }

        /// <summary>In a row whose cells have weights, a new width becomes a new weight.</summary>
        internal override void SetSize(SizeF size)
        {
            base.SetSize(size);
            XRTableRow row = Row;
            XRTable table = row == null ? null : row.Table;
            double weights = row == null ? 0 : row.CellWeights;
            float tableWidth = table == null ? 0 : table.OwnBounds.Width * Dpi / table.Dpi;
            if (weights > 0 && tableWidth > 0)
                Weight = size.Width * weights / tableWidth;
        }
    }
}
