// Stands in for DevExpress DevExpress.XtraReports.UI.XRTableRowCollection (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraReports.UI
{
    public class XRTableRowCollection : XRControlCollection
    {
        internal XRTableRowCollection(XRTable owner)
            : base(owner)
        {
        }

        public new XRTableRow this[int index]
        {
            get { return (XRTableRow)List[index]; }
        }

        public void AddRange(XRTableRow[] rows)
        {
            foreach (XRTableRow row in rows)
                Add(row);
        }
    }
}
