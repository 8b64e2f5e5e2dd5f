// Stands in for DevExpress DevExpress.XtraReports.UI.XRTableCellCollection (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    public class XRTableCellCollection : XRControlCollection
    {
        internal XRTableCellCollection(XRTableRow owner)
            : base(owner)
        {
        }

        public new XRTableCell this[int index]
        {
            get { return (XRTableCell)List[index]; }
        }

        public void AddRange(XRTableCell[] cells)
        {
            foreach (XRTableCell cell in cells)
                Add(cell);
        }
    }
}
