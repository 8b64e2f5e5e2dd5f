// Stands in for DevExpress DevExpress.XtraBars.BarManager (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public class BarManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        public BarManager(System.ComponentModel.IContainer p0) { }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Bars Bars { get; } = new Bars();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public BarItems Items { get; } = new BarItems();
        public object Images { get; set; }
        public Font DockWindowTabFont { get; set; }
        public virtual Bar MainMenu { get; set; }
        public void SetPopupContextMenu(Control p0, PopupMenu p1) { }
        public BarAndDockingController Controller { get; set; }
        public Bar StatusBar { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public virtual void AddToContainer(BarItem p0) { }
        public BarAndDockingController GetController() { throw new NotImplementedException(); }
        public object LargeImages { get; set; }
        public void RestoreLayoutFromXml(string p0) { }
        public void SaveLayoutToXml(string p0) { }
    }
}
