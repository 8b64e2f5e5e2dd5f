// Stands in for DevExpress DevExpress.XtraGrid.ViewRepositoryCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    // The views a GridControl owns; adding one registers it with the grid (GridControl.ViewRegistered).
    public class ViewRepositoryCollection : CollectionBase
    {
        internal ViewRepositoryCollection(GridControl owner) { Owner = owner; }

        internal GridControl Owner { get; }

        public BaseView this[int index] { get { return (BaseView)List[index]; } }

        public int Add(BaseView view)
        {
            int index = List.IndexOf(view);
            return index >= 0 ? index : List.Add(view);
        }

        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views) if (view != null) Add(view);
        }

        public bool Contains(BaseView view) { return List.Contains(view); }

        protected override void OnInsertComplete(int index, object value) { Owner?.OnViewAdded((BaseView)value); }
    }
}
