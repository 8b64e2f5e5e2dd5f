// Stands in for DevExpress DevExpress.XtraPrinting.BrickStringFormat (no registry serves DevExpress): written from the project's callers.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>The text layout options a style gives its text (a GDI+ string format).</summary>
    public class BrickStringFormat
    {
        public BrickStringFormat()
        {
            Value = new StringFormat();
        }

        public StringFormat Value { get; }
    }
}
