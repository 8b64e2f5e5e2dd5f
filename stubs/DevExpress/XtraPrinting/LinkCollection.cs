// Stands in for DevExpress DevExpress.XtraPrinting.LinkCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraPrinting
{
    /// <summary>The links of a printing system; a link added without a printing system gets this one.</summary>
    public class LinkCollection : CollectionBase
    {
        private readonly PrintingSystemBase owner;

        internal LinkCollection(PrintingSystemBase owner)
        {
            this.owner = owner;
        }

        public LinkBase this[int index]
        {
            get { return (LinkBase)List[index]; }
        }

        public int Add(LinkBase link)
        {
            if (link.PrintingSystem == null)
                link.PrintingSystem = owner;
            return List.Add(link);
        }
    }
}
