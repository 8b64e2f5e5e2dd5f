// Stands in for DevExpress DevExpress.Skins.ISkinProvider (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Skins
{
    // Whatever names the skin to paint with (a look and feel).
    public interface ISkinProvider
    {
        string SkinName { get; }
    }
}
