// Stands in for DevExpress DevExpress.XtraBars.BarAndDockingController (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars
{
    public class BarAndDockingController : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(System.ComponentModel.IContainer p0) { }
        public DockManagerAppearances AppearancesDocking { get; } = new DockManagerAppearances();
        public RibbonAppearances AppearancesRibbon { get; } = new RibbonAppearances();
        public BarManagerAppearances AppearancesBar { get; } = new BarManagerAppearances();
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public void BeginInit() { }
        public void EndInit() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RibbonProperties PropertiesRibbon { get; } = new RibbonProperties();
    }
}
