// Stands in for DevExpress DevExpress.XtraTreeList.FocusedNodeChangedEventArgs (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : System.EventArgs
    {
        public TreeListNode Node { get; } = new TreeListNode();
    }
}
