// Stands in for DevExpress DevExpress.Utils.ToolTipItemCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Utils
{
    public class ToolTipItemCollection : System.Collections.CollectionBase
    {
        public int Add(ToolTipItem p0) { throw new NotImplementedException(); }
    }
}
