// Stands in for DevExpress DevExpress.XtraLayout.LayoutControlItem (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    // A layout item holding one control, with a text label beside (or above) it.
    public class LayoutControlItem : BaseLayoutItem, ISupportInitialize
    {
        Control control;
        bool? keepsControlHeight;

        public LayoutControlItem() { }

        public Control Control
        {
            get { return control; }
            set { control = value; keepsControlHeight = null; Owner?.PerformLayout(); }
        }

        public int TextToControlDistance { get; set; } = 3;
        public TextAlignModeItem TextAlignMode { get; set; }
        public int ImageToTextDistance { get; set; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        // Where the label is drawn, in the LayoutControl's client coordinates.
        internal Rectangle TextBounds { get; private set; }

        bool ShowsText { get { return TextVisible && !string.IsNullOrEmpty(Text); } }

        // A control that did not fill its item's height as designed (a one-line editor) keeps its height.
        internal override bool StretchesVertically
        {
            get { return base.StretchesVertically && !KeepsControlHeight; }
        }

        // Decided once, from the sizes as designed.
        bool KeepsControlHeight
        {
            get
            {
                if (keepsControlHeight == null && control != null)
                {
                    Size label = LabelSize(AppearanceItemCaption.GetFont(Owner?.Font ?? System.Windows.Forms.Control.DefaultFont));
                    keepsControlHeight = control.Height < DesignedControlHeight(label, label.IsEmpty ? 0 : TextToControlDistance);
                }
                return keepsControlHeight == true;
            }
        }

        Size LabelSize(Font font)
        {
            if (!ShowsText) return Size.Empty;
            Size measured = TextRenderer.MeasureText(Text, font);
            if (TextAlignMode == TextAlignModeItem.AutoSize || TextSize.Width <= 0) return measured;
            return new Size(TextSize.Width, Math.Max(TextSize.Height, measured.Height));
        }

        internal override void Arrange(Rectangle bounds)
        {
            base.Arrange(bounds);
            LayoutControl owner = Owner;
            if (owner == null) return;
            Rectangle inner = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top,
                Math.Max(0, bounds.Width - Padding.Width), Math.Max(0, bounds.Height - Padding.Height));
            Size label = LabelSize(AppearanceItemCaption.GetFont(owner.Font));
            int gap = label.IsEmpty ? 0 : TextToControlDistance;
            Rectangle text = Rectangle.Empty, rest = inner;
            switch (TextLocation)
            {
                case Locations.Right:
                    text = new Rectangle(inner.Right - label.Width, inner.Y, label.Width, inner.Height);
                    rest = new Rectangle(inner.X, inner.Y, Math.Max(0, inner.Width - label.Width - gap), inner.Height);
                    break;
                case Locations.Top:
                    text = new Rectangle(inner.X, inner.Y, inner.Width, label.Height);
                    rest = new Rectangle(inner.X, inner.Y + label.Height + gap, inner.Width, Math.Max(0, inner.Height - label.Height - gap));
                    break;
                case Locations.Bottom:
                    text = new Rectangle(inner.X, inner.Bottom - label.Height, inner.Width, label.Height);
                    rest = new Rectangle(inner.X, inner.Y, inner.Width, Math.Max(0, inner.Height - label.Height - gap));
                    break;
                default:
                    text = new Rectangle(inner.X, inner.Y, label.Width, inner.Height);
                    rest = new Rectangle(inner.X + label.Width + gap, inner.Y, Math.Max(0, inner.Width - label.Width - gap), inner.Height);
                    break;
            }
            TextBounds = label.IsEmpty ? Rectangle.Empty : text;
            if (control == null) return;
            if (control.Parent != owner) owner.Controls.Add(control);
            if (KeepsControlHeight && !(TextLocation == Locations.Top || TextLocation == Locations.Bottom))
            {
                // A one-line control keeps its height; its label centres on it.
                rest.Height = Math.Min(rest.Height, control.Height);
                if (!TextBounds.IsEmpty) TextBounds = new Rectangle(TextBounds.X, rest.Y, TextBounds.Width, rest.Height);
            }
            if (control.Bounds != rest) control.Bounds = rest;
        }

        // The height the control was given in the designer: the item's height less padding (and a label above or below).
        int DesignedControlHeight(Size label, int gap)
        {
            int height = Size.Height - Padding.Height;
            if (TextLocation == Locations.Top || TextLocation == Locations.Bottom) height -= label.Height + gap;
            return height;
        }

        internal override void Paint(Graphics g, LayoutControl owner)
        {
            if (TextBounds.IsEmpty || !ShowsText) return;
            AppearanceObject caption = AppearanceItemCaption;
            if (!caption.UsesTextOptions) caption = AppearanceObject.Combine(caption, OwnerTextOptions(owner));
            caption.DrawString(g, Text, TextBounds, owner.Font, owner.ForeColor, owner.RightToLeft == RightToLeft.Yes);
        }

        // Labels without their own text options are drawn near the control side's opposite edge, one line, centred vertically.
        static AppearanceObject OwnerTextOptions(LayoutControl owner)
        {
            AppearanceObject options = new AppearanceObject();
            options.TextOptions.VAlignment = VertAlignment.Center;
            options.TextOptions.WordWrap = WordWrap.NoWrap;
            options.Options.UseTextOptions = true;
            return options;
        }
    }
}
