// Stands in for DevExpress DevExpress.XtraPrinting.PrintingSystem (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem()
        {
        }

        public PrintingSystem(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }
    }
}
