// Stands in for DevExpress DevExpress.XtraBars.BarItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    // A command of a BarManager (or ribbon). Each link to it in a bar or menu is shown as a ToolStripItem
    // (a "view"); changing a property updates every view, clicking a view raises ItemClick.
    public class BarItem : Component
    {
        string caption, hint, shortcutKeyDisplayString;
        bool enabled = true;
        int imageIndex = -1;
        Image glyph;
        BarShortcut itemShortcut;
        BarItemVisibility visibility = BarItemVisibility.Always;
        BarItemLinkAlignment alignment;
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        internal Ribbon.RibbonControl Ribbon;

        public BarItem()
        {
            Appearance.Changed += delegate { UpdateViews(); };
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; UpdateViews(); } }
        public BarItemLinkAlignment Alignment
        {
            get { return alignment; }
            set
            {
                if (alignment == value) return;
                alignment = value;
                // Rebuilt, so that the separators before the item's links move with them.
                Manager?.OnChanged();
                Ribbon?.OnChanged();
            }
        }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; UpdateViews(); } }
        // The item's own image, shown when it has no image of the image list.
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public string Hint { get { return hint; } set { hint = value; UpdateViews(); } }
        public BarShortcut ItemShortcut { get { return itemShortcut; } set { itemShortcut = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }
        public int LargeImageIndex { get; set; } = -1;
        public string Description { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
        public string ShortcutKeyDisplayString { get { return shortcutKeyDisplayString; } set { shortcutKeyDisplayString = value; UpdateViews(); } }
        public BarManager Manager { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Width { get; set; }

        // The image list of the manager or ribbon the item belongs to.
        public object Images { get { return Manager != null ? Manager.Images : Ribbon?.Images; } }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        // Raises ItemPress then ItemClick, as a click on one of the item's links does.
        internal void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
        }

        // A new view of a link to this item, for a bar (inMenu false) or a drop-down menu.
        internal ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = CreateViewCore(link, inMenu);
            view.Tag = link;
            views.RemoveAll(IsDead);
            views.Add(view);
            UpdateView(view);
            return view;
        }

        internal virtual ToolStripItem CreateViewCore(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += delegate { PerformClick(link); };
            return view;
        }

        // Copies the item's settings to a view.
        internal virtual void UpdateView(ToolStripItem view)
        {
            BarItemLink link = view.Tag as BarItemLink;
            view.Enabled = Enabled;
            view.Visible = Visibility != BarItemVisibility.Never && (link == null || link.Visible);
            view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (!(view is ToolStripControlHost))
            {
                view.Text = Caption;
                view.Image = BarImages.Get(Images, ImageIndex) ?? Glyph;
                view.DisplayStyle = view.Image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            }
            string keys = ShortcutText();
            string superTip = SuperTip == null ? "" : (SuperTip.GetTitle() + Environment.NewLine + SuperTip.GetBody()).Trim();
            view.ToolTipText = !string.IsNullOrEmpty(Hint) ? Hint : superTip != "" ? superTip : Caption;
            if (keys != "") view.ToolTipText += " (" + keys + ")";
            if (view is ToolStripMenuItem menuItem) menuItem.ShortcutKeyDisplayString = keys;
            Font font = Appearance.GetFont(null);
            if (font != null) view.Font = font;
            Color fore = Appearance.GetForeColor(Color.Empty);
            if (!fore.IsEmpty) view.ForeColor = fore;
            Color back = Appearance.GetBackColor(Color.Empty);
            if (!back.IsEmpty) view.BackColor = back;
        }

        internal string ShortcutText()
        {
            if (!string.IsNullOrEmpty(ShortcutKeyDisplayString)) return ShortcutKeyDisplayString;
            return ItemShortcut != null && ItemShortcut.Key != Keys.None ? ItemShortcut.ToString() : "";
        }

        // A view no longer in any strip or menu.
        static bool IsDead(ToolStripItem view) { return view.IsDisposed || (view.Owner == null && view.OwnerItem == null); }

        internal void UpdateViews()
        {
            views.RemoveAll(IsDead);
            foreach (ToolStripItem view in views.ToArray()) UpdateView(view);
        }
    }
}
