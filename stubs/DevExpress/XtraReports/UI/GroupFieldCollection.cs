// Stands in for DevExpress DevExpress.XtraReports.UI.GroupFieldCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraReports.UI
{
    public class GroupFieldCollection : CollectionBase
    {
        public GroupField this[int index]
        {
            get { return (GroupField)List[index]; }
        }

        public int Add(GroupField field)
        {
            return List.Add(field);
        }

        public void AddRange(GroupField[] fields)
        {
            foreach (GroupField field in fields)
                Add(field);
        }
    }
}
