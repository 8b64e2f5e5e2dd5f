// Stands in for DevExpress DevExpress.XtraEditors.RadioGroup (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Radio buttons for Properties.Items laid out in Properties.Columns columns (0: all in one row); EditValue is
    // the Value of the chosen item.
    public class RadioGroup : BaseEdit
    {
        private readonly List<GlyphButton> buttons = new List<GlyphButton>();
        private int shownIndex = -1;

        public RadioGroup()
        {
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        internal override Control FocusTarget
        {
            get
            {
                int index = SelectedIndex;
                return index >= 0 && index < buttons.Count ? buttons[index] : buttons.Count > 0 ? buttons[0] : null;
            }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(StoredValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index == shownIndex) return;
            shownIndex = index;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            if (buttons.Count != Properties.Items.Count || !SameItems()) BuildButtons();
            base.OnPropertiesChanged();
            foreach (GlyphButton b in buttons) Properties.Appearance.ApplyTo(b);
            PerformLayout();
        }

        private bool SameItems()
        {
            for (int i = 0; i < buttons.Count; i++)
                if (buttons[i].Text != Properties.Items[i].Description) return false;
            return true;
        }

        private void BuildButtons()
        {
            SuspendLayout();
            foreach (GlyphButton b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                GlyphButton b = new GlyphButton { Radio = true, Text = item.Description };
                int index = i;
                b.Click += (s, e) => { if (!Properties.ReadOnly) SelectedIndex = index; };
                ForwardEvents(b);
                buttons.Add(b);
                Controls.Add(b);
            }
            ResumeLayout(false);
            UpdateDisplay();
        }

        protected override void UpdateDisplay()
        {
            int index = SelectedIndex;
            for (int i = 0; i < buttons.Count; i++) buttons[i].State = i == index ? CheckState.Checked : CheckState.Unchecked;
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            PerformLayout();
        }

        // The items fill a grid of equal cells, mirrored for right-to-left.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (buttons.Count == 0) return;
            int columns = Properties.Columns > 0 ? Properties.Columns : buttons.Count;
            int rows = (buttons.Count + columns - 1) / columns;
            Rectangle area = ClientRectangle;
            area.Inflate(-3, -2);
            int width = area.Width / columns, height = Math.Max(1, area.Height / rows);
            bool rightToLeft = RightToLeft == RightToLeft.Yes;
            HorizontalAlignment side = GlyphSide(Properties.GlyphAlignment, rightToLeft);
            for (int i = 0; i < buttons.Count; i++)
            {
                int column = i % columns, row = i / columns;
                int x = rightToLeft ? area.Right - (column + 1) * width : area.Left + column * width;
                buttons[i].Bounds = new Rectangle(x, area.Top + row * height, width, height);
                buttons[i].GlyphSide = side;
            }
        }
    }
}
