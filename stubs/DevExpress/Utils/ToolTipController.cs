// Stands in for DevExpress DevExpress.Utils.ToolTipController (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    // Shows the tooltips of controls (plain text or a SuperToolTip's title and lines) through a WinForms ToolTip,
    // drawn with Appearance and AppearanceTitle.
    public class ToolTipController : Component
    {
        const int Margin = 4;
        static ToolTipController defaultController;
        readonly ToolTip toolTip = new ToolTip();
        readonly Dictionary<Control, SuperToolTip> superTips = new Dictionary<Control, SuperToolTip>();

        public ToolTipController()
        {
            toolTip.OwnerDraw = true;
            toolTip.Popup += OnPopup;
            toolTip.Draw += OnDraw;
        }

        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        // The controller of controls that name none.
        public static ToolTipController DefaultController { get { return defaultController ?? (defaultController = new ToolTipController()); } }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        /// <summary>
        /// ToolTipType is stored but never read in this stub, so every tooltip is drawn the same
        /// way, while in DevExpress it chooses how the tooltip is shown.
        /// </summary>
        public ToolTipType ToolTipType { get; set; }

        // Sets (or with empty text and no super tip, removes) the tooltip of a control.
        internal void SetToolTip(Control control, string text, SuperToolTip superTip)
        {
            if (superTip != null && superTip.Items.Count > 0)
            {
                superTips[control] = superTip;
                string body = superTip.GetBody();
                toolTip.SetToolTip(control, body.Length > 0 ? body : superTip.GetTitle());
            }
            else
            {
                superTips.Remove(control);
                toolTip.SetToolTip(control, string.IsNullOrEmpty(text) ? null : text);
            }
        }

        internal string GetToolTip(Control control) { return toolTip.GetToolTip(control); }

        string GetTitle(Control control)
        {
            return control != null && superTips.TryGetValue(control, out SuperToolTip tip) ? tip.GetTitle() : "";
        }

        Font TitleFont(Font bodyFont) { return AppearanceTitle.GetFont(null) ?? new Font(bodyFont, FontStyle.Bold); }

        void OnPopup(object sender, PopupEventArgs e)
        {
            string title = GetTitle(e.AssociatedControl);
            string body = toolTip.GetToolTip(e.AssociatedControl) ?? "";
            if (title == body) body = "";
            Font font = Appearance.GetFont(SystemFonts.StatusFont ?? Control.DefaultFont);
            Size size = TextRenderer.MeasureText(body, font);
            if (body.Length == 0) size = Size.Empty;
            if (title.Length > 0)
            {
                Size titleSize = TextRenderer.MeasureText(title, TitleFont(font));
                size = new Size(System.Math.Max(size.Width, titleSize.Width), size.Height + titleSize.Height + (body.Length > 0 ? Margin : 0));
            }
            e.ToolTipSize = new Size(size.Width + 2 * Margin + 2, size.Height + 2 * Margin + 2);
        }

        void OnDraw(object sender, DrawToolTipEventArgs e)
        {
            Rectangle bounds = e.Bounds;
            Appearance.DrawBackground(e.Graphics, bounds, SystemColors.Info);
            using (Pen pen = new Pen(Appearance.Options.UseBorderColor ? Appearance.BorderColor : SystemColors.ControlDark))
                e.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            bool rightToLeft = e.AssociatedControl != null && e.AssociatedControl.RightToLeft == RightToLeft.Yes;
            Font font = Appearance.GetFont(SystemFonts.StatusFont ?? Control.DefaultFont);
            Rectangle text = Rectangle.Inflate(bounds, -Margin, -Margin);
            string title = GetTitle(e.AssociatedControl);
            string body = e.ToolTipText ?? "";
            if (title == body) body = "";
            if (title.Length > 0)
            {
                Font titleFont = TitleFont(font);
                int height = TextRenderer.MeasureText(title, titleFont).Height;
                AppearanceTitle.DrawString(e.Graphics, title, new Rectangle(text.X, text.Y, text.Width, height), titleFont, SystemColors.InfoText, rightToLeft);
                text = new Rectangle(text.X, text.Y + height + Margin, text.Width, text.Height - height - Margin);
            }
            Appearance.DrawString(e.Graphics, body, text, font, SystemColors.InfoText, rightToLeft);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
