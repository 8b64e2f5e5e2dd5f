// Stands in for DevExpress DevExpress.XtraTreeList.Columns.TreeListColumn (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Data;

namespace DevExpress.XtraTreeList.Columns
{
    // A column of a tree list: shown when Visible, in VisibleIndex order, with widths scaled to fill the
    // list; its ColumnEdit formats and edits the cells.
    public class TreeListColumn : Component
    {
        string caption, fieldName;
        bool visible;
        int visibleIndex = -1, width = 75, minWidth = 20;
        SortOrder sortOrder;
        internal TreeList TreeList;

        public TreeListColumn() { }

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get { return minWidth; } set { minWidth = value; Changed(); } }
        public SortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; Changed(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public int ImageIndex { get; set; } = -1;
        public UnboundColumnType UnboundType { get; set; }
        public bool AllNodesSummary { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = int.MaxValue;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        // The place of this column's values in an unbound node.
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }

        void Changed() { TreeList?.OnColumnsChanged(); }
    }
}
