// Stands in for DevExpress DevExpress.XtraEditors.IStyleController (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }
}
