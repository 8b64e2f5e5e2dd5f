// Stands in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraEditors.Repository
{
    // The repository items a grid or bar manager keeps for its cells.
    public class RepositoryItemCollection : CollectionBase
    {
        public int Add(RepositoryItem item) { return List.Add(item); }

        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem item in items) List.Add(item); }
    }
}
