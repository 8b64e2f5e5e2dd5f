// Stands in for DevExpress DevExpress.XtraBars.PopupControlContainer (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public class PopupControlContainer : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize
    {
        public PopupControlContainer() { }
        public PopupControlContainer(System.ComponentModel.IContainer p0) { }
        public BorderStyles BorderStyle { get; set; }
        public BarManager Manager { get; set; }
        public bool ShowCloseButton { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public void HidePopup() { }
        public event EventHandler Popup;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
