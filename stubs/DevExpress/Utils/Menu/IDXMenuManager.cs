// Stands in for DevExpress DevExpress.Utils.Menu.IDXMenuManager (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Utils.Menu
{
    // What supplies an editor's context menus (a BarManager).
    public interface IDXMenuManager
    {
    }
}
