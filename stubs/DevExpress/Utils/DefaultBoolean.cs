// Stands in for DevExpress DevExpress.Utils.DefaultBoolean (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        Default, True, False
    }
}
