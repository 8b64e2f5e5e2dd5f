// Stands in for DevExpress DevExpress.LookAndFeel.ActiveLookAndFeelStyle (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.LookAndFeel
{
    public enum ActiveLookAndFeelStyle
    {
        Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin
    }
}
