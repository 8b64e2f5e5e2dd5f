// Stands in for DevExpress DevExpress.XtraEditors.ButtonEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // A text edit with buttons at its side (Properties.Buttons): pressing one raises ButtonPressed, clicking it
    // ButtonClick; a button's shortcut key clicks it too. TextEditStyle other than Standard stops typing.
    public class ButtonEdit : TextEdit
    {
        private readonly List<Control> faces = new List<Control>();
        private readonly Dictionary<Control, EditorButton> buttonOf = new Dictionary<Control, EditorButton>();

        public ButtonEdit() { }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { Properties.ButtonPressed += value; }
            remove { Properties.ButtonPressed -= value; }
        }

        internal override bool TextEditable
        {
            get { return base.TextEditable && Properties.TextEditStyle == TextEditStyles.Standard; }
        }

        // The buttons shown at the side.
        internal virtual IEnumerable<EditorButton> ShownButtons
        {
            get { foreach (EditorButton b in Properties.Buttons) yield return b; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ShowButtons();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            if (faces.Count > 0) ShowButtons();
        }

        private void ShowButtons()
        {
            SuspendLayout();
            foreach (Control face in faces) { Controls.Remove(face); face.Dispose(); }
            faces.Clear();
            buttonOf.Clear();
            bool rightToLeft = RightToLeft == RightToLeft.Yes;
            foreach (EditorButton button in ShownButtons)
            {
                if (!button.Visible) continue;
                Control face = CreateButtonFace(button);
                face.Dock = button.IsLeft != rightToLeft ? DockStyle.Left : DockStyle.Right;
                face.Enabled = button.Enabled;
                faces.Add(face);
                buttonOf[face] = button;
                Controls.Add(face);
                if (!string.IsNullOrEmpty(button.ToolTip)) SetToolTip(face, button.ToolTip);
            }
            ResumeLayout();
        }

        internal override bool HasOwnToolTip(Control inner)
        {
            EditorButton button;
            return buttonOf.TryGetValue(inner, out button) && !string.IsNullOrEmpty(button.ToolTip);
        }

        // The control that shows one button: its image, else its caption (Glyph kind) or the glyph of its kind.
        internal virtual Control CreateButtonFace(EditorButton button)
        {
            EditorButtonFace face = new EditorButtonFace(button.Kind, button.Caption, button.Image);
            if (button.Width > 0) face.Width = button.Width;
            face.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) PressButton(button); };
            face.Click += (s, e) => ClickButton(button);
            return face;
        }

        internal void PressButton(EditorButton button)
        {
            Properties.RaiseButtonPressed(this, new ButtonPressedEventArgs(button));
        }

        internal virtual void ClickButton(EditorButton button)
        {
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            foreach (EditorButton button in ShownButtons)
            {
                if (button.Visible && button.Enabled && button.Shortcut != null && button.Shortcut.Matches(keyData))
                {
                    PressButton(button);
                    ClickButton(button);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
