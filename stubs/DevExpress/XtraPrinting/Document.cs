// Stands in for DevExpress DevExpress.XtraPrinting.Document (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    /// <summary>The document a printing system built; its pages point back to it.</summary>
    public class Document
    {
        internal Document(PrintingSystemBase printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        public PrintingSystemBase PrintingSystem { get; }
    }
}
