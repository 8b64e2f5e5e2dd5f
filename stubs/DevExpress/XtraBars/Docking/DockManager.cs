// Stands in for DevExpress DevExpress.XtraBars.Docking.DockManager (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraBars.Docking
{
    // Holds the dock panels of a form (the panels dock themselves; see DockPanel).
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
            RootPanels = new DockPanelCollection(this);
            HiddenPanels = new DockPanelCollection(this);
        }

        public DockManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        public ContainerControl Form { get; set; }
        public BarAndDockingController Controller { get; set; }
        public DockPanelCollection RootPanels { get; }
        public DockPanelCollection HiddenPanels { get; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while the DevExpress DockManager defers
        /// its panel layout between them.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        // Writes each panel's side, size and visibility.
        public void SaveLayoutToXml(string xmlFile)
        {
            // This stub writes its own XML format, with each panel's name, dock, visibility, width
            // and height, not the DevExpress layout format, so a layout file saved by the real
            // DockManager does not load here.
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("DockManagerLayout");
            document.AppendChild(root);
            foreach (DockPanelCollection panels in new[] { RootPanels, HiddenPanels })
                foreach (DockPanel panel in panels)
                {
                    XmlElement element = document.CreateElement("Panel");
                    element.SetAttribute("Name", panel.Name ?? "");
                    element.SetAttribute("Dock", panel.Dock.ToString());
                    element.SetAttribute("Visibility", panel.Visibility.ToString());
                    element.SetAttribute("Width", panel.Width.ToString());
                    element.SetAttribute("Height", panel.Height.ToString());
                    root.AppendChild(element);
                }
            document.Save(xmlFile);
        }

        // Reads back what SaveLayoutToXml wrote, for the panels of the same names.
        public void RestoreLayoutFromXml(string xmlFile)
        {
            XmlDocument document = new XmlDocument();
            document.Load(xmlFile);
            foreach (XmlElement element in document.GetElementsByTagName("Panel"))
            {
                string name = element.GetAttribute("Name");
                DockPanel panel = RootPanels[name] ?? HiddenPanels[name];
                if (panel == null) continue;
                panel.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), element.GetAttribute("Dock"));
                panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), element.GetAttribute("Visibility"));
                panel.Width = int.Parse(element.GetAttribute("Width"));
                panel.Height = int.Parse(element.GetAttribute("Height"));
            }
        }
    }
}
