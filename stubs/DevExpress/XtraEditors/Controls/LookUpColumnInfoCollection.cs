// Stands in for DevExpress DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraEditors.Controls
{
    // The columns of a LookUpEdit's drop-down.
    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }

        public int Add(LookUpColumnInfo column) { return List.Add(column); }

        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo c in columns) List.Add(c); }
    }
}
