using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;

namespace TELVEVIO.UI.Controls
{
    /// <summary>
    /// Represents a container for the controls.
    /// </summary>
    [System.ComponentModel.ProvideProperty("ColumnSpan", typeof(System.Windows.Forms.Control))]
    [System.ComponentModel.ProvideProperty("Row", typeof(System.Windows.Forms.Control))]
    [System.ComponentModel.ProvideProperty("Column", typeof(System.Windows.Forms.Control))]
    [System.ComponentModel.ProvideProperty("CellPosition", typeof(System.Windows.Forms.Control))]
    [System.Windows.Forms.Docking(System.Windows.Forms.DockingBehavior.Never)]
    [DefaultProperty("ColumnCount")]
    [Designer("System.Windows.Forms.Design.TableLayoutPanelDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.Design.Serialization.DesignerSerializerAttribute("System.Windows.Forms.Design.TableLayoutPanelCodeDomSerializer, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [ProvideProperty("RowSpan", typeof(Control))]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
    public class RATableLayoutPanel : TableLayoutPanel, IDXControl, ISupportLookAndFeel
    {
        ControlHelper helper;

        /// <summary>
        /// Initializes a new instance of the TableLayoutPanel class with default values.
        /// </summary>
        public RATableLayoutPanel()
        {
            // Needed so a transparent BackColor can be assigned without an exception.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.helper = new ControlHelper(this, false);
        }

        /// <summary>
        /// Matches the parent by its type name as a string, so renaming or wrapping that designer
        /// type silently makes this false.
        /// </summary>
        internal bool IsRootInDesigner { get { return this.DesignMode && (this.Parent != null && this.Parent.GetType().Name == "OverlayControl"); } }
        /// <summary>
        /// Releases the resources used by the RATableLayoutPanel.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The helper is owned by this panel and is released only on an explicit dispose.
            if (disposing)
                helper.Dispose();

            base.Dispose(disposing);
        }
        bool ISupportLookAndFeel.IgnoreChildren
        {
            // Look-and-feel changes are passed on to child controls.
            get { return false; }
        }
        /// <summary>
        /// Gets a control that provides control's look and feel services.
        /// </summary>
        protected DevExpress.XtraEditors.ControlHelper Helper { get { return this.helper; } }

        void ResetAppearance()
        {
            Appearance.Reset();
        }
        bool ShouldSerializeAppearance()
        {
            return Appearance.ShouldSerialize();
        }
        /// <summary>
        /// Gets the appearance settings used to paint the user control.
        /// </summary>
        [Category("Appearance"), Description("Gets the appearance settings used to paint the user control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DevExpress.Utils.AppearanceObject Appearance
        {
            // Falls back to a shared placeholder appearance if the helper is not yet set.
            get { return Helper != null ? Helper.Appearance : Utils.Dummy; }
        }

        bool ShouldSerializeLookAndFeel()
        {
            return LookAndFeel.ShouldSerialize();
        }

        /// <summary>
        /// Provides access to the settings which control the user control's look and feel. 
        /// </summary>
		[Category("Appearance"), Description("Provides access to the settings which control the user control's look and feel. "), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual UserLookAndFeel LookAndFeel { get { return Helper.LookAndFeel; } }

        void IDXControl.OnLookAndFeelStyleChanged(object sender)
        {
            // A style change makes both cached objects stale. Clearing them makes the next read of
            // DefaultAppearance or Painter rebuild them for the new style.
            this.defaultAppearance = null;
            this.painter = null;
            OnAppearance_Changed(sender);
        }

        void IDXControl.OnAppearanceChanged(object sender)
        {
            OnAppearance_Changed(sender);
        }

        Control IDXControl.Control
        {
            get { return this; }
        }
        internal Font GetBaseFont()
        {
            return base.Font;
        }
        /// <summary>
        /// This method is called when a control appearance has been changed.
        /// </summary>
        /// <param name="sender">A value specifying the parameter to be passed the object that performs the event's handling</param>
        protected void OnAppearance_Changed(object sender)
        {
            // Repainting and raising BackColorChanged need a window handle. Before the handle
            // exists, only the font is synchronised.
            if (IsHandleCreated)
            {
                OnBackColorChanged(EventArgs.Empty);
                this.Invalidate();
            }
            // The base font is kept equal to Appearance.Font so the layout engine measures with
            // the themed font. The equality check avoids raising a font change when nothing
            // differs.
            if (!base.Font.Equals(Appearance.Font))
            {
                base.Font = Appearance.Font;
            }
        }
        /// <summary>
        /// Gets or sets font settings applied to the control.
        /// </summary>
        [Description("Gets or sets font settings applied to the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font
        {
            get { return Appearance.Font; }
            set { Appearance.Font = value; }
        }
        /// <summary>
        /// Resets the BackColor property's value to its default value.
        /// </summary>
        public override void ResetBackColor()
        {
            // Empty means no own colour, so the getter falls back to the default appearance.
            this.BackColor = Color.Empty;
        }
        /// <summary>
        /// Gets or sets the user control's background color.
        /// </summary>
        [Description("Gets or sets the user control's background color."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            // An Empty appearance colour falls back to the theme default. For example,
            // Appearance.BackColor = Empty under a skin yields the skin panel colour, and
            // otherwise SystemColors.Control.
            get { return GetColor(Appearance.BackColor, DefaultAppearance.BackColor); }
            set
            {
                // While the designer host is loading, assignments are dropped. BackColor is hidden
                // from serialization, so the colour comes back through the serialized Appearance
                // content and is not applied a second time.
                if (GetDesigner() != null && GetDesigner().Loading)
                    return;
                Appearance.BackColor = value;
            }
        }
        /// <summary>
        /// Resets the ForeColor property's value to its default value.
        /// </summary>
        public override void ResetForeColor()
        {
            // Empty makes the getter fall back to the default fore colour.
            this.ForeColor = Color.Empty;
        }
        /// <summary>
        /// Gets or sets the control's foreground color.
        /// </summary>
        [Description("Gets or sets the control's foreground color."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color ForeColor
        {
            // The resolved colour still goes through the look-and-feel check for transparent fore
            // colours, so the value returned can differ from what was assigned.
            get { return LookAndFeelHelper.CheckTransparentForeColor(this.LookAndFeel, GetColor(Appearance.ForeColor, DefaultAppearance.ForeColor), this); }
            set { Appearance.ForeColor = value; }
        }

        Color GetColor(Color color, Color defColor)
        {
            // For example, GetColor(Color.Empty, SystemColors.Control) returns Control, and
            // GetColor(Color.Red, x) returns Red.
            return color == Color.Empty ? defColor : color;
        }
        AppearanceDefault defaultAppearance = null;
        /// <summary>
        /// Provides appearance objects that specify default appearance settings used to draw the user control.
        /// </summary>
        protected AppearanceDefault DefaultAppearance
        {
            get
            {
                if (this.defaultAppearance == null)
                    this.defaultAppearance = CreateDefaultAppearance();
                return this.defaultAppearance;
            }
        }
        /// <summary>
        /// Creates appearance objects that specify default appearance settings used to draw the user control.
        /// </summary>
        /// <returns>The created AppearanceDefault object</returns>
        protected virtual AppearanceDefault CreateDefaultAppearance()
        {
            AppearanceDefault appear = new AppearanceDefault(SystemColors.ControlText, SystemColors.Control);
            // Skin colours are applied only when a skin is the active style. Every other style
            // keeps the system ControlText and Control colours.
            if (this.LookAndFeel != null && this.LookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
            {
                GetSkin().Apply(appear);
                LookAndFeelHelper.CheckColors(this.LookAndFeel, appear, this);
            }
            return appear;
        }
        /// <summary>
        /// Return the skin to draw the user control.
        /// </summary>
        /// <returns>The appropriate SkinElement object</returns>
        SkinElement GetSkin()
        {
            // This must stay the same skin element as the one ControlSkinPainter draws, or the
            // colours and the painted background will disagree.
            return CommonSkins.GetSkin(this.LookAndFeel)[CommonSkins.SkinGroupPanelNoBorder];
        }
        ObjectPainter painter = null;
        /// <summary>
        /// Provides access to the painter object, which paints the user control.
        /// </summary>
        protected ObjectPainter Painter
        {
            get
            {
                if (painter == null)
                    painter = CreatePainter();
                return painter;
            }
        }
        /// <summary>
        /// Creates the painter object for this user control.
        /// </summary>
        /// <returns>The ObjectPainter object</returns>
        protected ObjectPainter CreatePainter()
        {
            // The painter follows the active style at creation time and is rebuilt after a style
            // change.
            if (LookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
                return new ControlSkinPainter(this.LookAndFeel);
            return new ControlPainter();
        }
        bool loadFired = false;
        /// <summary>
        /// Raises the Load event.
        /// </summary>
        protected void OnLoad(EventArgs e)
        {
            // OnFirstLoad runs at most once. The flag is set only after it returns, so if it
            // throws, a later call tries again.
            if (loadFired) return;
            OnFirstLoad();
            loadFired = true;
        }
        /// <summary>
        /// Raises the ForeColorChanged event.
        /// </summary>
        protected override void OnForeColorChanged(EventArgs e)
        {
            // The default appearance depends on the current colours, so it is rebuilt on next use.
            this.defaultAppearance = null;
            base.OnForeColorChanged(e);
        }
        /// <summary>
        /// Raises the BackColorChanged event.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
            // Same reason as for the fore colour: the cached default must be recomputed.
            this.defaultAppearance = null;
            base.OnBackColorChanged(e);
        }
        /// <summary>
        /// Raises the parent changed event.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            // The parent's change can alter the background this panel inherits or draws through.
            // The default is therefore dropped and BackColorChanged is raised again after the base
            // handler.
            this.defaultAppearance = null;
            base.OnParentChanged(e);
            OnBackColorChanged(e);
        }
        /// <summary>
        /// Called when the control is loaded for the first time.
        /// </summary>
        protected virtual void OnFirstLoad()
        {
        }
        /// <summary>
        /// Raises the Paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // A background image replaces the themed background entirely. The Paint event below is
            // raised in both cases.
            if (BackgroundImage == null)
            {
                using (GraphicsCache cache = new GraphicsCache(e))
                {
                    StyleObjectInfoArgs info = new StyleObjectInfoArgs();
                    info.Bounds = this.ClientRectangle;
                    info.SetAppearance(new AppearanceObject(Appearance, DefaultAppearance));
                    ObjectPainter.DrawObject(cache, Painter, info);
                }
            }
            // The Paint event is raised after the background is drawn, so handlers draw on top of
            // it.
            this.RaisePaintEvent(this, e);
        }
        IDesignerHost GetDesigner()
        {
            // Without a site there is no designer, so the BackColor setter always applies at run
            // time.
            if (this.Site == null) return null;
            return this.Site.GetService(typeof(IDesignerHost)) as IDesignerHost;
        }

        #region inner classes
        class ControlPainter : StyleObjectPainter
        {
            public override void DrawObject(ObjectInfoArgs e)
            {
                GetStyle(e).DrawBackground(e.Cache, e.Bounds);
            }
        }
        class ControlSkinPainter : SkinCustomPainter
        {
            public ControlSkinPainter(ISkinProvider provider) : base(provider) { }
            protected override SkinElementInfo CreateInfo(ObjectInfoArgs e)
            {
                // Same element as GetSkin, so the painted background matches the default colours.
                return new SkinElementInfo(CommonSkins.GetSkin(Provider)[CommonSkins.SkinGroupPanelNoBorder], e.Bounds);
            }
        }
        #endregion
    }
}
