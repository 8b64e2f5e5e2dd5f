// Stands in for DevExpress DevExpress.XtraBars.IPopupControl (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    public interface IPopupControl
    {
    }
}
