// Stands in for DevExpress DevExpress.XtraPrinting.PrintingSystemCommand (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    /// <summary>Commands of the print preview that <see cref="PrintingSystemBase.ExecCommand"/> runs.</summary>
    public enum PrintingSystemCommand
    {
        DesignReport, PageSetup, DrillDownLevel, FitToPage, PrintDirect, ShrinkToPageWidth, Zoom, ZoomToPageWidth
    }
}
