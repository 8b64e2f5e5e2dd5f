// Stands in for DevExpress DevExpress.XtraEditors.PopupBaseEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // A button edit with a drop-down: the Combo button, Alt+Down or F4 (or a click on text that cannot be typed)
    // opens it under the edit; choosing in it sets EditValue.
    public class PopupBaseEdit : ButtonEdit
    {
        private static readonly EditorButton comboButton = new EditorButton(ButtonPredefines.Combo);
        private ToolStripDropDown popup;

        public PopupBaseEdit()
        {
            Box.Click += (s, e) => { if (!TextEditable && !IsPopupOpen) ShowPopup(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        // An edit given no buttons still shows its drop-down button.
        internal override IEnumerable<EditorButton> ShownButtons
        {
            get { return Properties.Buttons.Count > 0 ? base.ShownButtons : new[] { comboButton }; }
        }

        internal bool IsPopupOpen { get { return popup != null && popup.Visible; } }

        // What the drop-down shows, or null when there is nothing to show.
        internal virtual Control CreatePopupControl() { return null; }

        internal int PopupWidth { get { return Properties.PopupWidth > 0 ? Properties.PopupWidth : Math.Max(Width, 120); } }

        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            ClosePopup();
            Control content = CreatePopupControl();
            if (content == null) return;
            Properties.AppearanceDropDown.ApplyTo(content);
            ToolStripControlHost host = new ToolStripControlHost(content);
            host.AutoSize = false;
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.Size = content.Size;
            ToolStripDropDown dropDown = new ToolStripDropDown();
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) =>
            {
                if (popup == dropDown) popup = null;
                BeginInvokeDispose(dropDown);
            };
            popup = dropDown;
            int x = RightToLeft == RightToLeft.Yes ? Width - content.Width : 0;
            dropDown.Show(this, new Point(x, Height));
            content.Focus();
        }

        private void BeginInvokeDispose(ToolStripDropDown dropDown)
        {
            if (IsHandleCreated) BeginInvoke((Action)dropDown.Dispose);
        }

        public virtual void ClosePopup()
        {
            if (popup != null)
            {
                ToolStripDropDown open = popup;
                popup = null;
                open.Close();
            }
        }

        // A value chosen in the drop-down: close it, store the value and give the focus back.
        internal void AcceptPopupValue(object value)
        {
            ClosePopup();
            EditValue = value;
            Box.Focus();
        }

        internal override void ClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo)
            {
                if (IsPopupOpen) ClosePopup();
                else ShowPopup();
            }
            base.ClickButton(button);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Alt | Keys.Down) || keyData == Keys.F4)
            {
                ShowPopup();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ClosePopup();
            base.Dispose(disposing);
        }
    }
}
