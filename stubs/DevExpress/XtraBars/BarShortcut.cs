// Stands in for DevExpress DevExpress.XtraBars.BarShortcut (no registry serves DevExpress): written from the project's callers.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    // A key combination that clicks a bar item (see BarManager).
    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }

        public Keys Key { get; }

        public override string ToString()
        {
            return new KeysConverter().ConvertToString(Key);
        }
    }
}
