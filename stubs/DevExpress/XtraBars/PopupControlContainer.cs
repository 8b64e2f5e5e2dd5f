// Stands in for DevExpress DevExpress.XtraBars.PopupControlContainer (no registry serves DevExpress): written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    // A panel of controls that can be shown as a popup (ShowPopup) or used in place like a panel.
    public class PopupControlContainer : UserControl, ISupportInitialize, IPopupControl
    {
        BorderStyles borderStyle;
        ToolStripDropDown dropDown;

        public PopupControlContainer() { }

        public PopupControlContainer(IContainer container)
        {
            container?.Add(this);
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public BarManager Manager { get; set; }
        public bool ShowCloseButton { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }

        public event EventHandler Popup;

        // Shows the container in a drop-down at screenPoint and raises Popup.
        public void ShowPopup(Point screenPoint)
        {
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown();
                DropDownCloser.Track(dropDown);
                dropDown.Padding = Padding.Empty;
                ToolStripControlHost host = new ToolStripControlHost(this);
                host.AutoSize = false;
                host.Size = Size;
                dropDown.Items.Add(host);
            }
            Visible = true;
            dropDown.Show(screenPoint);
            Popup?.Invoke(this, EventArgs.Empty);
        }

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            if (manager != null) Manager = manager;
            ShowPopup(screenPoint);
        }

        public void HidePopup()
        {
            if (dropDown != null && dropDown.Visible) dropDown.Close();
            else Hide();
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) dropDown?.Dispose();
            base.Dispose(disposing);
        }
    }
}
