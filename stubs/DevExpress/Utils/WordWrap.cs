// Stands in for DevExpress DevExpress.Utils.WordWrap (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    public enum WordWrap
    {
        Default, Wrap, NoWrap
    }
}
