// Stands in for DevExpress DevExpress.XtraBars.Docking.DockManager (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public DockManager() { }
        public DockManager(System.ComponentModel.IContainer p0) { }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public System.Collections.Specialized.StringCollection TopZIndexControls { get; protected set; }
        public ContainerControl Form { get; set; }
        public BarAndDockingController Controller { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();
        public void RestoreLayoutFromXml(string p0) { }
        public void SaveLayoutToXml(string p0) { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
