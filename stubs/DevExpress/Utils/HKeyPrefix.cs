// Stands in for DevExpress DevExpress.Utils.HKeyPrefix (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    public enum HKeyPrefix
    {
        Default, None, Show
    }
}
