// Stands in for DevExpress DevExpress.XtraEditors.Popup.ColorListBox (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    // A list of colours, each drawn as a swatch and its name; a click or Enter raises EnterColor.
    public class ColorListBox : ListBoxControl
    {
        public ColorListBox()
        {
            List.DrawMode = DrawMode.OwnerDrawFixed;
            List.DrawItem += DrawColor;
            List.MouseClick += (s, e) => Enter();
            List.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Enter(); };
        }

        public event EnterColorEventHandler EnterColor;

        private void Enter()
        {
            if (List.SelectedItem is Color) EnterColor?.Invoke(this, new EnterColorEventArgs((Color)List.SelectedItem));
        }

        private void DrawColor(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            object item = List.Items[e.Index];
            Rectangle swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 20, e.Bounds.Height - 4);
            if (item is Color)
                using (Brush brush = new SolidBrush((Color)item)) e.Graphics.FillRectangle(brush, swatch);
            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, swatch);
            string name = item is Color ? ((Color)item).Name : item.ToString();
            TextRenderer.DrawText(e.Graphics, name, e.Font, new Point(swatch.Right + 4, e.Bounds.Y + 1), e.ForeColor);
        }
    }
}
