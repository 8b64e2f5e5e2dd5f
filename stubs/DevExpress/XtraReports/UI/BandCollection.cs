// Stands in for DevExpress DevExpress.XtraReports.UI.BandCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraReports.UI
{
    public class BandCollection : CollectionBase
    {
        private readonly XtraReportBase owner;

        internal BandCollection(XtraReportBase owner)
        {
            this.owner = owner;
        }

        public Band this[int index]
        {
            get { return (Band)List[index]; }
        }

        public int Add(Band band)
        {
            if (List.Contains(band))
                return List.IndexOf(band);
            return List.Add(band);
        }

        public void AddRange(Band[] bands)
        {
            foreach (Band band in bands)
                Add(band);
        }

        public void Remove(Band band)
        {
            if (List.Contains(band))
                List.Remove(band);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((Band)value).Parent = owner;
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((Band)value).Parent = null;
        }
    }
}
