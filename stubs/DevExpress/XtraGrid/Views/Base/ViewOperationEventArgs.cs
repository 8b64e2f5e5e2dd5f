// Stands in for DevExpress DevExpress.XtraGrid.Views.Base.ViewOperationEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; }
    }
}
