// Stands in for DevExpress DevExpress.XtraReports.UI.XRControlStyleSheet (no registry serves DevExpress): written from the project's callers.
using System.Collections;

namespace DevExpress.XtraReports.UI
{
    public class XRControlStyleSheet : CollectionBase
    {
        public XRControlStyle this[int index]
        {
            get { return (XRControlStyle)List[index]; }
        }

        /// <summary>The style of the given name, or null.</summary>
        public XRControlStyle this[string name]
        {
            get
            {
                if (string.IsNullOrEmpty(name))
                    return null;
                foreach (XRControlStyle style in List)
                    if (style.Name == name)
                        return style;
                return null;
            }
        }

        public int Add(XRControlStyle style)
        {
            return List.Add(style);
        }

        public void AddRange(XRControlStyle[] styles)
        {
            foreach (XRControlStyle style in styles)
                Add(style);
        }
    }
}
