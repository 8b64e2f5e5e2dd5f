// Stands in for DevExpress DevExpress.XtraEditors.DropDownButton (no registry serves DevExpress): written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
    // A button that shows its DropDownControl (a bar popup menu or container, a context menu, a control) under itself.
    public class DropDownButton : SimpleButton
    {
        private bool showArrowButton = true;

        public DropDownButton() { }

        public object DropDownControl { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        public bool ShowArrowButton { get { return showArrowButton; } set { showArrowButton = value; Inner.Text = Caption; } }

        private string Caption { get { return showArrowButton ? Text + " \u25BE" : Text; } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Inner.Text = Caption;
        }

        public void ShowDropDown()
        {
            Point below = new Point(RightToLeft == RightToLeft.Yes ? Width : 0, Height);
            XtraBars.PopupControl popupMenu = DropDownControl as XtraBars.PopupControl;
            if (popupMenu != null) { popupMenu.ShowPopup(PointToScreen(below)); return; }
            XtraBars.PopupControlContainer container = DropDownControl as XtraBars.PopupControlContainer;
            if (container != null) { container.ShowPopup(PointToScreen(below)); return; }
            ContextMenuStrip menu = DropDownControl as ContextMenuStrip;
            if (menu != null) { menu.Show(this, below); return; }
            Control control = DropDownControl as Control;
            if (control != null)
            {
                ToolStripDropDown dropDown = new ToolStripDropDown();
                dropDown.Items.Add(new ToolStripControlHost(control));
                dropDown.Show(this, below);
            }
        }
    }
}
