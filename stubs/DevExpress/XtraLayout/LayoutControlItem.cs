// Stands in for DevExpress DevExpress.XtraLayout.LayoutControlItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : DevExpress.XtraLayout.BaseLayoutItem, System.ComponentModel.ISupportInitialize
    {
        public LayoutControlItem() { }
        public Control Control { get; set; }
        public int TextToControlDistance { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public ControlBindingsCollection DataBindings { get; protected set; }
        public int ImageToTextDistance { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
