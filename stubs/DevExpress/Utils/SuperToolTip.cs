// Stands in for DevExpress DevExpress.Utils.SuperToolTip (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public SuperToolTip() { }
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public System.Windows.Forms.Padding Padding { get; set; }
    }
}
