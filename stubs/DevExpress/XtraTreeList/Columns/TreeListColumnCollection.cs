// Stands in for DevExpress DevExpress.XtraTreeList.Columns.TreeListColumnCollection (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraTreeList.Columns
{
    // The columns of a tree list; unbound node values are kept in this order.
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList treeList;

        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns) Add(column);
        }

        public TreeListColumn Add()
        {
            TreeListColumn column = new TreeListColumn();
            Add(column);
            return column;
        }

        // The column of that field name, or null.
        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn column in this)
                    if (column.FieldName == fieldName) return column;
                return null;
            }
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = treeList;
            treeList.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].TreeList = null;
            base.RemoveItem(index);
            treeList.OnColumnsChanged();
        }
    }
}
