// Stands in for DevExpress DevExpress.XtraBars.LinkPersistInfo (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraBars
{
    // How the designer describes one link of a bar or menu; LinksInfo.AddRange turns it into a BarItemLink.
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            Visible = true;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            UserDefines = userDefines;
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup)
        {
            UserDefines = userDefines;
            KeyTip = keyTip;
            Visible = visible;
            MostRecentlyUsed = mostRecentlyUsed;
            Width = width;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, object glyph, BarItemPaintStyle paintStyle)
            : this(userDefines, item, keyTip, beginGroup, visible, mostRecentlyUsed, width)
        {
            Glyph = glyph;
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, object glyph, BarItemPaintStyle paintStyle, string userCaption, string dropDownKeyTip)
            : this(userDefines, item, keyTip, beginGroup, visible, mostRecentlyUsed, width, glyph, paintStyle)
        {
            UserCaption = userCaption;
            DropDownKeyTip = dropDownKeyTip;
        }

        internal BarItemLink CreateLink()
        {
            // Only the item, BeginGroup, Visible and PaintStyle reach the link in this stub;
            // KeyTip, Width, Glyph, UserCaption and UserDefines are kept but dropped here, while
            // DevExpress applies a user caption, width and glyph to the link as UserDefines marks
            // them.
            return new BarItemLink(Item, BeginGroup) { Visible = Visible, PaintStyle = PaintStyle };
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; }
        public BarLinkUserDefines UserDefines { get; }
        public BarItemPaintStyle PaintStyle { get; }
        public string KeyTip { get; }
        public bool MostRecentlyUsed { get; }
        public int Width { get; }
        public object Glyph { get; }
        public string UserCaption { get; }
        public string DropDownKeyTip { get; }
    }
}
