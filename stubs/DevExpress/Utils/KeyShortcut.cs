// Stands in for DevExpress DevExpress.Utils.KeyShortcut (no registry serves DevExpress): written from the project's callers.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    // A keyboard shortcut (key plus modifiers); Keys.None means no shortcut.
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }

        public Keys Key { get; }

        public bool IsExist { get { return (Key & Keys.KeyCode) != Keys.None; } }

        internal bool Matches(Keys keyData) { return IsExist && keyData == Key; }

        public override string ToString()
        {
            return IsExist ? new KeysConverter().ConvertToString(Key) : "";
        }
    }
}
