// Stands in for DevExpress DevExpress.XtraBars.Ribbon.RibbonControl (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    // A ribbon shown as a strip docked at the top: the links of the selected page's groups, a separator
    // between groups.
    public class RibbonControl : Control, ISupportInitialize
    {
        int initCount;
        RibbonPage selectedPage;
        readonly ToolStrip strip = new ToolStrip();

        public RibbonControl()
        {
            Items = new RibbonBarItems(this);
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Fill;
            Controls.Add(strip);
            Height = strip.Height;
        }

        public string ApplicationButtonText { get; set; }
        public string ApplicationCaption { get; set; }
        public bool AutoSizeItems { get; set; }
        public object Images { get; set; }
        public RibbonBarItems Items { get; }
        public VertAlignment ItemsVertAlign { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
        public RibbonPageCollection Pages { get; }
        public RibbonPage SelectedPage { get { return selectedPage; } set { selectedPage = value; OnChanged(); } }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public BarAndDockingController Controller { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public virtual void BeginInit() { initCount++; }

        public virtual void EndInit()
        {
            if (initCount > 0) initCount--;
            OnChanged();
        }

        // Rebuilds the strip (not while initializing).
        internal void OnChanged()
        {
            if (initCount > 0) return;
            RibbonPage page = selectedPage ?? (Pages.Count > 0 ? Pages[0] : null);
            Font font = Controller?.AppearancesBar.ItemsFont;
            if (font != null) strip.Font = font;
            strip.Items.Clear();
            if (page == null) return;
            foreach (RibbonPageGroup group in page.Groups)
            {
                if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                group.ItemLinks.AddViews(strip.Items, false);
            }
            Height = strip.PreferredSize.Height;
        }
    }
}
