// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.RowAllowEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    // Lets a handler refuse (Allow = false) an action on a row, such as leaving it.
    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow)
        {
            RowHandle = rowHandle;
            Allow = allow;
        }

        public int RowHandle { get; }
        public bool Allow { get; set; }
    }
}
