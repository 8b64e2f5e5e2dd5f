// Stands in for DevExpress DevExpress.XtraLayout.LayoutControlGroup (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : DevExpress.XtraLayout.LayoutGroup, System.ComponentModel.ISupportInitialize
    {
        public LayoutControlGroup() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
