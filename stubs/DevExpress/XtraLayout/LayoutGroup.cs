// Stands in for DevExpress DevExpress.XtraLayout.LayoutGroup (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutGroup : DevExpress.XtraLayout.BaseLayoutItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
    }
}
