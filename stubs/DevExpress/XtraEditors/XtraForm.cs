// Stands in for DevExpress DevExpress.XtraEditors.XtraForm (no registry serves DevExpress): written from the project's callers.
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    // A WinForms form whose Appearance gives its font and colours.
    public class XtraForm : Form, ISupportLookAndFeel
    {
        bool DevExpress.LookAndFeel.ISupportLookAndFeel.IgnoreChildren { get { return false; } }
        public XtraForm()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        protected override void OnLoad(EventArgs e)
        {
            Appearance.ApplyTo(this);
            base.OnLoad(e);
        }
    }
}
