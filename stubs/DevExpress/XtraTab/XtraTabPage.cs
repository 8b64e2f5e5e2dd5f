// Stands in for DevExpress DevExpress.XtraTab.XtraTabPage (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    // One page of an XtraTabControl: a panel shown while its header is selected.
    public class XtraTabPage : Panel
    {
        public XtraTabPage()
        {
            Visible = false;
            Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.ApplyTo(this);
            Appearance.Header.Changed += (s, e) => TabControl?.Invalidate();
        }

        public PageAppearance Appearance { get; } = new PageAppearance();

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; } }

        public XtraTabControl TabControl { get { return Parent as XtraTabControl; } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            TabControl?.Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            TabControl?.Invalidate();
        }
    }
}
