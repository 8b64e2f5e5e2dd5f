// Stands in for DevExpress DevExpress.XtraBars.IPopupControl (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    // Something that can be shown as a popup (a popup menu or a popup control container).
    public interface IPopupControl
    {
    }
}
