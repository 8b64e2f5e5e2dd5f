// Stands in for DevExpress DevExpress.XtraEditors.SpinEdit (no registry serves DevExpress): written from the project's callers.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // An edit of a number (EditValue a decimal) that its up/down buttons, the arrow keys and the mouse wheel step
    // by Properties.Increment within MinValue..MaxValue.
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            SetEditValueSilently(0m);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { return CalcEdit.ToDecimal(StoredValue); }
            set { EditValue = Properties.Fit(value); }
        }

        public event EventHandler ValueChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        // The first button is the up/down pair.
        internal override Control CreateButtonFace(EditorButton button)
        {
            if (button.Index > 0) return base.CreateButtonFace(button);
            Panel pair = new Panel { Width = 17, Margin = Padding.Empty };
            EditorButtonFace up = new EditorButtonFace(ButtonPredefines.Up, "", null) { Dock = DockStyle.Top };
            EditorButtonFace down = new EditorButtonFace(ButtonPredefines.Down, "", null) { Dock = DockStyle.Fill };
            pair.Resize += (s, e) => up.Height = pair.Height / 2;
            up.MouseDown += (s, e) => Spin(1);
            down.MouseDown += (s, e) => Spin(-1);
            pair.Controls.Add(down);
            pair.Controls.Add(up);
            return pair;
        }

        private void Spin(int direction)
        {
            if (Properties.ReadOnly) return;
            Value = Value + direction * Properties.Increment;
            if (Box.Focused) SelectAll();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Up || keyData == Keys.Down)
            {
                Spin(keyData == Keys.Up ? 1 : -1);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (Box.Focused) Spin(Math.Sign(e.Delta));
        }
    }
}
