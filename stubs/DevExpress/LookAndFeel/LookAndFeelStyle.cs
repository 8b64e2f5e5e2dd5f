// Stands in for DevExpress DevExpress.LookAndFeel.LookAndFeelStyle (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat, UltraFlat, Style3D, Office2003, Skin
    }
}
