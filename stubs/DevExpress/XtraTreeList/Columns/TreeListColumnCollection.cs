// Stands in for DevExpress DevExpress.XtraTreeList.Columns.TreeListColumnCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : System.Collections.CollectionBase
    {
        public void AddRange(TreeListColumn[] p0) { }
        public TreeListColumn this[string p0] { get { throw new NotImplementedException(); } }
    }
}
