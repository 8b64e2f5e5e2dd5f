// Stands in for DevExpress DevExpress.Utils.VertAlignment (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    public enum VertAlignment
    {
        Default, Top, Center, Bottom
    }
}
