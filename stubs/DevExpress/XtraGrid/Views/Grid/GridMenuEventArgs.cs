// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    // Raised on a right click in the grid, at Point (grid client coordinates).
    public class GridMenuEventArgs : EventArgs
    {
        public GridMenuEventArgs(Point point, GridHitInfo hitInfo)
        {
            Point = point;
            HitInfo = hitInfo;
        }

        public Point Point { get; }
        public GridHitInfo HitInfo { get; }
    }
}
