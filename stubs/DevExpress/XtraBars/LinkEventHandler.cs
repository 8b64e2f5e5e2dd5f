// Stands in for DevExpress DevExpress.XtraBars.LinkEventHandler (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public delegate void LinkEventHandler(object sender, LinkEventArgs e);
}
