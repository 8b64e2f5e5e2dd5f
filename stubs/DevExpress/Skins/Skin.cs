// Stands in for DevExpress DevExpress.Skins.Skin (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Skins
{
    // The colours of one skin; every element (panel, group panel...) is painted with them.
    public class Skin
    {
        readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();

        internal Skin(string name, Color backColor, Color backColor2, Color foreColor)
        {
            Name = name;
            BackColor = backColor;
            BackColor2 = backColor2;
            ForeColor = foreColor;
        }

        internal string Name { get; set; }
        internal Color BackColor { get; }
        internal Color BackColor2 { get; }
        internal Color ForeColor { get; }

        public SkinElement this[string elementName]
        {
            get
            {
                if (!elements.TryGetValue(elementName ?? "", out SkinElement element))
                    elements[elementName ?? ""] = element = new SkinElement(elementName, BackColor, BackColor2, ForeColor);
                return element;
            }
        }
    }
}
