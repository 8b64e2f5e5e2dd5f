// Stands in for DevExpress DevExpress.XtraPrinting.PrintingDocument (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    /// <summary>Options of the built document.</summary>
    public class PrintingDocument
    {
        private readonly PrintingSystemBase printingSystem;
        private int autoFitToPagesWidth;

        internal PrintingDocument(PrintingSystemBase printingSystem)
        {
            this.printingSystem = printingSystem;
        }

        /// <summary>1: a page wider than the paper is scaled down to the paper's width; 0: printed as laid out.</summary>
        public int AutoFitToPagesWidth
        {
            get { return autoFitToPagesWidth; }
            set
            {
                if (autoFitToPagesWidth == value)
                    return;
                autoFitToPagesWidth = value;
                printingSystem.SettingsChanged();
            }
        }
    }
}
