namespace RATES.UI.CRDT.Controls
{
    partial class UC_CRDT_T2M_CRSC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_CRDT_T2M_CRSC));
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barManabehMain = new DevExpress.XtraBars.Bar();
            this.iCloseThis = new DevExpress.XtraBars.BarButtonItem();
            this.iDeletM = new DevExpress.XtraBars.BarButtonItem();
            this.iEditM = new DevExpress.XtraBars.BarButtonItem();
            this.iNewM = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pnlEdit = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layMoeinsCode = new DevExpress.XtraEditors.PanelControl();
            this.txtMCodeEM = new RATES.UI.ACC.Controls.CodeSelector();
            this.txtMCodeKD = new RATES.UI.ACC.Controls.CodeSelector();
            this.txtMCodeDE = new RATES.UI.ACC.Controls.CodeSelector();
            this.txtMCodeKT = new RATES.UI.ACC.Controls.CodeSelector();
            this.txtMCodeTE = new RATES.UI.ACC.Controls.CodeSelector();
            this.txtMCodeDV = new RATES.UI.ACC.Controls.CodeSelector();
            this.chkHasRaHa = new DevExpress.XtraEditors.CheckEdit();
            this.chkHasEblagh = new DevExpress.XtraEditors.CheckEdit();
            this.chkHasTarh = new DevExpress.XtraEditors.CheckEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.grdCurrentCodeLevel = new DevExpress.XtraGrid.GridControl();
            this.grvCurrenLevelData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGrvCLDCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrvCLDName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iCancel = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdit)).BeginInit();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layMoeinsCode)).BeginInit();
            this.layMoeinsCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasRaHa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasEblagh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasTarh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCurrentCodeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCurrenLevelData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBase.Controls.Add(this.grdCurrentCodeLevel);
            this.pnlBase.Controls.Add(this.pnlBottom);
            this.pnlBase.Controls.Add(this.pnlEdit);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Size = new System.Drawing.Size(972, 530);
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
            // 
            // pnlBottom
            // 
            this.pnlBottom.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlBottom.Appearance.Options.UseForeColor = true;
            this.pnlBottom.Controls.Add(this.btnSelect);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 493);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(972, 37);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSelect.Appearance.Options.UseFont = true;
            this.btnSelect.Appearance.Options.UseForeColor = true;
            this.btnSelect.Location = new System.Drawing.Point(87, 6);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Location = new System.Drawing.Point(6, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barManabehMain});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iNewM,
            this.iEditM,
            this.iDeletM,
            this.iCloseThis,
            this.barSubItem1,
            this.iSave,
            this.iCancel});
            this.barManager1.MainMenu = this.barManabehMain;
            this.barManager1.MaxItemId = 7;
            // 
            // barManabehMain
            // 
            this.barManabehMain.BarName = "منوي اصلي منابع";
            this.barManabehMain.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)((((DevExpress.XtraBars.BarCanDockStyle.Left | DevExpress.XtraBars.BarCanDockStyle.Top) 
            | DevExpress.XtraBars.BarCanDockStyle.Right) 
            | DevExpress.XtraBars.BarCanDockStyle.Bottom)));
            this.barManabehMain.DockCol = 0;
            this.barManabehMain.DockRow = 0;
            this.barManabehMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barManabehMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iCloseThis),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDeletM, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEditM, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNewM),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.barManabehMain.OptionsBar.AllowQuickCustomization = false;
            this.barManabehMain.OptionsBar.DisableClose = true;
            this.barManabehMain.OptionsBar.DisableCustomization = true;
            this.barManabehMain.OptionsBar.MultiLine = true;
            this.barManabehMain.OptionsBar.UseWholeRow = true;
            this.barManabehMain.Text = "منوي اصلي منابع";
            // 
            // iCloseThis
            // 
            this.iCloseThis.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iCloseThis.Caption = "ببند";
            this.iCloseThis.Id = 3;
            this.iCloseThis.ImageIndex = 12;
            this.iCloseThis.Name = "iCloseThis";
            this.iCloseThis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCloseThis_ItemClick);
            // 
            // iDeletM
            // 
            this.iDeletM.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDeletM.Caption = "حذف";
            this.iDeletM.Id = 2;
            this.iDeletM.ImageIndex = 7;
            this.iDeletM.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.iDeletM.Name = "iDeletM";
            this.iDeletM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeletM_ItemClick);
            // 
            // iEditM
            // 
            this.iEditM.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEditM.Caption = "ويرايش";
            this.iEditM.Id = 1;
            this.iEditM.ImageIndex = 13;
            this.iEditM.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iEditM.Name = "iEditM";
            this.iEditM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEditM_ItemClick);
            // 
            // iNewM
            // 
            this.iNewM.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iNewM.Caption = "جديد";
            this.iNewM.Id = 0;
            this.iNewM.ImageIndex = 10;
            this.iNewM.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.iNewM.Name = "iNewM";
            this.iNewM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iNewM_ItemClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Folder Ver yellow close.ico");
            this.imageList1.Images.SetKeyName(1, "Folder Ver yellow Open.ico");
            this.imageList1.Images.SetKeyName(2, "Rename.png");
            this.imageList1.Images.SetKeyName(3, "Copy.png");
            this.imageList1.Images.SetKeyName(4, "cut.ico");
            this.imageList1.Images.SetKeyName(5, "Paste.png");
            this.imageList1.Images.SetKeyName(6, "folder Ver yellow new2.ico");
            this.imageList1.Images.SetKeyName(7, "Delete.ico");
            this.imageList1.Images.SetKeyName(8, "Untitled (275).ico");
            this.imageList1.Images.SetKeyName(9, "Folder Ver green Open0.ico");
            this.imageList1.Images.SetKeyName(10, "Add_h.png");
            this.imageList1.Images.SetKeyName(11, "Edit.bmp");
            this.imageList1.Images.SetKeyName(12, "Untitled (26).ico");
            this.imageList1.Images.SetKeyName(13, "edit.ico");
            this.imageList1.Images.SetKeyName(14, "Save5.ico");
            this.imageList1.Images.SetKeyName(15, "Block.ico");
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iNewM),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEditM),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDeletM),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCloseThis, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // pnlEdit
            // 
            this.pnlEdit.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlEdit.Appearance.Options.UseForeColor = true;
            this.pnlEdit.Controls.Add(this.btnSave);
            this.pnlEdit.Controls.Add(this.btnCancel);
            this.pnlEdit.Controls.Add(this.layMoeinsCode);
            this.pnlEdit.Controls.Add(this.chkHasRaHa);
            this.pnlEdit.Controls.Add(this.chkHasEblagh);
            this.pnlEdit.Controls.Add(this.chkHasTarh);
            this.pnlEdit.Controls.Add(this.label5);
            this.pnlEdit.Controls.Add(this.label4);
            this.pnlEdit.Controls.Add(this.txtCode);
            this.pnlEdit.Controls.Add(this.txtName);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Enabled = false;
            this.pnlEdit.Location = new System.Drawing.Point(0, 0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(972, 225);
            this.pnlEdit.TabIndex = 0;
            this.pnlEdit.EnabledChanged += new System.EventHandler(this.pnlEdit_EnabledChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.btnSave.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Location = new System.Drawing.Point(86, 196);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 8;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "ذخيره";
            this.btnSave.Visible = false;
            this.btnSave.VisibleChanged += new System.EventHandler(this.btnSave_VisibleChanged);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.btnCancel.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Location = new System.Drawing.Point(5, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Visible = false;
            this.btnCancel.VisibleChanged += new System.EventHandler(this.btnCancel_VisibleChanged);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // layMoeinsCode
            // 
            this.layMoeinsCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.layMoeinsCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.layMoeinsCode.Controls.Add(this.txtMCodeEM);
            this.layMoeinsCode.Controls.Add(this.txtMCodeKD);
            this.layMoeinsCode.Controls.Add(this.txtMCodeDE);
            this.layMoeinsCode.Controls.Add(this.txtMCodeKT);
            this.layMoeinsCode.Controls.Add(this.txtMCodeTE);
            this.layMoeinsCode.Controls.Add(this.txtMCodeDV);
            this.layMoeinsCode.Location = new System.Drawing.Point(232, 60);
            this.layMoeinsCode.Name = "layMoeinsCode";
            this.layMoeinsCode.Size = new System.Drawing.Size(704, 157);
            this.layMoeinsCode.TabIndex = 4;
            // 
            // txtMCodeEM
            // 
            this.txtMCodeEM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMCodeEM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtMCodeEM.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMCodeEM.CodeLenPercentOfNameLen = ((byte)(32));
            this.txtMCodeEM.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtMCodeEM.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMCodeEM.LableText = "كد اعتبار مصوب ";
            this.txtMCodeEM.Location = new System.Drawing.Point(473, 6);
            this.txtMCodeEM.MessageCode = "ACC_Code_Selector";
            this.txtMCodeEM.Name = "txtMCodeEM";
            this.txtMCodeEM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMCodeEM.Size = new System.Drawing.Size(228, 71);
            this.txtMCodeEM.TabIndex = 0;
            // 
            // txtMCodeKD
            // 
            this.txtMCodeKD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMCodeKD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtMCodeKD.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMCodeKD.CodeLenPercentOfNameLen = ((byte)(51));
            this.txtMCodeKD.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtMCodeKD.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMCodeKD.LableText = "كد كمك\u200Cهاي دريافتني ";
            this.txtMCodeKD.Location = new System.Drawing.Point(5, 83);
            this.txtMCodeKD.MessageCode = "ACC_Code_Selector";
            this.txtMCodeKD.Name = "txtMCodeKD";
            this.txtMCodeKD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMCodeKD.Size = new System.Drawing.Size(228, 71);
            this.txtMCodeKD.TabIndex = 5;
            // 
            // txtMCodeDE
            // 
            this.txtMCodeDE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMCodeDE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtMCodeDE.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMCodeDE.CodeLenPercentOfNameLen = ((byte)(51));
            this.txtMCodeDE.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtMCodeDE.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMCodeDE.LableText = "كد دستگاه اجرائي ";
            this.txtMCodeDE.Location = new System.Drawing.Point(239, 6);
            this.txtMCodeDE.MessageCode = "ACC_Code_Selector";
            this.txtMCodeDE.Name = "txtMCodeDE";
            this.txtMCodeDE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMCodeDE.Size = new System.Drawing.Size(228, 71);
            this.txtMCodeDE.TabIndex = 1;
            // 
            // txtMCodeKT
            // 
            this.txtMCodeKT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMCodeKT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtMCodeKT.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMCodeKT.CodeLenPercentOfNameLen = ((byte)(51));
            this.txtMCodeKT.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtMCodeKT.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMCodeKT.LableText = "كد كنترل تخصيص ";
            this.txtMCodeKT.Location = new System.Drawing.Point(239, 83);
            this.txtMCodeKT.MessageCode = "ACC_Code_Selector";
            this.txtMCodeKT.Name = "txtMCodeKT";
            this.txtMCodeKT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMCodeKT.Size = new System.Drawing.Size(228, 71);
            this.txtMCodeKT.TabIndex = 4;
            // 
            // txtMCodeTE
            // 
            this.txtMCodeTE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMCodeTE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtMCodeTE.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMCodeTE.CodeLenPercentOfNameLen = ((byte)(51));
            this.txtMCodeTE.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtMCodeTE.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMCodeTE.LableText = "كد تخصيص اعتبار ";
            this.txtMCodeTE.Location = new System.Drawing.Point(5, 6);
            this.txtMCodeTE.MessageCode = "ACC_Code_Selector";
            this.txtMCodeTE.Name = "txtMCodeTE";
            this.txtMCodeTE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMCodeTE.Size = new System.Drawing.Size(228, 71);
            this.txtMCodeTE.TabIndex = 2;
            // 
            // txtMCodeDV
            // 
            this.txtMCodeDV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMCodeDV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtMCodeDV.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMCodeDV.CodeLenPercentOfNameLen = ((byte)(51));
            this.txtMCodeDV.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtMCodeDV.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMCodeDV.LableText = "كد درخواست وجه ";
            this.txtMCodeDV.Location = new System.Drawing.Point(473, 83);
            this.txtMCodeDV.MessageCode = "ACC_Code_Selector";
            this.txtMCodeDV.Name = "txtMCodeDV";
            this.txtMCodeDV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMCodeDV.Size = new System.Drawing.Size(228, 71);
            this.txtMCodeDV.TabIndex = 3;
            // 
            // chkHasRaHa
            // 
            this.chkHasRaHa.EditValue = true;
            this.chkHasRaHa.Location = new System.Drawing.Point(7, 157);
            this.chkHasRaHa.Name = "chkHasRaHa";
            this.chkHasRaHa.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.chkHasRaHa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkHasRaHa.Properties.Appearance.Options.UseFont = true;
            this.chkHasRaHa.Properties.Appearance.Options.UseForeColor = true;
            this.chkHasRaHa.Properties.Caption = "رديف حواله (متمركز) دارد";
            this.chkHasRaHa.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.chkHasRaHa.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkHasRaHa.Size = new System.Drawing.Size(193, 22);
            this.chkHasRaHa.TabIndex = 7;
            // 
            // chkHasEblagh
            // 
            this.chkHasEblagh.EditValue = true;
            this.chkHasEblagh.Location = new System.Drawing.Point(7, 107);
            this.chkHasEblagh.Name = "chkHasEblagh";
            this.chkHasEblagh.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.chkHasEblagh.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkHasEblagh.Properties.Appearance.Options.UseFont = true;
            this.chkHasEblagh.Properties.Appearance.Options.UseForeColor = true;
            this.chkHasEblagh.Properties.Caption = "ابلاغ اعتبار دارد";
            this.chkHasEblagh.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.chkHasEblagh.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkHasEblagh.Size = new System.Drawing.Size(155, 22);
            this.chkHasEblagh.TabIndex = 6;
            this.chkHasEblagh.CheckedChanged += new System.EventHandler(this.chkHasEblagh_CheckedChanged);
            this.chkHasEblagh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
            // 
            // chkHasTarh
            // 
            this.chkHasTarh.EditValue = true;
            this.chkHasTarh.Location = new System.Drawing.Point(7, 58);
            this.chkHasTarh.Name = "chkHasTarh";
            this.chkHasTarh.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.chkHasTarh.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkHasTarh.Properties.Appearance.Options.UseFont = true;
            this.chkHasTarh.Properties.Appearance.Options.UseForeColor = true;
            this.chkHasTarh.Properties.Caption = "كد طرح دارد";
            this.chkHasTarh.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.chkHasTarh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkHasTarh.Size = new System.Drawing.Size(108, 22);
            this.chkHasTarh.TabIndex = 5;
            this.chkHasTarh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(942, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "كد:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(942, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "نام:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.EnterMoveNextControl = true;
            this.txtCode.Location = new System.Drawing.Point(802, 31);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtCode.Properties.MaxLength = 2;
            this.txtCode.Size = new System.Drawing.Size(134, 20);
            this.txtCode.TabIndex = 3;
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(232, 5);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtName.Properties.Appearance.Options.UseForeColor = true;
            this.txtName.Properties.MaxLength = 50;
            this.txtName.Size = new System.Drawing.Size(704, 20);
            this.txtName.TabIndex = 1;
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.control_KeyPress);
            // 
            // grdCurrentCodeLevel
            // 
            this.grdCurrentCodeLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCurrentCodeLevel.EmbeddedNavigator.Name = "";
            this.grdCurrentCodeLevel.Location = new System.Drawing.Point(0, 225);
            this.grdCurrentCodeLevel.MainView = this.grvCurrenLevelData;
            this.grdCurrentCodeLevel.Name = "grdCurrentCodeLevel";
            this.grdCurrentCodeLevel.Size = new System.Drawing.Size(972, 268);
            this.grdCurrentCodeLevel.TabIndex = 2;
            this.grdCurrentCodeLevel.TabStop = false;
            this.grdCurrentCodeLevel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCurrenLevelData});
            // 
            // grvCurrenLevelData
            // 
            this.grvCurrenLevelData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvCurrenLevelData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvCurrenLevelData.Appearance.Row.Options.UseTextOptions = true;
            this.grvCurrenLevelData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvCurrenLevelData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGrvCLDCode1,
            this.colGrvCLDName1});
            this.grvCurrenLevelData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grvCurrenLevelData.GridControl = this.grdCurrentCodeLevel;
            this.grvCurrenLevelData.GroupPanelText = " ";
            this.grvCurrenLevelData.Name = "grvCurrenLevelData";
            this.grvCurrenLevelData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvCurrenLevelData.OptionsView.EnableAppearanceEvenRow = true;
            this.grvCurrenLevelData.OptionsView.EnableAppearanceOddRow = true;
            this.grvCurrenLevelData.OptionsView.ShowDetailButtons = false;
            this.grvCurrenLevelData.OptionsView.ShowFooter = true;
            this.grvCurrenLevelData.OptionsView.ShowGroupPanel = false;
            this.grvCurrenLevelData.OptionsView.ShowIndicator = false;
            this.grvCurrenLevelData.OptionsView.ShowPreviewLines = false;
            this.grvCurrenLevelData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGrvCLDCode1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvCurrenLevelData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvCurrenLevelData_FocusedRowChanged);
            this.grvCurrenLevelData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grvCurrenLevelData_KeyPress);
            // 
            // colGrvCLDCode1
            // 
            this.colGrvCLDCode1.AppearanceCell.Options.UseTextOptions = true;
            this.colGrvCLDCode1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGrvCLDCode1.Caption = "كد";
            this.colGrvCLDCode1.FieldName = "Code";
            this.colGrvCLDCode1.Name = "colGrvCLDCode1";
            this.colGrvCLDCode1.OptionsColumn.AllowEdit = false;
            this.colGrvCLDCode1.OptionsColumn.AllowFocus = false;
            this.colGrvCLDCode1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colGrvCLDCode1.OptionsColumn.ReadOnly = true;
            this.colGrvCLDCode1.SummaryItem.FieldName = "Code1";
            this.colGrvCLDCode1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGrvCLDCode1.Visible = true;
            this.colGrvCLDCode1.VisibleIndex = 0;
            this.colGrvCLDCode1.Width = 116;
            // 
            // colGrvCLDName1
            // 
            this.colGrvCLDName1.Caption = "نام";
            this.colGrvCLDName1.FieldName = "Name";
            this.colGrvCLDName1.Name = "colGrvCLDName1";
            this.colGrvCLDName1.OptionsColumn.AllowEdit = false;
            this.colGrvCLDName1.OptionsColumn.AllowFocus = false;
            this.colGrvCLDName1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colGrvCLDName1.OptionsColumn.ReadOnly = true;
            this.colGrvCLDName1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colGrvCLDName1.Visible = true;
            this.colGrvCLDName1.VisibleIndex = 1;
            this.colGrvCLDName1.Width = 720;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "امكانات";
            this.barSubItem1.Id = 4;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iNewM),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEditM),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDeletM),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCloseThis, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iSave
            // 
            this.iSave.Caption = "ذخيره";
            this.iSave.Id = 5;
            this.iSave.ImageIndex = 14;
            this.iSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iCancel
            // 
            this.iCancel.Caption = "انصراف";
            this.iCancel.Id = 6;
            this.iCancel.ImageIndex = 15;
            this.iCancel.Name = "iCancel";
            this.iCancel.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.iCancel_ItemPress);
            // 
            // UC_CRDT_T2M_CRSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "ويرايش منابع";
            this.MessageCode = "CRDT_UCT2M";
            this.Name = "UC_CRDT_T2M_CRSC";
            this.barManager1.SetPopupContextMenu(this, this.popupMenu1);
            this.Size = new System.Drawing.Size(972, 562);
            this.Load += new System.EventHandler(this.UC_CRDT_T2M_CRSCanabe_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdit)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layMoeinsCode)).EndInit();
            this.layMoeinsCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkHasRaHa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasEblagh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasTarh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCurrentCodeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCurrenLevelData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barManabehMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem iNewM;
        private DevExpress.XtraBars.BarButtonItem iEditM;
        private DevExpress.XtraBars.BarButtonItem iDeletM;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem iCloseThis;
        private DevExpress.XtraEditors.PanelControl pnlEdit;
        private DevExpress.XtraEditors.CheckEdit chkHasEblagh;
        private DevExpress.XtraEditors.CheckEdit chkHasTarh;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraGrid.GridControl grdCurrentCodeLevel;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCurrenLevelData;
        private DevExpress.XtraGrid.Columns.GridColumn colGrvCLDCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colGrvCLDName1;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.CheckEdit chkHasRaHa;
        private RATES.UI.ACC.Controls.CodeSelector txtMCodeKD;
        private RATES.UI.ACC.Controls.CodeSelector txtMCodeKT;
        private RATES.UI.ACC.Controls.CodeSelector txtMCodeDV;
        private RATES.UI.ACC.Controls.CodeSelector txtMCodeTE;
        private RATES.UI.ACC.Controls.CodeSelector txtMCodeDE;
        private RATES.UI.ACC.Controls.CodeSelector txtMCodeEM;
        private DevExpress.XtraEditors.PanelControl layMoeinsCode;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iCancel;
    }
}
