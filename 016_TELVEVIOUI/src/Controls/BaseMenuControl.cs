/*
 * Builds a user control with a DevExpress bar manager whose main menu bar docks at the top, above
 * the inherited pnlBase panel, along with an image list and a popup menu. When the control gets a
 * new parent, it searches the components of its topmost ancestor for a BarManager and registers
 * its own popup menu there as this control's context menu.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace TELVEVIO.UI.Controls
{
    public class BaseMenuControl : BaseControl
    {
        protected BarAndDockingController bdc_BarDockControler;
        protected BarManager bm_base;
        protected Bar barMainBas;
        protected BarDockControl barDockControlTop;
        protected BarDockControl barDockControlBottom;
        protected BarDockControl barDockControlLeft;
        protected BarDockControl barDockControlRight;
        protected ImageList imageList1;
        protected PopupMenu ppm_Base;
        protected BarButtonItem barButtonItem2;
        protected BarButtonItem barButtonItem1;
        protected System.ComponentModel.IContainer components;
        public BaseMenuControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The inherited pnlBase is placed 24 pixels down, below the top bar, and is 259 high, so
        /// it fills the rest of the control's 283-pixel height: 24 + 259 = 283.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMenuControl));
            this.bdc_BarDockControler = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.bm_base = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainBas = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ppm_Base = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdc_BarDockControler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm_base)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppm_Base)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Location = new System.Drawing.Point(0, 24);
            this.pnlBase.Size = new System.Drawing.Size(370, 259);
            // 
            // bdc_BarDockControler
            // 
            this.bdc_BarDockControler.AppearancesBar.ItemsFont = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bdc_BarDockControler.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.bdc_BarDockControler.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bdc_BarDockControler.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.bdc_BarDockControler.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // bm_base
            // 
            this.bm_base.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMainBas});
            this.bm_base.Controller = this.bdc_BarDockControler;
            this.bm_base.DockControls.Add(this.barDockControlTop);
            this.bm_base.DockControls.Add(this.barDockControlBottom);
            this.bm_base.DockControls.Add(this.barDockControlLeft);
            this.bm_base.DockControls.Add(this.barDockControlRight);
            this.bm_base.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bm_base.Form = this;
            this.bm_base.Images = this.imageList1;
            this.bm_base.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2});
            this.bm_base.MainMenu = this.barMainBas;
            this.bm_base.MaxItemId = 3;
            // 
            // barMainBas
            // 
            this.barMainBas.BarName = "Main menu";
            this.barMainBas.DockCol = 0;
            this.barMainBas.DockRow = 0;
            this.barMainBas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainBas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.barMainBas.OptionsBar.AllowQuickCustomization = false;
            this.barMainBas.OptionsBar.DisableClose = true;
            this.barMainBas.OptionsBar.DisableCustomization = true;
            this.barMainBas.OptionsBar.DrawDragBorder = false;
            this.barMainBas.OptionsBar.MultiLine = true;
            this.barMainBas.OptionsBar.UseWholeRow = true;
            this.barMainBas.Text = "منوي كنترل";
            this.barMainBas.LinkAdded += new DevExpress.XtraBars.LinkEventHandler(this.barMainBas_LinkAdded);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Search4.ico");
            this.imageList1.Images.SetKeyName(1, "TurnOff2.ico");
            this.imageList1.Images.SetKeyName(2, "Undo1.ico");
            this.imageList1.Images.SetKeyName(3, "undo2.ico");
            this.imageList1.Images.SetKeyName(4, "Add.ico");
            this.imageList1.Images.SetKeyName(5, "Add_New1.ico");
            this.imageList1.Images.SetKeyName(6, "Arrow-Down.ico");
            this.imageList1.Images.SetKeyName(7, "Arrow-DownBlue.ico");
            this.imageList1.Images.SetKeyName(8, "Arrow-DownRed.ico");
            this.imageList1.Images.SetKeyName(9, "ArrowFirst.ico");
            this.imageList1.Images.SetKeyName(10, "Arrow-FirstBlue.ico");
            this.imageList1.Images.SetKeyName(11, "Arrow-FirstRed.ico");
            this.imageList1.Images.SetKeyName(12, "Arrow-Last.ico");
            this.imageList1.Images.SetKeyName(13, "Arrow-LastBlue.ico");
            this.imageList1.Images.SetKeyName(14, "Arrow-LastRed.ico");
            this.imageList1.Images.SetKeyName(15, "Arrow-Left.ico");
            this.imageList1.Images.SetKeyName(16, "Arrow-LeftBlue.ico");
            this.imageList1.Images.SetKeyName(17, "Arrow-LeftRed.ico");
            this.imageList1.Images.SetKeyName(18, "Arrow-Right.ico");
            this.imageList1.Images.SetKeyName(19, "Arrow-Right_Blueh.ico");
            this.imageList1.Images.SetKeyName(20, "Arrow-Right_Redh.ico");
            this.imageList1.Images.SetKeyName(21, "Arrow-Up.ico");
            this.imageList1.Images.SetKeyName(22, "Arrow-UpBlue.ico");
            this.imageList1.Images.SetKeyName(23, "Arrow-Upred.ico");
            this.imageList1.Images.SetKeyName(24, "Back.ico");
            this.imageList1.Images.SetKeyName(25, "Block.ico");
            this.imageList1.Images.SetKeyName(26, "check1.ico");
            this.imageList1.Images.SetKeyName(27, "check.ico");
            this.imageList1.Images.SetKeyName(28, "Close1.ico");
            this.imageList1.Images.SetKeyName(29, "Close2.ico");
            this.imageList1.Images.SetKeyName(30, "Close.ico");
            this.imageList1.Images.SetKeyName(31, "Configurator.ico");
            this.imageList1.Images.SetKeyName(32, "Confirm1.ico");
            this.imageList1.Images.SetKeyName(33, "Confirm4.ico");
            this.imageList1.Images.SetKeyName(34, "Confirm.ico");
            this.imageList1.Images.SetKeyName(35, "copy.ico");
            this.imageList1.Images.SetKeyName(36, "cut2.ico");
            this.imageList1.Images.SetKeyName(37, "Cut.ico");
            this.imageList1.Images.SetKeyName(38, "Del1.ico");
            this.imageList1.Images.SetKeyName(39, "Delete.ico");
            this.imageList1.Images.SetKeyName(40, "Edit1.ico");
            this.imageList1.Images.SetKeyName(41, "edit.ico");
            this.imageList1.Images.SetKeyName(42, "Erase.ico");
            this.imageList1.Images.SetKeyName(43, "First1.ico");
            this.imageList1.Images.SetKeyName(44, "folder1.ico");
            this.imageList1.Images.SetKeyName(45, "Forward.ico");
            this.imageList1.Images.SetKeyName(46, "Help5.ico");
            this.imageList1.Images.SetKeyName(47, "Key2.ico");
            this.imageList1.Images.SetKeyName(48, "Last.ico");
            this.imageList1.Images.SetKeyName(49, "LetterIncoming.ico");
            this.imageList1.Images.SetKeyName(50, "LetterInternal.ico");
            this.imageList1.Images.SetKeyName(51, "LetterSending.ico");
            this.imageList1.Images.SetKeyName(52, "list3.ico");
            this.imageList1.Images.SetKeyName(53, "List.ico");
            this.imageList1.Images.SetKeyName(54, "Login.ico");
            this.imageList1.Images.SetKeyName(55, "Logout.ico");
            this.imageList1.Images.SetKeyName(56, "new.ico");
            this.imageList1.Images.SetKeyName(57, "NewFolder1.ico");
            this.imageList1.Images.SetKeyName(58, "NewFolder.ico");
            this.imageList1.Images.SetKeyName(59, "OK.ico");
            this.imageList1.Images.SetKeyName(60, "OKGreen.ico");
            this.imageList1.Images.SetKeyName(61, "Open_h.ico");
            this.imageList1.Images.SetKeyName(62, "Plus1.ico");
            this.imageList1.Images.SetKeyName(63, "Redo1.ico");
            this.imageList1.Images.SetKeyName(64, "Redo.ico");
            this.imageList1.Images.SetKeyName(65, "RefmoveFolder2.ico");
            this.imageList1.Images.SetKeyName(66, "RefmoveFolder.ico");
            this.imageList1.Images.SetKeyName(67, "Refresh1.ico");
            this.imageList1.Images.SetKeyName(68, "Refresh.ico");
            this.imageList1.Images.SetKeyName(69, "Remove1.ico");
            this.imageList1.Images.SetKeyName(70, "Report1.ico");
            this.imageList1.Images.SetKeyName(71, "Save4.ico");
            this.imageList1.Images.SetKeyName(72, "Save5.ico");
            this.imageList1.Images.SetKeyName(73, "Save_As.ico");
            // 
            // ppm_Base
            // 
            this.ppm_Base.Manager = this.bm_base;
            this.ppm_Base.Name = "ppm_Base";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // BaseMenuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BaseMenuControl";
            this.Size = new System.Drawing.Size(370, 283);
            this.ParentChanged += new System.EventHandler(this.BaseMenuControl_ParentChanged);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdc_BarDockControler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm_base)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppm_Base)).EndInit();
            this.ResumeLayout(false);

        }
        protected virtual void barMainBas_LinkAdded(object sender, DevExpress.XtraBars.LinkEventArgs e)
        {
            // Runs for each link added to the main menu bar and sets the alignment on that link's
            // item, so the item sits at the right end of the bar.
            e.Link.Item.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        }
        BarManager barparentSeted;

        protected virtual void BaseMenuControl_ParentChanged(object sender, System.EventArgs e)
        {
            Control c = this.Parent;
            Control t = null;
            // Climbs the Parent chain to the topmost ancestor; if this control has no parent, t
            // stays null and nothing is registered.
            while (c != null)
            {
                t = c;
                c = t.Parent;
            }
            if (t != null)
            {
                System.ComponentModel.IContainer container = t as System.ComponentModel.IContainer;
                if (container != null)
                {
                    foreach (System.ComponentModel.IComponent com in container.Components)
                    {
                        if (com is DevExpress.XtraBars.BarManager)
                        {
                            DevExpress.XtraBars.BarManager bar = com as DevExpress.XtraBars.BarManager;
                            if (bar != null)
                            {
                                // Only the first BarManager found is used, and the search ends as
                                // soon as it is registered.
                                barparentSeted = bar;
                                barparentSeted.SetPopupContextMenu(this, ppm_Base);
                                return;
                            }
                        }
                    }
                }
            }
        }
    }
}
