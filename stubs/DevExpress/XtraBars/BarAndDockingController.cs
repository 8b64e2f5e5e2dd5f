// Stands in for DevExpress DevExpress.XtraBars.BarAndDockingController (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars
{
    // Appearance settings shared by bar managers, dock managers and ribbons (the bars' item font is used).
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }

        public BarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }

        public DockManagerAppearances AppearancesDocking { get; } = new DockManagerAppearances();
        public RibbonAppearances AppearancesRibbon { get; } = new RibbonAppearances();
        public BarManagerAppearances AppearancesBar { get; } = new BarManagerAppearances();
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public RibbonProperties PropertiesRibbon { get; } = new RibbonProperties();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
