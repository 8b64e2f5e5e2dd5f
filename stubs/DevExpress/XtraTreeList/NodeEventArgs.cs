// Stands in for DevExpress DevExpress.XtraTreeList.NodeEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : System.EventArgs
    {
        public TreeListNode Node { get; } = new TreeListNode();
    }
}
