// Stands in for DevExpress DevExpress.Utils.Locations (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    public enum Locations
    {
        Default, Left, Top, Right, Bottom
    }
}
