// Stands in for DevExpress DevExpress.XtraBars.BarItemLinkCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    // The links of a bar, sub-menu, popup menu or ribbon group; its owner is told of each change.
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal Action<BarItemLink> Added;
        internal Action Changed;

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }

        // Adds views of these links to target (a separator before each BeginGroup link).
        internal void AddViews(ToolStripItemCollection target, bool inMenu)
        {
            foreach (BarItemLink link in this)
            {
                ToolStripItem view = link.Item.CreateView(link, inMenu);
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator { Alignment = view.Alignment });
                target.Add(view);
            }
        }
    }
}
