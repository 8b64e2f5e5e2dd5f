// Stands in for DevExpress DevExpress.XtraPrinting.Page (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    /// <summary>One page of a built document: the bricks printed on it.</summary>
    public class Page
    {
        internal Page(Document document)
        {
            Document = document;
        }

        public Document Document { get; }

        internal List<VisualBrick> Bricks { get; } = new List<VisualBrick>();

        /// <summary>The right edge of the rightmost brick, in hundredths of an inch.</summary>
        internal float Width
        {
            get
            {
                float width = 0;
                foreach (VisualBrick brick in Bricks)
                    if (brick.Bounds.Right > width)
                        width = brick.Bounds.Right;
                return width;
            }
        }
    }
}
