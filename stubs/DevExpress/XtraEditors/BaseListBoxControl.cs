// Stands in for DevExpress DevExpress.XtraEditors.BaseListBoxControl (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    // A list on an inner WinForms ListBox, with its Appearance's font and colours.
    public class BaseListBoxControl : BaseControl
    {
        internal readonly ListBox List = new ListBox();

        public BaseListBoxControl()
        {
            List.Dock = DockStyle.Fill;
            List.IntegralHeight = false;
            Controls.Add(List);
            SetStyle(ControlStyles.Selectable, false);
            ForwardEvents(List);
            List.SelectedIndexChanged += (s, e) => OnSelectedIndexChanged(e);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(List);
            Size = new Size(120, 95);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal override Control FocusTarget { get { return List; } }

        public object SelectedItem { get { return List.SelectedItem; } set { List.SelectedItem = value; } }

        public event EventHandler SelectedIndexChanged;

        protected virtual void OnSelectedIndexChanged(EventArgs e) { SelectedIndexChanged?.Invoke(this, e); }

        public override DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return base.BorderStyle; }
            set { base.BorderStyle = value; List.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Appearance.ApplyTo(List);
        }
    }
}
