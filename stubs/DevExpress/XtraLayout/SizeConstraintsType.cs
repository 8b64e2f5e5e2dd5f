// Stands in for DevExpress DevExpress.XtraLayout.SizeConstraintsType (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default, SupportHorzAlignment, Custom
    }
}
