// Stands in for DevExpress DevExpress.XtraBars.BarManagerAppearances (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarManagerAppearances
    {
        public Font ItemsFont { get; set; }
        public BarMenuAppearance SubMenu { get; } = new BarMenuAppearance();
        public AppearanceObject Bar { get; } = new AppearanceObject();
        public AppearanceObject Dock { get; } = new AppearanceObject();
        public AppearanceObject MainMenu { get; } = new AppearanceObject();
        public AppearanceObject StatusBar { get; } = new AppearanceObject();
    }
}
