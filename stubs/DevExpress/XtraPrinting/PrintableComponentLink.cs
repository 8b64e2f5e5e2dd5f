// Stands in for DevExpress DevExpress.XtraPrinting.PrintableComponentLink (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraPrinting
{
    /// <summary>Prints a printable control (a grid) page by page, under the link's header area.</summary>
    public class PrintableComponentLink : LinkBase
    {
        public PrintableComponentLink()
        {
        }

        public IPrintable Component { get; set; }

        public PrintingSystemBase PrintingSystemBase
        {
            get { return PrintingSystem; }
            set { PrintingSystem = value; }
        }

        internal override IPrintable Printable
        {
            get { return Component; }
        }
    }
}
