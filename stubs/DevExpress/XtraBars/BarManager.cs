// Stands in for DevExpress DevExpress.XtraBars.BarManager (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    // Holds the bars and items of a form: shows each visible bar as a ToolStrip in the dock control of
    // its side, clicks items on their shortcut keys while the form has the focus, and opens popup
    // menus on right clicks of the controls given to SetPopupContextMenu.
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        int initCount;
        Bar mainMenu, statusBar;
        Control form;
        object images;
        BarAndDockingController controller, defaultController;
        readonly Dictionary<Control, PopupMenu> contextMenus = new Dictionary<Control, PopupMenu>();

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarItems(this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BarDockControls DockControls { get; }
        public Bars Bars { get; }
        public BarItems Items { get; }
        public int MaxItemId { get; set; }
        public Font DockWindowTabFont { get; set; }
        public object LargeImages { get; set; }

        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (value != null) ShortcutFilter.Register(this);
                else ShortcutFilter.Unregister(this);
            }
        }

        public object Images { get { return images; } set { images = value; OnChanged(); } }

        public virtual Bar MainMenu
        {
            get { return mainMenu; }
            set
            {
                mainMenu = value;
                if (value != null && !Bars.Contains(value)) Bars.Add(value);
            }
        }

        public Bar StatusBar
        {
            get { return statusBar; }
            set
            {
                statusBar = value;
                if (value != null && !Bars.Contains(value)) Bars.Add(value);
            }
        }

        public BarAndDockingController Controller { get { return controller; } set { controller = value; OnChanged(); } }

        public BarAndDockingController GetController()
        {
            if (controller != null) return controller;
            return defaultController ?? (defaultController = new BarAndDockingController());
        }

        // Shows menu when control is right-clicked; a null menu removes it.
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            if (!contextMenus.ContainsKey(control)) control.MouseUp += ContextControl_MouseUp;
            if (menu != null) contextMenus[control] = menu;
            else
            {
                contextMenus.Remove(control);
                control.MouseUp -= ContextControl_MouseUp;
            }
        }

        void ContextControl_MouseUp(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;
            if (e.Button == MouseButtons.Right && contextMenus.TryGetValue(control, out PopupMenu menu))
                menu.ShowPopup(this, control.PointToScreen(e.Location));
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            OnChanged();
        }

        // Called for each item added to Items: makes this manager the item's manager.
        protected internal virtual void AddToContainer(BarItem item)
        {
            item.Manager = this;
            if (!Items.Contains(item)) Items.Add(item);
        }

        // Rebuilds the bars' strips in the dock controls (not while initializing).
        internal void OnChanged()
        {
            if (initCount > 0) return;
            Font font = GetController().AppearancesBar.ItemsFont;
            foreach (BarDockControl dockControl in DockControls)
            {
                List<Bar> bars = Bars.Where(b => b.Visible && DockOf(b) == dockControl.Dock)
                    .OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList();
                dockControl.ShowBars(bars, font);
            }
        }

        static DockStyle DockOf(Bar bar)
        {
            // Every dock style except Bottom is shown in the top dock control in this stub, so
            // left, right and floating bars appear at the top, while DevExpress places left and
            // right bars on the form's sides and floating bars in their own windows.
            return bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
        }

        // Clicks the first enabled, shown item whose shortcut is keys, when this manager's form has the focus.
        internal bool ProcessShortcut(Keys keys)
        {
            if (form == null || !form.Visible || !form.ContainsFocus) return false;
            foreach (BarItem item in Items)
            {
                if (item.ItemShortcut == null || item.ItemShortcut.Key != keys) continue;
                if (!item.Enabled || item.Visibility == BarItemVisibility.Never) continue;
                item.PerformClick(null);
                return true;
            }
            return false;
        }

        // Writes each bar's place and visibility.
        public void SaveLayoutToXml(string xmlFile)
        {
            // This stub writes its own small XML format, with each bar's name, visibility, dock
            // style, row and column, not the DevExpress layout format, so a layout file saved by
            // the real BarManager does not load here, and one saved here does not load there.
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("BarManagerLayout");
            document.AppendChild(root);
            foreach (Bar bar in Bars)
            {
                XmlElement element = document.CreateElement("Bar");
                element.SetAttribute("Name", bar.BarName ?? "");
                element.SetAttribute("Visible", bar.Visible.ToString());
                element.SetAttribute("DockStyle", bar.DockStyle.ToString());
                element.SetAttribute("DockRow", bar.DockRow.ToString());
                element.SetAttribute("DockCol", bar.DockCol.ToString());
                root.AppendChild(element);
            }
            document.Save(xmlFile);
        }

        // Reads back what SaveLayoutToXml wrote, for the bars of the same names.
        public void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument document = new XmlDocument();
            document.Load(xmlFile);
            BeginInit();
            try
            {
                foreach (XmlElement element in document.GetElementsByTagName("Bar"))
                {
                    Bar bar = Bars[element.GetAttribute("Name")];
                    if (bar == null) continue;
                    bar.Visible = bool.Parse(element.GetAttribute("Visible"));
                    bar.DockStyle = (BarDockStyle)Enum.Parse(typeof(BarDockStyle), element.GetAttribute("DockStyle"));
                    bar.DockRow = int.Parse(element.GetAttribute("DockRow"));
                    bar.DockCol = int.Parse(element.GetAttribute("DockCol"));
                }
            }
            finally { EndInit(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ShortcutFilter.Unregister(this);
                foreach (Control control in contextMenus.Keys) control.MouseUp -= ContextControl_MouseUp;
                contextMenus.Clear();
            }
            base.Dispose(disposing);
        }

        // Sees key presses before the focused control does and offers them to the managers, the most
        // recently attached first.
        sealed class ShortcutFilter : IMessageFilter
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            static readonly List<BarManager> managers = new List<BarManager>();
            static ShortcutFilter instance;

            internal static void Register(BarManager manager)
            {
                if (managers.Contains(manager)) return;
                managers.Add(manager);
                if (instance != null) return;
                instance = new ShortcutFilter();
                Application.AddMessageFilter(instance);
            }

            internal static void Unregister(BarManager manager) { managers.Remove(manager); }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
                Keys keys = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
                for (int i = managers.Count - 1; i >= 0; i--)
                    if (managers[i].ProcessShortcut(keys)) return true;
                return false;
            }
        }
    }
}
