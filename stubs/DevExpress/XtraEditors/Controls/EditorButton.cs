// Stands in for DevExpress DevExpress.XtraEditors.Controls.EditorButton (no registry serves DevExpress): written from the project's callers.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    // A button shown at the side of a ButtonEdit: its kind gives its glyph, Caption or Image its face.
    public class EditorButton
    {
        private ButtonPredefines kind;
        private string caption = "";
        private bool enabled = true, visible = true;
        private Image image;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind) { this.kind = kind; }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, string toolTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image, shortcut, toolTip, null) { }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, string toolTip, object tag)
            : this(kind, caption, width, enabled, visible, isLeft, ImageLocation.Default, image, shortcut, null, toolTip, tag, null, false)
        {
            ImageAlignment = imageAlignment;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            this.kind = kind;
            this.caption = caption ?? "";
            Width = width;
            this.enabled = enabled;
            this.visible = visible;
            IsLeft = isLeft;
            ImageLocation = imageLocation;
            this.image = image;
            Shortcut = shortcut;
            if (appearance != null) Appearance.Assign(appearance);
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
            EnableImageTransparency = enableImageTransparency;
        }

        internal EditorButtonCollection Collection { get; set; }

        public ButtonPredefines Kind { get { return kind; } set { kind = value; Changed(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public Image Image { get { return image; } set { image = value; Changed(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool EnableImageTransparency { get; set; }

        // The position in the edit's Buttons, or -1.
        public int Index { get { return Collection != null ? Collection.IndexOf(this) : -1; } }

        private void Changed() { if (Collection != null) Collection.OnChanged(); }
    }
}
