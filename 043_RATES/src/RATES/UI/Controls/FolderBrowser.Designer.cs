namespace RATES.UI.Controls
{
    partial class FolderBrowser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderBrowser));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Node3");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Node0", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Node1");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Node2");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("بانك\u200Cها", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("تفصيل 1", new System.Windows.Forms.TreeNode[] {
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("دارائي\u200Cها");
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.mi_DeleteFolder = new DevExpress.XtraBars.BarButtonItem();
            this.mi_EditFolder = new DevExpress.XtraBars.BarButtonItem();
            this.mi_AddFolder = new DevExpress.XtraBars.BarButtonItem();
            this.mm_Folders = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.trvFolders = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBase.Controls.Add(this.trvFolders);
            this.pnlBase.Size = new System.Drawing.Size(208, 330);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "FolderBlue.ico");
            this.imgListBase.Images.SetKeyName(1, "FolderBlue Close.ico");
            this.imgListBase.Images.SetKeyName(2, "Folder_Open_Y.ico");
            this.imgListBase.Images.SetKeyName(3, "Folder_Close_Y.ico");
            this.imgListBase.Images.SetKeyName(4, "Folder_Open_BG.ico");
            this.imgListBase.Images.SetKeyName(5, "edit.ico");
            this.imgListBase.Images.SetKeyName(6, "Add.ico");
            this.imgListBase.Images.SetKeyName(7, "Del1.ico");
            this.imgListBase.Images.SetKeyName(8, "NewFolder.ico");
            this.imgListBase.Images.SetKeyName(9, "FolderBlueNew.ico");
            this.imgListBase.Images.SetKeyName(10, "FolderBlueDelete.ico");
            this.imgListBase.Images.SetKeyName(11, "FolderBlueEdit.ico");
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imgListBase;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mi_AddFolder,
            this.mi_DeleteFolder,
            this.mi_EditFolder,
            this.mm_Folders});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 4;
            // 
            // bar2
            // 
            this.bar2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.bar2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_EditFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_AddFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.mm_Folders, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // mi_DeleteFolder
            // 
            this.mi_DeleteFolder.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mi_DeleteFolder.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mi_DeleteFolder.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mi_DeleteFolder.Caption = "حذف";
            this.mi_DeleteFolder.Id = 1;
            this.mi_DeleteFolder.ImageIndex = 10;
            this.mi_DeleteFolder.Name = "mi_DeleteFolder";
            this.mi_DeleteFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_DeleteFolder_ItemClick);
            // 
            // mi_EditFolder
            // 
            this.mi_EditFolder.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mi_EditFolder.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mi_EditFolder.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mi_EditFolder.Caption = "ويرايش";
            this.mi_EditFolder.Id = 2;
            this.mi_EditFolder.ImageIndex = 11;
            this.mi_EditFolder.Name = "mi_EditFolder";
            this.mi_EditFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_EditFolder_ItemClick);
            // 
            // mi_AddFolder
            // 
            this.mi_AddFolder.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mi_AddFolder.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mi_AddFolder.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mi_AddFolder.Caption = "جديد";
            this.mi_AddFolder.Id = 0;
            this.mi_AddFolder.ImageIndex = 9;
            this.mi_AddFolder.Name = "mi_AddFolder";
            this.mi_AddFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_AddFolder_ItemClick);
            // 
            // mm_Folders
            // 
            this.mm_Folders.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mm_Folders.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mm_Folders.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mm_Folders.Caption = "پوشه\u200Cها";
            this.mm_Folders.Id = 3;
            this.mm_Folders.ImageIndex = 2;
            this.mm_Folders.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_AddFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_EditFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_DeleteFolder, true)});
            this.mm_Folders.MenuAppearance.Menu.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mm_Folders.MenuAppearance.Menu.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.mm_Folders.MenuAppearance.MenuBar.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mm_Folders.MenuAppearance.MenuBar.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.mm_Folders.MenuAppearance.MenuCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mm_Folders.MenuAppearance.MenuCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.mm_Folders.MenuAppearance.SideStrip.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mm_Folders.MenuAppearance.SideStrip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.mm_Folders.MenuAppearance.SideStripNonRecent.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.mm_Folders.MenuAppearance.SideStripNonRecent.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.mm_Folders.Name = "mm_Folders";
            this.mm_Folders.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlTop.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(208, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlBottom.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 330);
            this.barDockControlBottom.Size = new System.Drawing.Size(208, 32);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlLeft.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 330);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlRight.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(208, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 330);
            // 
            // trvFolders
            // 
            this.trvFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvFolders.Font = new System.Drawing.Font("RAFont3NB", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.trvFolders.ImageIndex = 3;
            this.trvFolders.ImageList = this.imgListBase;
            this.trvFolders.ItemHeight = 32;
            this.trvFolders.Location = new System.Drawing.Point(0, 0);
            this.trvFolders.Name = "trvFolders";
            treeNode1.Name = "Node3";
            treeNode1.Text = "Node3";
            treeNode2.Name = "Node0";
            treeNode2.Text = "Node0";
            treeNode3.Name = "Node1";
            treeNode3.Text = "Node1";
            treeNode4.Name = "Node2";
            treeNode4.Text = "Node2";
            treeNode5.Name = "Node4";
            treeNode5.Text = "بانك\u200Cها";
            treeNode6.Name = "Node3";
            treeNode6.Text = "تفصيل 1";
            treeNode7.Name = "Node5";
            treeNode7.Text = "دارائي\u200Cها";
            this.trvFolders.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7});
            this.trvFolders.RightToLeftLayout = true;
            this.trvFolders.SelectedImageIndex = 4;
            this.trvFolders.Size = new System.Drawing.Size(208, 330);
            this.trvFolders.TabIndex = 6;
            this.trvFolders.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvFolders_BeforeExpand);
            this.trvFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvFolders_AfterSelect);
            // 
            // FolderBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "FolderBrowser";
            this.Name = "FolderBrowser";
            this.Size = new System.Drawing.Size(208, 362);
            this.Load += new System.EventHandler(this.FolderBrowser_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public System.Windows.Forms.TreeView trvFolders;
        private DevExpress.XtraBars.BarButtonItem mi_DeleteFolder;
        private DevExpress.XtraBars.BarButtonItem mi_EditFolder;
        private DevExpress.XtraBars.BarButtonItem mi_AddFolder;
        private DevExpress.XtraBars.BarSubItem mm_Folders;
    }
}
