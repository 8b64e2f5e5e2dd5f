// Stands in for DevExpress DevExpress.Utils.ToolTipController (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.Utils
{
    public class ToolTipController : System.ComponentModel.Component
    {
        public ToolTipController() { }
        public ToolTipController(System.ComponentModel.IContainer p0) { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public ToolTipType ToolTipType { get; set; }
    }
}
