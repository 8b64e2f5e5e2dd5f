// Stands in for DevExpress DevExpress.Data.SelectionChangedEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    // How a selection changed: a row added or removed (ControllerRow), or a Refresh of the whole selection.
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }

        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
}
