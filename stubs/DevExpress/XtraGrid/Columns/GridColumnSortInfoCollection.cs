// Stands in for DevExpress DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    // The sorted columns of a view, in order; the first GroupCount of them are the group columns.
    public class GridColumnSortInfoCollection : CollectionBase, IEnumerable<GridColumnSortInfo>
    {
        internal GridColumnSortInfoCollection(ColumnView view) { View = view; }

        internal ColumnView View { get; }

        public GridColumnSortInfo this[int index] { get { return (GridColumnSortInfo)List[index]; } }

        public int Add(GridColumnSortInfo info)
        {
            int index = IndexOf(info.Column);
            if (index >= 0) { List[index] = info; return index; }
            return List.Add(info);
        }

        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (GridColumnSortInfo info in infos) if (info?.Column != null) Add(info);
        }

        public void Insert(int index, GridColumnSortInfo info) { List.Insert(index, info); }

        public int IndexOf(GridColumn column)
        {
            for (int i = 0; i < Count; i++) if (this[i].Column == column) return i;
            return -1;
        }

        public new IEnumerator<GridColumnSortInfo> GetEnumerator()
        {
            foreach (GridColumnSortInfo info in List) yield return info;
        }

        protected override void OnInsertComplete(int index, object value) { View?.OnSortChanged(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { View?.OnSortChanged(); }
        protected override void OnRemoveComplete(int index, object value) { View?.OnSortChanged(); }
        protected override void OnClearComplete() { View?.OnSortChanged(); }
    }
}
