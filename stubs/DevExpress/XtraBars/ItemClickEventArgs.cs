// Stands in for DevExpress DevExpress.XtraBars.ItemClickEventArgs (no registry serves DevExpress): written from the project's callers.
using System;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        // The link clicked, or null when the item was clicked by its shortcut.
        public BarItemLink Link { get; }
    }
}
