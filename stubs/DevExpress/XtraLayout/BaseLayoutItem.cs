// Stands in for DevExpress DevExpress.XtraLayout.BaseLayoutItem (no registry serves DevExpress): written from the project's callers.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    // A rectangle of a LayoutControl. Location and Size are in the parent group's content area as designed;
    // the LayoutControl stretches them to its actual size (see LayoutGroup.Arrange) into Bounds.
    public abstract class BaseLayoutItem : Component, IBindableComponent
    {
        string text = "";
        bool textVisible = true;
        Point location;
        Size size;
        ControlBindingsCollection dataBindings;

        protected BaseLayoutItem()
        {
            AppearanceItemCaption.Changed += (s, e) => Owner?.Invalidate();
        }

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Owner?.Invalidate(); }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; Owner?.PerformLayout(); }
        }

        public Point Location
        {
            get { return location; }
            set { location = value; Owner?.PerformLayout(); }
        }

        public Size Size
        {
            get { return size; }
            set { size = value; Owner?.PerformLayout(); }
        }

        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public Utils.Padding Spacing { get; set; }

        public LayoutGroup Parent { get; internal set; }

        // The LayoutControl showing this item (through its groups).
        public virtual LayoutControl Owner { get { return Parent?.Owner; } }

        // Where the item is now, in the LayoutControl's client coordinates.
        internal Rectangle Bounds { get; set; }

        // Whether the item takes extra width / height when the LayoutControl grows.
        internal virtual bool StretchesHorizontally
        {
            get { return !(SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Width > 0 && MaxSize.Width <= Size.Width); }
        }

        internal virtual bool StretchesVertically
        {
            get { return !(SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Height > 0 && MaxSize.Height <= Size.Height); }
        }

        // Places the item (and what it holds) in bounds.
        internal virtual void Arrange(Rectangle bounds) { Bounds = bounds; }

        internal virtual void Paint(Graphics g, LayoutControl owner) { }

        public ControlBindingsCollection DataBindings
        {
            get { return dataBindings ?? (dataBindings = new ControlBindingsCollection(this)); }
        }

        public BindingContext BindingContext { get; set; }

        // Binds DataBindings once the LayoutControl has a binding context.
        internal void UpdateBindings(BindingContext context)
        {
            BindingContext = context;
            if (dataBindings == null) return;
            foreach (Binding binding in dataBindings) BindingContext.UpdateBinding(context, binding);
        }
    }
}
