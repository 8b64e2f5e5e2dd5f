// Stands in for DevExpress DevExpress.Utils.ToolTipIconType (no registry serves DevExpress): written from the project's callers.

namespace DevExpress.Utils
{
    public enum ToolTipIconType
    {
        WindLogo, Information, None
    }
}
