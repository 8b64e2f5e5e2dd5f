// Stands in for DevExpress DevExpress.Data.SelectionChangedEventHandler (no registry serves DevExpress): written from the project's callers.

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
