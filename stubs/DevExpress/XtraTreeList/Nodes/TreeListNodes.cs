// Stands in for DevExpress DevExpress.XtraTreeList.Nodes.TreeListNodes (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : System.Collections.CollectionBase, System.Collections.Generic.IEnumerable<TreeListNode>
    {
        public TreeListNode this[int p0] { get { throw new NotImplementedException(); } }
        public IEnumerator<TreeListNode> GetEnumerator() { throw new NotImplementedException(); }
    }
}
