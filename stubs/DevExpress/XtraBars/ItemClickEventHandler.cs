// Stands in for DevExpress DevExpress.XtraBars.ItemClickEventHandler (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
