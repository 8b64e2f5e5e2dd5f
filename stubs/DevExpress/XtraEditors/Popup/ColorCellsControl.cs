// Stands in for DevExpress DevExpress.XtraEditors.Popup.ColorCellsControl (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Popup
{
    // A grid of colour cells; clicking one raises EnterColor with its colour.
    public class ColorCellsControl : BaseControl
    {
        public ColorCellsControl(object owner)
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Size = ColorCellsControlViewInfo.BestSize;
        }

        public event EnterColorEventHandler EnterColor;

        public RepositoryItemColorEdit Properties { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color[] colors = ColorCellsControlViewInfo.Colors;
            for (int i = 0; i < colors.Length; i++)
            {
                Rectangle cell = ColorCellsControlViewInfo.CellBounds(i);
                using (Brush brush = new SolidBrush(colors[i])) e.Graphics.FillRectangle(brush, cell);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, cell);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Color[] colors = ColorCellsControlViewInfo.Colors;
            for (int i = 0; i < colors.Length; i++)
                if (ColorCellsControlViewInfo.CellBounds(i).Contains(e.Location))
                    EnterColor?.Invoke(this, new EnterColorEventArgs(colors[i]));
        }
    }
}
