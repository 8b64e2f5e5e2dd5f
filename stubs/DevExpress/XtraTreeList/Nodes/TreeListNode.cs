// Stands in for DevExpress DevExpress.XtraTreeList.Nodes.TreeListNode (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        public object Tag { get; set; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public bool HasChildren { get; set; }
        public void SetValue(object p0, object p1) { }
        public TreeListNode ParentNode { get; } = new TreeListNode();
        public int ImageIndex { get; set; }
        public int SelectImageIndex { get; set; }
        public object GetValue(object p0) { throw new NotImplementedException(); }
        public bool Expanded { get; set; }
    }
}
