// Stands in for DevExpress DevExpress.XtraEditors.ColorEdit (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // An edit of a colour (EditValue a Color), shown as a swatch and its name and picked in a colour dialog.
    public class ColorEdit : PopupBaseEdit
    {
        private readonly Panel swatch = new Panel { Width = 16, Dock = DockStyle.Left, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };

        public ColorEdit()
        {
            Controls.Add(swatch);
            SetEditValueSilently(Color.Empty);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }

        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }

        public Color Color
        {
            get { return StoredValue is Color ? (Color)StoredValue : Color.Empty; }
            set { EditValue = value; }
        }

        internal override bool TextEditable { get { return false; } }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (swatch != null) swatch.BackColor = Color.IsEmpty ? BackColor : Color.FromArgb(255, Color);
        }

        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled || !Properties.ShowColorDialog) return;
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = Color;
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) EditValue = dialog.Color;
            }
        }
    }
}
