// Stands in for DevExpress DevExpress.XtraEditors.ControlHelper (no registry serves DevExpress): written from the project's callers.
using System;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    // Keeps the Appearance and LookAndFeel of a control that is not a DevExpress control, and tells the control
    // when either changes.
    public class ControlHelper : IDisposable
    {
        private readonly IDXControl owner;

        public ControlHelper(IDXControl owner, bool isForm)
        {
            this.owner = owner;
            Appearance.Changed += AppearanceChanged;
            LookAndFeel.StyleChanged += StyleChanged;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        private void AppearanceChanged(object sender, EventArgs e) { owner.OnAppearanceChanged(sender); }

        private void StyleChanged(object sender, EventArgs e) { owner.OnLookAndFeelStyleChanged(sender); }

        public void Dispose()
        {
            Appearance.Changed -= AppearanceChanged;
            LookAndFeel.StyleChanged -= StyleChanged;
        }
    }
}
