// Stands in for DevExpress DevExpress.XtraEditors.XtraUserControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    // A WinForms user control whose Appearance gives its font and colours.
    public class XtraUserControl : UserControl, ISupportLookAndFeel
    {
        bool DevExpress.LookAndFeel.ISupportLookAndFeel.IgnoreChildren { get { return false; } }
        public XtraUserControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Appearance.ApplyTo(this);
        }
    }
}
