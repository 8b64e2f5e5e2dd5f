// Stands in for DevExpress DevExpress.XtraPrinting.BrickAlignment (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment
    {
        None, Near, Center, Far
    }
}
