// Stands in for DevExpress DevExpress.XtraBars.PopupControl (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraBars
{
    // A popup (see PopupMenuBase) belonging to a BarManager.
    public abstract class PopupControl : Component, IPopupControl
    {
        public BarManager Manager { get; set; }

        // Shows the popup at screenPoint.
        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            if (manager != null) Manager = manager;
            ShowPopup(screenPoint);
        }

        public abstract void ShowPopup(Point screenPoint);
    }
}
