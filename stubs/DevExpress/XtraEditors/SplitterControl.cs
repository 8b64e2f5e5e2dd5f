// Stands in for DevExpress DevExpress.XtraEditors.SplitterControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SplitterControl : System.Windows.Forms.Splitter
    {
        public SplitterControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
