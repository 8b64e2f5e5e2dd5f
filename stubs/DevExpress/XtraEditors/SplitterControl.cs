// Stands in for DevExpress DevExpress.XtraEditors.SplitterControl (no registry serves DevExpress): written from the project's callers.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    // A WinForms splitter coloured by its Appearance.
    public class SplitterControl : Splitter
    {
        public SplitterControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
