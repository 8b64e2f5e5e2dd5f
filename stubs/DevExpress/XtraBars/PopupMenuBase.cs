// Stands in for DevExpress DevExpress.XtraBars.PopupMenuBase (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    // A context menu of links, shown as a ContextMenuStrip built afresh each time.
    public class PopupMenuBase : PopupControl
    {
        ContextMenuStrip strip;

        public PopupMenuBase()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; }
        public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public override void ShowPopup(Point screenPoint)
        {
            if (strip == null)
            {
                strip = new ContextMenuStrip();
                DropDownCloser.Track(strip);
            }
            Font font = Manager?.GetController().AppearancesBar.ItemsFont;
            if (font != null) strip.Font = font;
            MenuAppearance.Menu.ApplyTo(strip);
            Control form = Manager?.Form;
            strip.RightToLeft = form != null ? form.RightToLeft : RightToLeft.No;
            strip.Items.Clear();
            ItemLinks.AddViews(strip.Items, true);
            if (form != null && form.IsHandleCreated) strip.Show(form, form.PointToClient(screenPoint));
            else strip.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) strip?.Dispose();
            base.Dispose(disposing);
        }
    }
}
