/*
 * Subclasses the DevExpress BarManager to give dock window tabs a fixed font and to right-align
 * items that are left at Default alignment. This applies both to items added to the manager's
 * container and to items linked into the main menu. On the first main menu assignment, the menu is
 * also locked against user customization, closing and deletion.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Security;
using DevExpress.XtraBars;
using DevExpress.Utils;

namespace TELVEVIO.UI.Controls.XtraBars
{
    [ToolboxItem(true)]
    [Designer("DevExpress.XtraBars.Design.BarManagerDesigner, DevExpress.XtraBars.v10.1.Design", typeof(IDesigner))]
    [ToolboxBitmap(typeof(BarManager), "Bitmaps256.BarManager.bmp")]
    [DesignerCategory("Component")]
    [ProvideProperty("PopupContextMenu", typeof(Control))]
    public class BarManager_ : BarManager
    {

        public BarManager_()
            : base()
        {
            // Both constructors set this same tab font.
            this.DockWindowTabFont = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));       
        }

        public BarManager_(IContainer contaner)
            : base(contaner)
        {
            this.DockWindowTabFont = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
        }

        protected override void AddToContainer(BarItem item)
        {
            // Only Default is replaced, so an alignment chosen explicitly is kept.
            if (item.Alignment == BarItemLinkAlignment.Default) item.Alignment = BarItemLinkAlignment.Right; 
            base.AddToContainer(item);
        }

        public override Bar MainMenu
        {
            get
            {
                return base.MainMenu;
            }
            set
            {
                Bar ob = base.MainMenu;
                base.MainMenu = value;
                // Runs only when a bar is assigned while none was set. A bar that replaces an
                // existing menu gets no handler and no locked options.
                if (ob == null && value != null)
                {
                    base.MainMenu.LinkAdded += new LinkEventHandler(MainMenu_LinkAdded);
                    base.MainMenu.OptionsBar.DisableCustomization = true;
                    base.MainMenu.OptionsBar.DrawDragBorder = false;
                    base.MainMenu.OptionsBar.AllowQuickCustomization = false;
                    base.MainMenu.OptionsBar.AllowDelete = false;
                    base.MainMenu.OptionsBar.DisableClose = true;
                }
            }
        }

        /// <summary>
        /// Applies the AddToContainer alignment rule to items whose links are added to the main
        /// menu.
        /// </summary>
        void MainMenu_LinkAdded(object sender, LinkEventArgs e)
        {
            if (e.Link.Item.Alignment == BarItemLinkAlignment.Default) e.Link.Item.Alignment = BarItemLinkAlignment.Right; 
        }       
    }
}
