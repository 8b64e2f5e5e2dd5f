// Stands in for DevExpress DevExpress.XtraEditors.CheckEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    // A check box (a radio button for CheckStyle Radio) with Properties.Caption as its text, the box on the right for
    // right-to-left. A click toggles
    // EditValue between ValueUnchecked and ValueChecked (and ValueGrayed when AllowGrayed); CheckEdits sharing a
    // RadioGroupIndex in one container act as radio buttons.
    public class CheckEdit : BaseCheckEdit
    {
        private readonly GlyphButton glyph = new GlyphButton();
        private CheckState shownState;

        public CheckEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Size = new Size(75, 19);
            glyph.Dock = DockStyle.Fill;
            glyph.Click += (s, e) => Toggle();
            Controls.Add(glyph);
            ForwardEvents(glyph);
            SetEditValueSilently(false);
            OnPropertiesChanged();
        }

        internal override Control FocusTarget { get { return glyph; } }

        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return Properties.GetCheckState(StoredValue); }
            set { EditValue = Properties.GetValue(value); }
        }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        // A click: the next state, or checked (and the others of its radio group unchecked).
        private void Toggle()
        {
            if (Properties.ReadOnly) return;
            if (Properties.RadioGroupIndex >= 0)
            {
                Checked = true;
                return;
            }
            CheckState state = CheckState;
            if (state == CheckState.Unchecked) CheckState = CheckState.Checked;
            else if (state == CheckState.Checked && Properties.AllowGrayed) CheckState = CheckState.Indeterminate;
            else CheckState = CheckState.Unchecked;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckState state = CheckState;
            if (state == shownState) return;
            bool checkedChanged = (state == CheckState.Checked) != (shownState == CheckState.Checked);
            shownState = state;
            if (state == CheckState.Checked) UncheckRadioGroup();
            if (checkedChanged)
            {
                Properties.RaiseCheckedChanged(this, EventArgs.Empty);
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }

        // The other CheckEdits of this one's radio group (same RadioGroupIndex, same container) are unchecked.
        private void UncheckRadioGroup()
        {
            if (Properties.RadioGroupIndex < 0 || Parent == null) return;
            foreach (Control sibling in Parent.Controls)
            {
                CheckEdit other = sibling as CheckEdit;
                if (other != null && other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked)
                    other.Checked = false;
            }
        }

        protected override void OnPropertiesChanged()
        {
            glyph.Radio = Properties.CheckStyle == CheckStyles.Radio;
            glyph.Text = Properties.Caption;
            glyph.GlyphSide = GlyphSide(Properties.GlyphAlignment, RightToLeft == RightToLeft.Yes);
            if (Properties.AutoWidth) Width = glyph.PreferredSize.Width + 4;
            base.OnPropertiesChanged();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            glyph.State = Properties.GetCheckState(StoredValue);
        }

        protected override void OnPaint(PaintEventArgs e) { }
    }
}
