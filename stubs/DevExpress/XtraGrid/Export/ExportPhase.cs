// Stands in for DevExpress DevExpress.XtraGrid.Export.ExportPhase (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraGrid.Export
{
    public enum ExportPhase
    {
        Initializing, Link, Document
    }
}
