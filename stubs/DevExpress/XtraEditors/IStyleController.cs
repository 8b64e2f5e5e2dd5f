// Stands in for DevExpress DevExpress.XtraEditors.IStyleController (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors
{
    // Something that gives controls a common style (a LayoutControl); the stand-in keeps it only.
    public interface IStyleController
    {
    }
}
