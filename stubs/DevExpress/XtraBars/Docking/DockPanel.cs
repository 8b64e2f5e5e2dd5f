// Stands in for DevExpress DevExpress.XtraBars.Docking.DockPanel (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : System.Windows.Forms.Control
    {
        public DockPanel() { }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public DockPanelAppearance Appearance { get; } = new DockPanelAppearance();
        public DockingStyle Dock { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public int SavedIndex { get; set; }
        public TabsPosition TabsPosition { get; set; }
        public DockVisibility Visibility { get; set; }
    }
}
