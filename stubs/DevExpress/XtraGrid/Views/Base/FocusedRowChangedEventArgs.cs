// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; }
        public int PrevFocusedRowHandle { get; }
    }
}
