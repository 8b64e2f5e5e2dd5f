// Stands in for DevExpress DevExpress.XtraBars.Bar (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    // A toolbar, main menu or status bar of a BarManager, shown as a ToolStrip in the dock control of its side.
    public class Bar
    {
        bool visible = true;
        int dockCol, dockRow;
        BarDockStyle dockStyle;
        string text;
        internal BarManager Manager;

        public Bar()
        {
            ItemLinks.Added = link => LinkAdded?.Invoke(this, new LinkEventArgs(link));
            ItemLinks.Changed = () => Manager?.OnChanged();
            LinksPersistInfo = new LinksInfo(ItemLinks);
            Appearance.Changed += delegate { Manager?.OnChanged(); };
        }

        public BarOptions OptionsBar { get; } = new BarOptions();
        public string BarName { get; set; }
        public int DockCol { get { return dockCol; } set { dockCol = value; Manager?.OnChanged(); } }
        public int DockRow { get { return dockRow; } set { dockRow = value; Manager?.OnChanged(); } }
        public BarDockStyle DockStyle { get { return dockStyle; } set { dockStyle = value; Manager?.OnChanged(); } }
        public string Text { get { return text; } set { text = value; Manager?.OnChanged(); } }
        public LinksInfo LinksPersistInfo { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Visible { get { return visible; } set { visible = value; Manager?.OnChanged(); } }
        public BarCanDockStyle CanDockStyle { get; set; }
        public Size FloatSize { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public event LinkEventHandler LinkAdded;

        // Puts back the links the designer described (LinksPersistInfo), dropping any added since.
        public void Reset()
        {
            ItemLinks.Clear();
            foreach (LinkPersistInfo info in LinksPersistInfo)
                if (info.Item != null) ItemLinks.Add(info.CreateLink());
        }

        internal ToolStrip CreateStrip(Font itemsFont)
        {
            ToolStrip strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = System.Windows.Forms.DockStyle.Top;
            strip.Text = Text;
            if (itemsFont != null) strip.Font = itemsFont;
            Appearance.ApplyTo(strip);
            ItemLinks.AddViews(strip.Items, false);
            return strip;
        }
    }
}
