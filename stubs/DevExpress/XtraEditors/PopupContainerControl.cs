// Stands in for DevExpress DevExpress.XtraEditors.PopupContainerControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors
{
    public class PopupContainerControl : DevExpress.XtraEditors.PanelControl, System.ComponentModel.ISupportInitialize
    {
        public PopupContainerControl() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
