// Stands in for DevExpress DevExpress.XtraLayout.EmptySpaceItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : DevExpress.XtraLayout.BaseLayoutItem, System.ComponentModel.ISupportInitialize
    {
        public EmptySpaceItem() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
