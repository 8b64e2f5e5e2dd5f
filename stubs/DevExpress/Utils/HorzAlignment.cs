// Stands in for DevExpress DevExpress.Utils.HorzAlignment (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default, Near, Center, Far
    }
}
