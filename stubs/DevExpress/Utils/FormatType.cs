// Stands in for DevExpress DevExpress.Utils.FormatType (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    public enum FormatType
    {
        None, Numeric, DateTime, Custom
    }
}
