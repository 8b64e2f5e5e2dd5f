// Stands in for DevExpress DevExpress.XtraEditors.GroupControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class GroupControl : DevExpress.XtraEditors.PanelControl, System.ComponentModel.ISupportInitialize
    {
        public GroupControl() { }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
