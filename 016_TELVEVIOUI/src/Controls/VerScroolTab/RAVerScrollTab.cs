/*
 * RAVerScrollTab stacks RAXtraTab panels, each topped by a header button. One tab at a time is
 * docked Fill beneath a Top spacer button, and the others are collapsed to a short height and
 * docked Bottom. Tabs and Controls stay in step: adding a tab to Tabs puts it in Controls, and for
 * controls of exactly type RAXtraTab, adding to Controls registers it in Tabs through SetAll and
 * removing from Controls drops it from Tabs. BottomAllBut does all re-docking, whether it comes
 * from CurrentIndex, a header click or a loaded layout, and it updates currentIndex and raises
 * TABChanged. Tab height, header height and scroll steps are static, so all instances share them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using TELVEVIO.DATA.Types.EventList;
using DevExpress.Utils;

namespace TELVEVIO.UI.Controls.VerScroolTab
{
    [System.Drawing.ToolboxBitmap(typeof(RAVerScrollTab), "RAVerScrollTab.bmp")]
    public partial class RAVerScrollTab : UserControl
    {
        /// <summary>
        /// Created lazily by Tabs; the constructor reads Tabs to subscribe, so the list exists
        /// before any tab is added.
        /// </summary>
        private TabCollection tabs;
        /// <summary>
        /// Static, so setting DefaultTabHeight on any instance changes it for every RAVerScrollTab;
        /// RAXtraTab.DefaultSize takes its height, which is the size a collapsed tab returns to.
        /// </summary>
        private static Size _DefaultTabHeight = new Size (175, 36);
        /// <summary>
        /// -1 means no open tab; BottomAllBut also writes this field directly when a tab is opened
        /// by a click or by a loaded layout.
        /// </summary>
        private int currentIndex = -1;

        public delegate void TABChangedHandeler(RAVerScrollTab control, RAXtraTab NewSelectedTab);
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("Add Remove")]
        [Description("Occurs when [RAXtraTab] Changed.")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public event TABChangedHandeler TABChanged;
        /// <summary>
        /// Called at the end of BottomAllBut; exceptions from subscribers are swallowed, so they
        /// never reach the code that triggered the re-docking.
        /// </summary>
        private void sendTabChanged(RAXtraTab NewSelectedTab)
        {
            if (TABChanged != null)
            {
                try
                {
                    TABChanged.Invoke(this, NewSelectedTab);
                }
                catch { }
            }
        }
        public static Size GetDefSizeOfTabs()
        {
            return RAVerScrollTab._DefaultTabHeight;
        }

        /// <summary>
        /// Gets or sets the default height for tabs.
        /// </summary>
        [ReadOnly(false),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        RefreshProperties(RefreshProperties.All)]
        public Size DefaultTabHeight
        {
            get { return RAVerScrollTab._DefaultTabHeight; }
            // Writes the static value, so tabs of every instance pick it up the next time they
            // collapse.
            set { RAVerScrollTab._DefaultTabHeight = value; }
        }

        /// <summary>
        /// Gets the Tabs of this control.
        /// </summary>
        [ReadOnly(false),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always)]
        public TabCollection Tabs
        {
            get
            {
                if (tabs == null)
                {
                    tabs = new TabCollection();
                }
                return tabs;
            }
        }

        /// <summary>
        /// Gets or sets the spacer button on top of control.
        /// </summary>
        [ReadOnly(true),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SimpleButton BtnSpacer
        {
            get { return btnSpacer; }
        }

        /// <summary>
        /// Gets or sets the spacer height on top of control.
        /// </summary>
        [ReadOnly(false),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        DefaultValue(10)]
        [RefreshProperties(RefreshProperties.All)]
        public int BtnSpacerHeight
        {
            get { return BtnSpacer.Size.Height; }
            // Keeps the width and changes only the height; RAXtraTab_DockChanged resizes the
            // spacer whenever a tab is docked Fill, so a height set here can be replaced then.
            set { BtnSpacer.Size = new Size(BtnSpacer.Size.Width, value); }
        }

        /// <summary>
        /// Gets or sets the caption on top of control.
        /// </summary>
        [ReadOnly(false),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.None)]
        public string Caption
        {
            get { return btnSpacer.Text; }
            set { btnSpacer.Text = value; }
        }

        /// <summary>
        /// Gets the appearance settings used to paint the BtnTop's contents.
        /// This is a bindable property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("Gets the appearance settings used to paint the BtnTop's contents."),
        Category("Appearance")]
        public DevExpress.Utils.AppearanceObject BtnTopAppearance
        {
            get { return btnSpacer.Appearance; }
        }

        /// <summary>
        /// Gets or sets the current tab index.
        /// </summary>
        [ReadOnly(false),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(-1)]
        [RefreshProperties(RefreshProperties.All)]
        public int CurrentIndex
        {
            get { return currentIndex; }
            set
            {
                // -1 is always accepted and collapses every tab without raising TABChanged; any
                // other value must lie in 0..Count-1 and differ from the current one, or it is
                // silently ignored. Example: with 3 tabs, 5 is dropped and 2 opens the third tab.
                if ((value == -1) ||
                    ((currentIndex != value) && (value < Tabs.Count) && (value >= 0)))
                {
                    currentIndex = value;
                    BottomAllBut(currentIndex, null, Tabs, BtnSpacer);
                }
            }
        }
        /// <summary>
        /// Docks the tab at index, or forFill when index is out of range, to Fill and every other
        /// tab to Bottom. A valid index wins over forFill. btnSpacer and the fill tab must have a
        /// Parent, since their Parent.Controls are used without a null check; a null collection
        /// leaves everything unchanged.
        /// </summary>
        internal static void BottomAllBut(int index, RAXtraTab forFill, TabCollection tabsCol, SimpleButton btnSpacer)
        {
            if (tabsCol == null) return;
            if (btnSpacer != null)
            {
                // The spacer is parked as Fill at the back of the z-order while the other tabs are
                // re-docked, then set back to Top below.
                btnSpacer.Dock = DockStyle.Fill;
                btnSpacer.Parent.Controls.SetChildIndex(btnSpacer, btnSpacer.Parent.Controls.Count - 1);
            }
            for (int i = 0; i < tabsCol.Count; i++)
            {
                if (i != index)
                {
                    // Tabs are matched by collection position, so a forFill that is not in the
                    // collection (IndexOf -1) lets every listed tab collapse.
                    if (forFill == null || forFill.IndexOf != tabsCol[i].IndexOf)
                    {
                        tabsCol[i].Dock = DockStyle.Bottom;
                        // Header height comes from the shared RAXtraTab.BtnHeight.
                        tabsCol[i].Size = new System.Drawing.Size(tabsCol[i].Size.Width, TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab.BtnHeight);

                        // The dock handler is called directly rather than through DockChanged;
                        // with Dock Bottom it resets the tab to DefaultSize, whose height comes
                        // from DefaultTabHeight (36 by default, the same as BtnHeight).
                        tabsCol[i].RAXtraTab_DockChanged(tabsCol[i], null);
                    }
                }
            }
            if (btnSpacer != null)
            {
                btnSpacer.Dock = DockStyle.Top;
                // Child index 0 puts the spacer at the front of the z-order; the fill tab below is
                // then placed in front of it.
                btnSpacer.Parent.Controls.SetChildIndex(btnSpacer, 0);
            }
            RAXtraTab fillTab = forFill;
            // With index -1, as from a header click, the caller's forFill is the tab opened.
            if (index >= 0 && index < tabsCol.Count)
            {
                fillTab = tabsCol[index];
            }
            if (fillTab != null)
            {
                fillTab.Dock = DockStyle.Fill;
                // WinForms docks controls from the back of the z-order to the front, so index 0
                // makes the Fill tab lay out last and take the space left between the Top spacer
                // and the Bottom tabs.
                fillTab.Parent.Controls.SetChildIndex(fillTab, 0);
                RAVerScrollTab ParentTab = fillTab.Parent as RAVerScrollTab;
                // Only a tab hosted directly in an RAVerScrollTab updates its index and raises
                // TABChanged; for example, opening the third tab sets currentIndex to 2.
                if (ParentTab != null)
                {
                    ParentTab.currentIndex = tabsCol.IndexOf(fillTab);
                    ParentTab.sendTabChanged(fillTab);
                }
            }
        }

        public RAVerScrollTab()
        {
            InitializeComponent();
            // Subscribed here so that a tab added through Tabs is also placed in Controls.
            Tabs.OnAdd += new TELVEVIO.DATA.Types.EventList.List<RAXtraTab>.EventyListAfterEventHandler(Tabs_OnAdd);
            Tabs.OnRemove += new TELVEVIO.DATA.Types.EventList.List<RAXtraTab>.EventyListAfterEventHandler(Tabs_OnRemove);
        }

        /// <summary>
        /// Empty, so removing a tab through Tabs leaves it in Controls.
        /// </summary>
        private void Tabs_OnRemove(TELVEVIO.DATA.Types.EventList.List<RAXtraTab> sender, RAXtraTab item)
        {
        }

        /// <summary>
        /// Controls.Add fires RAVerScrollTab_ControlAdded, which calls SetAll again; SetAll's
        /// Contains check stops a second entry in Tabs, and the Controls check stops a second Add.
        /// </summary>
        private void Tabs_OnAdd(TELVEVIO.DATA.Types.EventList.List<RAXtraTab> sender, RAXtraTab item)
        {
            item.SetAll(Tabs, btnSpacer);
            if (!this.Controls.Contains(item))
            {
                this.Controls.Add(item);
            }
        }

        private void RAVerScrollTab_ControlAdded(object sender, ControlEventArgs e)
        {
            // This is an exact type test, so controls derived from RAXtraTab are not registered in
            // Tabs.
            if (e.Control.GetType() == typeof(RAXtraTab))
            {
                RAXtraTab item = (RAXtraTab)e.Control;
                // Lets tabs placed in Controls directly join Tabs; that Add fires Tabs_OnAdd,
                // whose Controls.Contains check skips adding the tab again.
                item.SetAll(Tabs, btnSpacer);
            }
        }
        private void RAVerScrollTab_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Keeps Tabs in step when a tab leaves Controls, under the same exact-type rule.
            if (e.Control.GetType() == typeof(RAXtraTab) && Tabs.Contains((RAXtraTab)e.Control))
            {
                Tabs.Remove((RAXtraTab)e.Control);
            }
        }

        /// <summary>
        /// Writes the layout string (the open tab's name plus ';') as UTF-8, replacing any existing
        /// file; I/O exceptions reach the caller unchanged.
        /// </summary>
        [Description("Return Exception"), EditorBrowsable(EditorBrowsableState.Always)]
        public void SaveLayout(string fileName)
        {
            try
            {
                System.IO.File.WriteAllText(fileName, layout(), Encoding.UTF8);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// An overload taking a file name, separate from Control.ResumeLayout; it reads a file
        /// written by SaveLayout and reopens the tab named in it, and read errors reach the caller.
        /// </summary>
        [Description("Return Exception"), EditorBrowsable(EditorBrowsableState.Always)]
        public void ResumeLayout(string fileName)
        {
            try
            {
                setLayout(System.IO.File.ReadAllText(fileName, Encoding.UTF8));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the Name of the first tab docked Fill followed by ';', e.g. "tabB;" when tabB is
        /// open; with no open tab the result is ";".
        /// </summary>
        private string layout()
        {
            string Rs = "";
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (Tabs[i].Dock == DockStyle.Fill)
                {
                    Rs += Tabs[i].Name;
                    // Setting i to Count ends the loop after the first match.
                    i = Tabs.Count;
                }
            }
            Rs += ";";
            return Rs;
        }
        /// <summary>
        /// Compares with ==, which is ordinal and case-sensitive; returns null when no tab matches.
        /// </summary>
        public RAXtraTab Find(string name)
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                if (Tabs[i].Name == name)
                {
                    return Tabs[i];
                }
            }
            return null;
        }
        private void setLayout(string layout)
        {
            // Line breaks are stripped before splitting, so "tabB;\r\n" yields "tabB" as the first
            // part, and anything after the first ';' is ignored.
            string[] tabs = layout.Replace("\r", "").Replace(System.Environment.NewLine, "").Split(';');
            RAXtraTab atab = Find(tabs[0]);
            if (atab == null)
            {
                // An unknown name opens the first tab, or changes nothing visible when Tabs is
                // empty, since index 0 is then out of range; the CurrentIndex setter and its
                // checks are bypassed here.
                BottomAllBut(0, null, Tabs, BtnSpacer);
            }
            else
            {
                // Index -1 makes atab itself the tab that is opened.
                BottomAllBut(-1, atab, Tabs, BtnSpacer);
                // The stored index is the tab's position in Tabs. The field is assigned directly
                // so the CurrentIndex setter is not run a second time.
                currentIndex = atab.IndexOf;
            }
        }
    }


    [DefaultEvent("ControlIndex")]
    [DefaultProperty("Btn")]
    [System.Diagnostics.DebuggerStepThrough()]
    [Designer(typeof(TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab_Design))]
    [ToolboxItem(true)]
    public partial class RAXtraTab : PanelControl
    {
        private Color C01 = Color.FromArgb(251, 171, 63);
        private Color C02 = Color.FromArgb(254, 255, 123);
        private Color C03 = Color.FromArgb(175, 209, 255);
        private Color C04 = Color.FromArgb(224, 237, 255);
        private Color C05 = Color.FromArgb(251, 140, 60);
        private Color C06 = Color.FromArgb(254, 211, 100);
        private Color C07 = Color.FromArgb(255, 215, 103);
        private Color C08 = Color.FromArgb(255, 254, 228);

        private Color C11;
        private Color C12;
        private Color C13;
        private Color C14;

        /// <summary>
        /// Shared by all tabs and passed as the step count to Effects.scrollHeight when a tab
        /// opens.
        /// </summary>
        private static int _ScroolSteps = 15;
        /// <summary>
        /// Gets or sets the default Scrool Steps.
        /// </summary>
        [ReadOnly(false),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always)]
        public static int ScroolSteps
        {
            get { return RAXtraTab._ScroolSteps; }
            set
            {
                // Values outside 5..100 are dropped without error; e.g. 3 leaves the old value in
                // place.
                if (value >= 5 && value <= 100)
                {
                    RAXtraTab._ScroolSteps = value;
                }
            }
        }

        private int _BtnOfTabHeight = BtnHeight;
        /// <summary>
        /// Shared header height: BottomAllBut sizes collapsed tabs with it, and btn_SizeChanged
        /// forces every header button to it through BtnOfTabHeight.
        /// </summary>
        private static int _BtnHeight = 36;
        /// <summary>
        /// Gets or sets the default height of the button of all tabs.
        /// </summary>
        [ReadOnly(false),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always)]
        public static int BtnHeight
        {
            get { return RAXtraTab._BtnHeight; }
            set
            {
                // Values outside 18..50 are silently ignored.
                if (value >= 18 && value <= 50)
                {
                    RAXtraTab._BtnHeight = value;
                }
            }
        }

        public RAXtraTab()
        {
            InitializeComponent();
            btn.Appearance.Options.UseBackColor = false;
            // Replaces the designer's 338 height with DefaultSize, so a new tab starts at the
            // shared DefaultTabHeight height (36 by default).
            base.Size = DefaultSize;
        }

        /// <summary>
        /// Gets or sets the height of the button of this tab.
        /// </summary>
        [ReadOnly(false),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        public int BtnOfTabHeight
        {
            // Reads and writes the static _BtnHeight, so setting it on one tab changes the header
            // height for every tab.
            get { return RAXtraTab._BtnHeight; }
            set
            {
                if (value >= 18 && value <= 50)
                {
                    RAXtraTab._BtnHeight = value;
                }
            }
        }

        /// <summary>
        /// Gets the SimpleButton of this.
        /// </summary>
        [ReadOnly(true),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        RefreshProperties(RefreshProperties.All)]
        public SimpleButton Btn
        {
            get { return btn; }
        }
        /// <summary>
        /// Gets or sets the text of SimpleButton of this tab.
        /// </summary>
        [ReadOnly(false),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        RefreshProperties(RefreshProperties.All)]
        public string BtnLable
        {
            get { return Btn.Text; }
            set { Btn.Text = value; }
        }
        public Control.ControlCollection AllControls
        {
            get { return base.Controls; }
        }
        /// <summary>
        /// Position in the owning collection, or -1 while no collection is known (no RAVerScrollTab
        /// parent and SetAll not yet called); BottomAllBut compares tabs by this value.
        /// </summary>
        public int IndexOf
        {
            get
            {
                if (tabs != null)
                {
                    return tabs.IndexOf(this);
                }
                else
                    return -1;
            }
        }

        /// <summary>
        /// Gets or sets the index of this control in parent's controls collection.
        /// </summary>
        [ReadOnly(false),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        public int ControlIndex
        {
            // Z-order position in Parent.Controls, or -1 without a parent.
            get
            {
                if (Parent != null)
                    return Parent.Controls.GetChildIndex(this, false);
                else
                    return -1;
            }
            set
            {
                // Does nothing without a parent, and exceptions from SetChildIndex are swallowed.
                try
                {
                    if (Parent != null)
                        Parent.Controls.SetChildIndex(this, value);
                }
                catch { }
            }
        }


        #region Developer's functions
        private SimpleButton _btnSpacer;
        private TabCollection _tabs;

        /// <summary>
        /// The hosting RAVerScrollTab's spacer, looked up lazily and cached once found; while there
        /// is no such parent, the failed cast or null access is caught, and the lookup runs again
        /// on the next read.
        /// </summary>
        internal SimpleButton btnSpacer
        {
            get
            {
                if (_btnSpacer == null)
                {
                    try
                    {
                        _btnSpacer = ((RAVerScrollTab)Parent).BtnSpacer;
                    }
                    catch
                    {
                        _btnSpacer = null;
                    }
                }
                return _btnSpacer;
            }
            private set { _btnSpacer = value; }
        }

        /// <summary>
        /// Same lazy lookup for the collection, using as, so a parent of another type leaves it
        /// null; SetAll sets both values directly.
        /// </summary>
        internal TabCollection tabs
        {
            get
            {
                if (_tabs == null)
                {
                    RAVerScrollTab parentTab = Parent as RAVerScrollTab;
                    if (parentTab != null)
                        _tabs = parentTab.Tabs;
                }
                return _tabs;
            }
            private set { _tabs = value; }
        }

        /// <summary>
        /// Selet This Tab To Active!
        /// </summary>
        public void ActiveThisTab()
        {
            // Goes through the header click path, so nothing happens if this tab is already open
            // or has no known collection.
            btn_Click(btn, null);
        }

        #endregion

        /// <summary>
        /// Keeps the current width and takes the height from RAVerScrollTab's shared
        /// DefaultTabHeight; collapsed tabs are reset to this size.
        /// </summary>
        protected override System.Drawing.Size DefaultSize
        {
            get
            {
                return new System.Drawing.Size(Width, RAVerScrollTab.GetDefSizeOfTabs().Height);
            }
        }

        /// <summary>
        /// Gets or sets the height of this tab.
        /// </summary>
        [ReadOnly(false),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DefaultValue(36)]
        [RefreshProperties(RefreshProperties.All)]
        public int TabHeight
        {
            get { return base.Size.Height; }
            set { base.Size = new System.Drawing.Size(Width, value); }
        }

        /// <summary>
        /// Gets or sets the alignment of the image displayed within the button.
        /// </summary>
        [ReadOnly(false),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Appearance"), Description("Gets or sets the alignment of the image displayed within the button.")]
        public virtual HorzAlignment ImageAlignment
        {
            get { return Btn.ImageAlignment; }
            set { Btn.ImageAlignment = value; }
        }

        /// <summary>
        /// Gets or sets the index of the image displayed on the button.
        /// </summary>
        [ReadOnly(false),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Appearance"), DefaultValue(-1), Description("Gets or sets the index of the image displayed on the button."), Editor(typeof(DevExpress.Utils.Design.ImageIndexesEditor), typeof(UITypeEditor)), ImageList("ImageList")]
        public virtual int ImageIndex
        {
            get { return Btn.ImageIndex; }
            set { Btn.ImageIndex = value;}
        }

        /// <summary>
        /// Gets or sets the source of images to be displayed within the button.
        /// </summary>
        [ReadOnly(false),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Appearance")
        , DefaultValue(""),Description("Gets or sets the source of images to be displayed within the button.")
        , TypeConverter(typeof(DevExpress.Utils.Design.ImageCollectionImagesConverter))]
        public virtual object ImageList
        {
            get { return Btn.ImageList; }
            set { Btn.ImageList = value; }
        }


        /// <summary>
        /// set this to all
        /// </summary>
        /// <param name="tabs"></param>
        public void SetAll(TabCollection tabs,SimpleButton btnSpacer)
        {
            // Puts the tab collapsed at the bottom, as tall as its header button; RAVerScrollTab
            // calls this from both of its add paths.
            this.btnSpacer = btnSpacer;
            this.tabs = tabs;
            int tabsIndex = tabs.Count;
            this.Dock = DockStyle.Bottom;
            this.Size = new System.Drawing.Size(this.Size.Width, btn.Size.Height);
            
            // A blank caption (null, empty or one space) gets a default caption ending in the
            // collection's count at call time, e.g. a suffix of 2 when two tabs are listed.
            if (btn.Text == null || btn.Text == "" || btn.Text == " ")
                btn.Text = "دكمه‌ي جديد" + tabsIndex.ToString();
            if (btn.Name == null || btn.Name == "")
                btn.Name = "btn_" + this.Name;
            // Because of the Contains check, repeated calls from Tabs_OnAdd and ControlAdded add
            // the tab only once.
            if (!tabs.Contains(this))
                tabs.Add(this);
        }

        #region برای مدیریت بهتر بلوک
        /// <summary>
        /// Runs on DockChanged and is also called directly from BottomAllBut; it acts on sender but
        /// uses this tab's btnSpacer.
        /// </summary>
        internal void RAXtraTab_DockChanged(object sender, System.EventArgs e)
        {
            RAXtraTab tab = sender as RAXtraTab;
            if (tab == null) return;
            if (tab.Dock == DockStyle.Fill)
            {
                // Without a spacer (the tab is not yet hosted), opening causes no spacer change.
                if (btnSpacer == null)
                    return;
                // The spacer is first made as tall as the opened tab; that height, 0 and
                // ScroolSteps are then passed to Effects.scrollHeight.
                btnSpacer.Size = new System.Drawing.Size(btnSpacer.Size.Width, tab.Size.Height);
                Effects.scrollHeight(btnSpacer, btnSpacer.Size.Height, 0,  ScroolSteps);
            }
            else
            {
                // Any Dock other than Fill, including None, returns the tab to DefaultSize.
                tab.Size = DefaultSize;
            }
        }
        #endregion
        #region برای باز کردن بلوک
        /// <summary>
        /// Finds the tab from the clicked button's parent; clicking an open tab's header does
        /// nothing, and clicking any other header opens that tab and collapses the rest.
        /// </summary>
        private void btn_Click(object sender, System.EventArgs e)
        {
            SimpleButton thisbtn = sender as SimpleButton;
            if (thisbtn == null)
                return;
            RAXtraTab thistab = thisbtn.Parent as RAXtraTab;
            if (thistab == null) return;
            if (thistab.Dock == DockStyle.Fill)
                return;
            RAVerScrollTab.BottomAllBut(-1, thistab, tabs, btnSpacer);
        }
        private void btn_SizeChanged(object sender, System.EventArgs e)
        {
            // Setting the size raises SizeChanged again, which then finds the height equal and
            // stops.
            if (btn.Size.Height != BtnOfTabHeight)
            {
                btn.Size = new System.Drawing.Size(btn.Width, BtnOfTabHeight);
            }
        }

        #endregion
        /// <summary>
        /// Whenever a control is added, the header button is re-added if missing and moved to the
        /// back of the z-order, so it is docked first and stays on the top edge above other docked
        /// content.
        /// </summary>
        private void RAXtraTab_ControlAdded(object sender, ControlEventArgs e)
        {
            if (!Controls.Contains(Btn))
                Controls.Add(Btn);
            this.Controls.SetChildIndex(Btn, this.Controls.Count - 1);
        }
    }
}
