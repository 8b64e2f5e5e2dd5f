// Stands in for DevExpress DevExpress.XtraLayout.BaseLayoutItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : System.ComponentModel.Component
    {
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool TextVisible { get; set; }
        public Size MaxSize { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
    }
}
