// Stands in for DevExpress DevExpress.XtraEditors.TextEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // A one-line text editor on an inner TextBox. It shows the value by DisplayFormat, and by EditFormat while
    // focused; typed text must follow Properties.Mask and becomes EditValue as it is typed.
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box = new TextBox();
        private bool settingText;
        private string lastText = "";

        public TextEdit()
        {
            Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Box.Dock = DockStyle.Fill;
            Padding = new Padding(3, 3, 2, 2);
            BackColor = SystemColors.Window;
            Controls.Add(Box);
            ForwardEvents(Box);
            Box.TextChanged += BoxTextChanged;
            Box.GotFocus += (s, e) => { UpdateDisplay(); ApplyAppearance(); Invalidate(); };
            Box.LostFocus += (s, e) => { UpdateDisplay(); ApplyAppearance(); Invalidate(); };
            Size = new Size(100, 20);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        internal override Control FocusTarget { get { return Box; } }

        // Whether the user may type into the box.
        internal virtual bool TextEditable { get { return !Properties.ReadOnly; } }

        protected override void OnPropertiesChanged()
        {
            RepositoryItemTextEdit p = Properties;
            Box.ReadOnly = !TextEditable;
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.PasswordChar = p.PasswordChar;
            base.OnPropertiesChanged();
        }

        // Appearance, then AppearanceDisabled, AppearanceReadOnly or AppearanceFocused for the edit's state.
        internal override void ApplyAppearance()
        {
            base.ApplyAppearance();
            RepositoryItemTextEdit p = Properties;
            Color back = p.Appearance.GetBackColor(SystemColors.Window);
            Color fore = p.Appearance.GetForeColor(SystemColors.WindowText);
            DevExpress.Utils.AppearanceObject state = !Enabled ? p.AppearanceDisabled : p.ReadOnly ? p.AppearanceReadOnly
                : Box.Focused ? p.AppearanceFocused : null;
            if (state != null)
            {
                back = state.GetBackColor(back);
                fore = state.GetForeColor(fore);
            }
            if (back.A < 255) back = Color.FromArgb(255, back);
            Box.BackColor = back;
            Box.ForeColor = fore;
            BackColor = back;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyAppearance();
        }

        protected override void UpdateDisplay()
        {
            // A password box holds the text itself (its TextBox masks it), so Text stays the value.
            bool editing = Box.Focused && TextEditable || Properties.PasswordChar != '\0';
            SetBoxText(editing ? Properties.GetEditText(StoredValue) : Properties.GetDisplayText(StoredValue));
        }

        private void SetBoxText(string text)
        {
            if (Box.Text == text) { lastText = text; return; }
            settingText = true;
            try
            {
                Box.Text = text;
                lastText = text;
                if (Box.Focused) Box.SelectionStart = text.Length;
            }
            finally { settingText = false; }
            OnTextChanged(EventArgs.Empty);
        }

        // Typed text: refused when the mask cannot match it, completed with the mask's next literal, then stored, and then
        // TextChanged raised: a handler that redraws the edit meanwhile (a new appearance) shows the text typed.
        private void BoxTextChanged(object sender, EventArgs e)
        {
            if (settingText) return;
            string text = Box.Text;
            MaskMatcher mask = Properties.GetMatcher();
            if (mask != null && !mask.IsPrefix(text))
            {
                int caret = Math.Max(0, Box.SelectionStart - (text.Length - lastText.Length));
                settingText = true;
                Box.Text = lastText;
                Box.SelectionStart = Math.Min(caret, lastText.Length);
                settingText = false;
                return;
            }
            if (mask != null && text.Length > lastText.Length && Box.SelectionStart == text.Length)
            {
                string completed = text;
                char literal;
                while ((literal = mask.NextLiteral(completed)) != '\0') completed += literal;
                if (completed != text)
                {
                    settingText = true;
                    Box.Text = completed;
                    Box.SelectionStart = completed.Length;
                    settingText = false;
                    text = completed;
                }
            }
            lastText = text;
            ChangeEditValue(Properties.ParseEditText(text), true);
            OnTextChanged(EventArgs.Empty);
        }

        public override string Text
        {
            get { return Box.Text; }
            set { EditValue = Properties.ParseEditText(value); }
        }

        public override void SelectAll() { Box.SelectAll(); }

        public void Select(int start, int length) { Box.Select(start, length); }

        public string SelectedText { get { return Box.SelectedText; } set { Box.SelectedText = value; } }

        public int SelectionStart { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }

        public void ScrollToCaret() { Box.ScrollToCaret(); }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            Box.RightToLeft = RightToLeft;
        }
    }
}
