// Stands in for DevExpress DevExpress.XtraBars.LinksInfo (no registry serves DevExpress): written from the project's callers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    // The designer's link descriptions of a bar or menu; each one added also becomes a link in ItemLinks.
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos) Add(info);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            if (item?.Item != null) links.Add(item.CreateLink());
        }
    }
}
