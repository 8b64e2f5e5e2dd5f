// Stands in for DevExpress DevExpress.XtraBars.BarCustomContainerItem (no registry serves DevExpress): written from the project's callers.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    // An item that opens a menu of its own links.
    public class BarCustomContainerItem : BarItem
    {
        public BarCustomContainerItem()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();

        // A drop-down button on a bar, a sub-menu in a menu; its menu is rebuilt each time it opens.
        internal override ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            ItemLinks.AddViews(view.DropDownItems, true);
            DropDownCloser.Track(view.DropDown);
            view.DropDownOpening += delegate
            {
                view.DropDownItems.Clear();
                ItemLinks.AddViews(view.DropDownItems, true);
            DropDownCloser.Track(view.DropDown);
            };
            view.Click += delegate { PerformClick(link); };
            return view;
        }
    }
}
