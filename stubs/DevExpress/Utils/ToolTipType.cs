// Stands in for DevExpress DevExpress.Utils.ToolTipType (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils
{
    public enum ToolTipType
    {
        Default, Standard, SuperTip
    }
}
