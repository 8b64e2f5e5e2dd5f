// Stands in for DevExpress DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public DXErrorProvider() { }
        public DXErrorProvider(System.ComponentModel.IContainer p0) { }
        public void SetError(Control p0, string p1) { }
        public ContainerControl ContainerControl { get; set; }
        public void ClearErrors() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
