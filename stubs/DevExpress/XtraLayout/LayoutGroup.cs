// Stands in for DevExpress DevExpress.XtraLayout.LayoutGroup (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    // A group of layout items, optionally framed with a caption. Its items keep their designed places and sizes,
    // and the extra (or missing) width and height is shared by the columns and rows whose items can stretch.
    public class LayoutGroup : BaseLayoutItem
    {
        bool groupBordersVisible = true;

        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }

        public LayoutGroupItemCollection Items { get; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public bool GroupBordersVisible
        {
            get { return groupBordersVisible; }
            set { groupBordersVisible = value; Owner?.PerformLayout(); }
        }

        bool ShowsCaption { get { return GroupBordersVisible && TextVisible; } }

        int CaptionHeight(Font font) { return ShowsCaption ? font.Height + 4 : 0; }

        int BorderWidth { get { return GroupBordersVisible ? 1 : 0; } }

        // The content area inside a group of the given size.
        Rectangle Content(Rectangle bounds, Font font)
        {
            int border = BorderWidth, caption = CaptionHeight(font);
            return new Rectangle(bounds.X + border + Padding.Left, bounds.Y + Math.Max(border, caption) + Padding.Top,
                bounds.Width - 2 * border - Padding.Width, bounds.Height - border - Math.Max(border, caption) - Padding.Height);
        }

        internal override bool StretchesHorizontally
        {
            get
            {
                if (!base.StretchesHorizontally) return false;
                foreach (BaseLayoutItem item in Items)
                    if (item.StretchesHorizontally) return true;
                return Items.Count == 0;
            }
        }

        internal override bool StretchesVertically
        {
            get
            {
                if (!base.StretchesVertically) return false;
                foreach (BaseLayoutItem item in Items)
                    if (item.StretchesVertically) return true;
                return Items.Count == 0;
            }
        }

        internal override void Arrange(Rectangle bounds)
        {
            base.Arrange(bounds);
            LayoutControl owner = Owner;
            Font font = AppearanceItemCaption.GetFont(owner?.Font ?? Control.DefaultFont);
            Rectangle designed = Content(new Rectangle(Point.Empty, Size), font);
            Rectangle actual = Content(bounds, font);
            List<BaseLayoutItem> items = new List<BaseLayoutItem>(Items);
            int[] xs = Stretch(items, designed.Width, actual.Width, true);
            int[] ys = Stretch(items, designed.Height, actual.Height, false);
            for (int i = 0; i < items.Count; i++)
                items[i].Arrange(new Rectangle(actual.X + xs[2 * i], actual.Y + ys[2 * i],
                    Math.Max(0, xs[2 * i + 1] - xs[2 * i]), Math.Max(0, ys[2 * i + 1] - ys[2 * i])));
        }

        // Maps each item's designed start and end along one axis to the actual length: the axis is cut at every
        // item edge, and the difference is shared by the cuts (in proportion to their size) whose items all stretch.
        static int[] Stretch(List<BaseLayoutItem> items, int designedLength, int actualLength, bool horizontal)
        {
            SortedSet<int> edgeSet = new SortedSet<int> { 0, Math.Max(0, designedLength) };
            foreach (BaseLayoutItem item in items)
            {
                edgeSet.Add(Start(item, horizontal));
                edgeSet.Add(Start(item, horizontal) + Length(item, horizontal));
            }
            List<int> edges = new List<int>(edgeSet);
            int cuts = edges.Count - 1;
            bool[] stretches = new bool[cuts];
            double stretchTotal = 0;
            for (int c = 0; c < cuts; c++)
            {
                stretches[c] = true;
                foreach (BaseLayoutItem item in items)
                {
                    int start = Start(item, horizontal), end = start + Length(item, horizontal);
                    if (start <= edges[c] && end >= edges[c + 1] && !(horizontal ? item.StretchesHorizontally : item.StretchesVertically))
                        stretches[c] = false;
                }
                if (stretches[c]) stretchTotal += edges[c + 1] - edges[c];
            }
            double extra = actualLength - Math.Max(0, designedLength);
            double[] mapped = new double[edges.Count];
            mapped[0] = edges[0];
            for (int c = 0; c < cuts; c++)
            {
                double length = edges[c + 1] - edges[c];
                if (stretches[c] && stretchTotal > 0) length = Math.Max(0, length + extra * length / stretchTotal);
                mapped[c + 1] = mapped[c] + length;
            }
            int[] result = new int[2 * items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                int start = Start(items[i], horizontal);
                result[2 * i] = (int)Math.Round(mapped[edges.IndexOf(start)]);
                result[2 * i + 1] = (int)Math.Round(mapped[edges.IndexOf(start + Length(items[i], horizontal))]);
            }
            return result;
        }

        static int Start(BaseLayoutItem item, bool horizontal) { return horizontal ? item.Location.X : item.Location.Y; }

        static int Length(BaseLayoutItem item, bool horizontal) { return Math.Max(0, horizontal ? item.Size.Width : item.Size.Height); }

        internal override void Paint(Graphics g, LayoutControl owner)
        {
            if (GroupBordersVisible)
            {
                Font font = AppearanceItemCaption.GetFont(owner.Font);
                Rectangle frame = Bounds;
                using (Pen pen = new Pen(AppearanceItemCaption.Options.UseBorderColor ? AppearanceItemCaption.BorderColor : SystemColors.ControlDark))
                    g.DrawRectangle(pen, frame.X, frame.Y, frame.Width - 1, frame.Height - 1);
                if (ShowsCaption)
                {
                    Rectangle caption = new Rectangle(frame.X + 1, frame.Y + 1, frame.Width - 2, CaptionHeight(font) - 1);
                    AppearanceItemCaption.DrawBackground(g, caption, SystemColors.ControlLight);
                    AppearanceItemCaption.DrawString(g, Text, Rectangle.Inflate(caption, -4, 0), font, owner.ForeColor, owner.RightToLeft == RightToLeft.Yes);
                }
            }
            foreach (BaseLayoutItem item in Items) item.Paint(g, owner);
        }
    }
}
