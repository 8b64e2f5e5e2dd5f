namespace RATES.UI.BGT.Controls
{
	partial class uc_BGT_FolderBrowser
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_BGT_FolderBrowser));
			this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
			this.bar2FolderMain = new DevExpress.XtraBars.Bar();
			this.iDeSelect = new DevExpress.XtraBars.BarButtonItem();
			this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
			this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
			this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.pccAddFolder = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnAFCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnAFConfirm = new DevExpress.XtraEditors.SimpleButton();
			this.txtAFName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.treeList1 = new DevExpress.XtraTreeList.TreeList();
			this.Name1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.pccEditFolder = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtEFName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.btnEFCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnEFConfirm = new DevExpress.XtraEditors.SimpleButton();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
			this.pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pccAddFolder)).BeginInit();
			this.pccAddFolder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAFName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pccEditFolder)).BeginInit();
			this.pccEditFolder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEFName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBase
			// 
			this.pnlBase.Controls.Add(this.pccAddFolder);
			this.pnlBase.Controls.Add(this.pccEditFolder);
			this.pnlBase.Controls.Add(this.treeList1);
			this.pnlBase.Location = new System.Drawing.Point(0, 26);
			this.pnlBase.Size = new System.Drawing.Size(242, 374);
			// 
			// imgListBase
			// 
			this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
			this.imgListBase.Images.SetKeyName(0, "Add.ico");
			this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
			this.imgListBase.Images.SetKeyName(2, "Edit.png");
			this.imgListBase.Images.SetKeyName(3, "Block.ico");
			this.imgListBase.Images.SetKeyName(4, "Save4.ico");
			this.imgListBase.Images.SetKeyName(5, "Refresh.png");
			this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
			this.imgListBase.Images.SetKeyName(7, "Delete.ico");
			this.imgListBase.Images.SetKeyName(8, "OK.ico");
			this.imgListBase.Images.SetKeyName(9, "Folder_Close_Y.ico");
			this.imgListBase.Images.SetKeyName(10, "Folder_Open_Y.ico");
			this.imgListBase.Images.SetKeyName(11, "SelectTop.ico");
			this.imgListBase.Images.SetKeyName(12, "Folder_Open_BG.ico");
			// 
			// barManager_1
			// 
			this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2FolderMain});
			this.barManager_1.DockControls.Add(this.barDockControlTop);
			this.barManager_1.DockControls.Add(this.barDockControlBottom);
			this.barManager_1.DockControls.Add(this.barDockControlLeft);
			this.barManager_1.DockControls.Add(this.barDockControlRight);
			this.barManager_1.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.barManager_1.Form = this;
			this.barManager_1.Images = this.imgListBase;
			this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEdit,
            this.btnDelete,
            this.btnAdd,
            this.iDeSelect,
            this.barSubItem1});
			this.barManager_1.MainMenu = this.bar2FolderMain;
			this.barManager_1.MaxItemId = 6;
			// 
			// bar2FolderMain
			// 
			this.bar2FolderMain.BarName = "FolderMain";
			this.bar2FolderMain.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
			this.bar2FolderMain.DockCol = 0;
			this.bar2FolderMain.DockRow = 0;
			this.bar2FolderMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2FolderMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iDeSelect, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
			this.bar2FolderMain.OptionsBar.AllowQuickCustomization = false;
			this.bar2FolderMain.OptionsBar.DisableClose = true;
			this.bar2FolderMain.OptionsBar.DisableCustomization = true;
			this.bar2FolderMain.OptionsBar.DrawDragBorder = false;
			this.bar2FolderMain.OptionsBar.UseWholeRow = true;
			this.bar2FolderMain.Text = "Main menu";
			// 
			// iDeSelect
			// 
			this.iDeSelect.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.iDeSelect.Caption = "سرشاخه";
			this.iDeSelect.Hint = "حذف انتخاب جاري جهت ايجاد يک سرشاخه\u200Cي جديد";
			this.iDeSelect.Id = 4;
			this.iDeSelect.ImageIndex = 11;
			this.iDeSelect.Name = "iDeSelect";
			this.iDeSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeSelect_ItemClick);
			// 
			// btnDelete
			// 
			this.btnDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.btnDelete.Caption = "حذف";
			this.btnDelete.Hint = "حذف";
			this.btnDelete.Id = 1;
			this.btnDelete.ImageIndex = 7;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
			// 
			// btnEdit
			// 
			this.btnEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.btnEdit.Caption = "ويرايش";
			this.btnEdit.Hint = "ويرايش";
			this.btnEdit.Id = 0;
			this.btnEdit.ImageIndex = 2;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
			// 
			// btnAdd
			// 
			this.btnAdd.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.btnAdd.Appearance.BackColor = System.Drawing.Color.Red;
			this.btnAdd.Appearance.Options.UseBackColor = true;
			this.btnAdd.Caption = "جديد";
			this.btnAdd.Hint = "جديد";
			this.btnAdd.Id = 2;
			this.btnAdd.ImageIndex = 0;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
			// 
			// barSubItem1
			// 
			this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barSubItem1.Caption = "امکانات";
			this.barSubItem1.Id = 5;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iDeSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(242, 26);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 400);
			this.barDockControlBottom.Size = new System.Drawing.Size(242, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 374);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(242, 26);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 374);
			// 
			// pccAddFolder
			// 
			this.pccAddFolder.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pccAddFolder.Controls.Add(this.panelControl1);
			this.pccAddFolder.Dock = System.Windows.Forms.DockStyle.Top;
			this.pccAddFolder.Location = new System.Drawing.Point(0, 88);
			this.pccAddFolder.Manager = this.barManager_1;
			this.pccAddFolder.Name = "pccAddFolder";
			this.pccAddFolder.Size = new System.Drawing.Size(242, 88);
			this.pccAddFolder.TabIndex = 1;
			this.pccAddFolder.Visible = false;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.groupBox1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(242, 88);
			this.panelControl1.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnAFCancel);
			this.groupBox1.Controls.Add(this.btnAFConfirm);
			this.groupBox1.Controls.Add(this.txtAFName);
			this.groupBox1.Controls.Add(this.labelControl1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(2, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(10, 10, 10, 3);
			this.groupBox1.Size = new System.Drawing.Size(238, 84);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "جديد";
			// 
			// btnAFCancel
			// 
			this.btnAFCancel.ImageIndex = 7;
			this.btnAFCancel.ImageList = this.imgListBase;
			this.btnAFCancel.Location = new System.Drawing.Point(10, 51);
			this.btnAFCancel.Name = "btnAFCancel";
			this.btnAFCancel.Size = new System.Drawing.Size(30, 24);
			this.btnAFCancel.TabIndex = 3;
			this.btnAFCancel.ToolTip = "انصراف";
			this.btnAFCancel.Click += new System.EventHandler(this.btnAFCancel_Click);
			// 
			// btnAFConfirm
			// 
			this.btnAFConfirm.ImageIndex = 8;
			this.btnAFConfirm.ImageList = this.imgListBase;
			this.btnAFConfirm.Location = new System.Drawing.Point(46, 51);
			this.btnAFConfirm.Name = "btnAFConfirm";
			this.btnAFConfirm.Size = new System.Drawing.Size(30, 24);
			this.btnAFConfirm.TabIndex = 2;
			this.btnAFConfirm.ToolTip = "تاييد";
			this.btnAFConfirm.Click += new System.EventHandler(this.btnAFConfirm_Click);
			// 
			// txtAFName
			// 
			this.txtAFName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtAFName.EnterMoveNextControl = true;
			this.txtAFName.Location = new System.Drawing.Point(10, 25);
			this.txtAFName.MenuManager = this.barManager_1;
			this.txtAFName.Name = "txtAFName";
			this.txtAFName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtAFName.Size = new System.Drawing.Size(191, 20);
			this.txtAFName.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelControl1.Location = new System.Drawing.Point(201, 25);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Padding = new System.Windows.Forms.Padding(10, 3, 0, 0);
			this.labelControl1.Size = new System.Drawing.Size(27, 16);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "نام";
			// 
			// treeList1
			// 
			this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.Name1,
            this.treeListColumn1});
			this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeList1.KeyFieldName = "Id";
			this.treeList1.Location = new System.Drawing.Point(0, 0);
			this.treeList1.Name = "treeList1";
			this.treeList1.OptionsBehavior.Editable = false;
			this.treeList1.OptionsView.EnableAppearanceEvenRow = true;
			this.treeList1.OptionsView.EnableAppearanceOddRow = true;
			this.treeList1.ParentFieldName = "PId";
			this.treeList1.PreviewFieldName = "Id";
			this.treeList1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.treeList1.SelectImageList = this.imgListBase;
			this.treeList1.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAll;
			this.treeList1.Size = new System.Drawing.Size(242, 374);
			this.treeList1.TabIndex = 0;
			this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
			this.treeList1.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.treeList1_BeforeExpand);
			// 
			// Name1
			// 
			this.Name1.Caption = "نام";
			this.Name1.FieldName = "Name";
			this.Name1.ImageIndex = 1;
			this.Name1.MinWidth = 35;
			this.Name1.Name = "Name1";
			this.Name1.OptionsColumn.ReadOnly = true;
			this.Name1.Visible = true;
			this.Name1.VisibleIndex = 0;
			// 
			// treeListColumn1
			// 
			this.treeListColumn1.Caption = "treeListColumn1";
			this.treeListColumn1.FieldName = "abcdabcdabcd";
			this.treeListColumn1.Name = "treeListColumn1";
			// 
			// pccEditFolder
			// 
			this.pccEditFolder.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pccEditFolder.Controls.Add(this.panelControl2);
			this.pccEditFolder.Dock = System.Windows.Forms.DockStyle.Top;
			this.pccEditFolder.Location = new System.Drawing.Point(0, 0);
			this.pccEditFolder.Manager = this.barManager_1;
			this.pccEditFolder.Name = "pccEditFolder";
			this.pccEditFolder.Size = new System.Drawing.Size(242, 88);
			this.pccEditFolder.TabIndex = 2;
			this.pccEditFolder.Visible = false;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.groupBox2);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(0, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(242, 88);
			this.panelControl2.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtEFName);
			this.groupBox2.Controls.Add(this.labelControl2);
			this.groupBox2.Controls.Add(this.btnEFCancel);
			this.groupBox2.Controls.Add(this.btnEFConfirm);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(2, 2);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(10, 10, 10, 3);
			this.groupBox2.Size = new System.Drawing.Size(238, 84);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ویرایش";
			// 
			// txtEFName
			// 
			this.txtEFName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEFName.EnterMoveNextControl = true;
			this.txtEFName.Location = new System.Drawing.Point(10, 25);
			this.txtEFName.MenuManager = this.barManager_1;
			this.txtEFName.Name = "txtEFName";
			this.txtEFName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtEFName.Size = new System.Drawing.Size(191, 20);
			this.txtEFName.TabIndex = 1;
			// 
			// labelControl2
			// 
			this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelControl2.Location = new System.Drawing.Point(201, 25);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Padding = new System.Windows.Forms.Padding(10, 3, 0, 0);
			this.labelControl2.Size = new System.Drawing.Size(27, 16);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "نام";
			// 
			// btnEFCancel
			// 
			this.btnEFCancel.ImageIndex = 7;
			this.btnEFCancel.ImageList = this.imgListBase;
			this.btnEFCancel.Location = new System.Drawing.Point(10, 51);
			this.btnEFCancel.Name = "btnEFCancel";
			this.btnEFCancel.Size = new System.Drawing.Size(30, 24);
			this.btnEFCancel.TabIndex = 3;
			this.btnEFCancel.ToolTip = "انصراف";
			this.btnEFCancel.Click += new System.EventHandler(this.btnEFCancel_Click);
			// 
			// btnEFConfirm
			// 
			this.btnEFConfirm.ImageIndex = 8;
			this.btnEFConfirm.ImageList = this.imgListBase;
			this.btnEFConfirm.Location = new System.Drawing.Point(46, 51);
			this.btnEFConfirm.Name = "btnEFConfirm";
			this.btnEFConfirm.Size = new System.Drawing.Size(30, 24);
			this.btnEFConfirm.TabIndex = 2;
			this.btnEFConfirm.ToolTip = "تاييد";
			this.btnEFConfirm.Click += new System.EventHandler(this.btnEFConfirm_Click);
			// 
			// popupMenu1
			// 
			this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDeSelect, true)});
			this.popupMenu1.Manager = this.barManager_1;
			this.popupMenu1.Name = "popupMenu1";
			// 
			// uc_BGT_FolderBrowser
			// 
			this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoSize = true;
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Name = "uc_BGT_FolderBrowser";
			this.Size = new System.Drawing.Size(242, 400);
			this.Load += new System.EventHandler(this.uc_BGT_FolderBrowser_Load);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.pnlBase, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
			this.pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pccAddFolder)).EndInit();
			this.pccAddFolder.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAFName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pccEditFolder)).EndInit();
			this.pccEditFolder.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEFName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraTreeList.TreeList treeList1;
		private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
		private DevExpress.XtraBars.Bar bar2FolderMain;
		private DevExpress.XtraBars.BarButtonItem btnEdit;
		private DevExpress.XtraBars.BarButtonItem btnDelete;
		private DevExpress.XtraBars.BarButtonItem btnAdd;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.PopupControlContainer pccAddFolder;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtAFName;
		private DevExpress.XtraEditors.SimpleButton btnAFConfirm;
		private DevExpress.XtraEditors.SimpleButton btnAFCancel;
		private DevExpress.XtraBars.PopupControlContainer pccEditFolder;
		private System.Windows.Forms.GroupBox groupBox2;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtEFName;
		private DevExpress.XtraEditors.SimpleButton btnEFCancel;
		private DevExpress.XtraEditors.SimpleButton btnEFConfirm;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn Name1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private DevExpress.XtraBars.BarButtonItem iDeSelect;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
	}
}
