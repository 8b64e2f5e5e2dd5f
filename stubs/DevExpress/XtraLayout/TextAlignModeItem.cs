// Stands in for DevExpress DevExpress.XtraLayout.TextAlignModeItem (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem
    {
        UseParentOptions, CustomSize, AutoSize
    }
}
