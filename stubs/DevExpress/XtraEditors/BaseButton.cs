// Stands in for DevExpress DevExpress.XtraEditors.BaseButton (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    // A push button on an inner WinForms Button: a click raises Click and closes a dialog form with DialogResult.
    // It can be a form's AcceptButton or CancelButton.
    public class BaseButton : BaseControl, IButtonControl
    {
        internal readonly Button Inner = new Button();

        public BaseButton()
        {
            Inner.Dock = DockStyle.Fill;
            Inner.UseVisualStyleBackColor = true;
            Controls.Add(Inner);
            SetStyle(ControlStyles.Selectable, false);
            ForwardEvents(Inner);
            Appearance.Changed += (s, e) => ApplyAppearance();
            Size = new Size(75, 23);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public DialogResult DialogResult { get; set; }

        internal override Control FocusTarget { get { return Inner; } }

        internal virtual void ApplyAppearance()
        {
            Appearance.ApplyTo(Inner);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Inner.Text = Text;
        }

        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        public void PerformClick()
        {
            if (Enabled && Visible) OnClick(EventArgs.Empty);
        }

        public void NotifyDefault(bool value) { Inner.NotifyDefault(value); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyAppearance();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            Inner.RightToLeft = RightToLeft;
        }
    }
}
