// Stands in for DevExpress DevExpress.XtraBars.BarItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItem : System.ComponentModel.Component
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public event ItemClickEventHandler ItemClick;
        public int ImageIndex { get; set; }
        public bool Enabled { get; set; }
        public string Hint { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public int LargeImageIndex { get; set; }
        public string Description { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
        public event ItemClickEventHandler ItemPress;
        public string ShortcutKeyDisplayString { get; set; }
        public object Images { get; protected set; }
        public BarManager Manager { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Width { get; set; }
    }
}
