// Stands in for DevExpress DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    // Raised before a row is painted: what a handler sets in Appearance paints the row.
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
    }
}
