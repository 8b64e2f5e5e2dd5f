// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonPage (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    // A page of a ribbon: its groups of links.
    public class RibbonPage : Component
    {
        internal RibbonControl Ribbon;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPageGroupCollection Groups { get; }
        public string Name { get; set; }
        public string Text { get; set; }
    }
}
