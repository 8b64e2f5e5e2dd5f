// Stands in for DevExpress DevExpress.XtraGrid.Columns.GridColumnCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : System.Collections.CollectionBase, System.Collections.Generic.IEnumerable<GridColumn>
    {
        public void AddRange(GridColumn[] p0) { }
        public int Add(GridColumn p0) { throw new NotImplementedException(); }
        public GridColumn ColumnByFieldName(string p0) { throw new NotImplementedException(); }
        public IEnumerator<GridColumn> GetEnumerator() { throw new NotImplementedException(); }
        public GridColumn this[int p0] { get { throw new NotImplementedException(); } }
        public void Remove(GridColumn p0) { }
        public GridColumn AddField(string p0) { throw new NotImplementedException(); }
    }
}
