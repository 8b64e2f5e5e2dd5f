// Stands in for DevExpress DevExpress.XtraLayout.LayoutGroupItemCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraLayout
{
    public class LayoutGroupItemCollection : System.Collections.CollectionBase
    {
        public void AddRange(BaseLayoutItem[] p0) { }
    }
}
