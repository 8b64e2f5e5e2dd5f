// Stands in for DevExpress DevExpress.XtraBars.PopupMenu (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars
{
    public class PopupMenu : DevExpress.XtraBars.PopupMenuBase, System.ComponentModel.ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(System.ComponentModel.IContainer p0) { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
