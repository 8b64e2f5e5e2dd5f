// Stands in for DevExpress DevExpress.XtraEditors.ListBoxControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors
{
    public class ListBoxControl : DevExpress.XtraEditors.BaseListBoxControl, System.ComponentModel.ISupportInitialize
    {
        public ListBoxControl() { }
        public ListBoxItemCollection Items { get; } = new ListBoxItemCollection();
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
