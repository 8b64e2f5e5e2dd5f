namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_ShablonEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_ShablonEditor));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveShablon = new DevExpress.XtraBars.BarButtonItem();
            this.iOKandNew = new DevExpress.XtraBars.BarButtonItem();
            this.iOK = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iNewShablon = new DevExpress.XtraBars.BarButtonItem();
            this.isaveFRT = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.drBtnShablonName = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uc_codeJ = new UC_ACC_LevelCodeSelector();
            this.uc_codeM = new UC_ACC_LevelCodeSelector();
            this.uc_codeK = new UC_ACC_LevelCodeSelector();
            this.uc_codeG = new UC_ACC_LevelCodeSelector();
            this.btnSearchCode = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtRowDetail = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlCodePropertiws = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.chkRepeatable = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.chkCalcTotalIndoc = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkForce = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.chkRowCodeIsM = new DevExpress.XtraEditors.CheckEdit();
            this.uC_AccRowValueTypeSelector1 = new UC_AccRowValueTypeSelector();
            this.uC_AccRowValueBedBesSelector1 = new UC_AccRowValueBedBesSelector();
            this.chkAoutoData = new DevExpress.XtraEditors.CheckEdit();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodeG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepeatableName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsBedName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForceToEnterValueName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAutoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeIdLevelIsMoeinName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowValue_N_T_Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMergeWithSameCodesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultRowDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drBtnShablonName.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowDetail.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCodePropertiws)).BeginInit();
            this.pnlCodePropertiws.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRepeatable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalcTotalIndoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkForce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRowCodeIsM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAoutoData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Controls.Add(this.groupBox3);
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Size = new System.Drawing.Size(920, 548);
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
            this.imgListBase.Images.SetKeyName(7, "SendDoc.ico");
            this.imgListBase.Images.SetKeyName(8, "Add.ico");
            this.imgListBase.Images.SetKeyName(9, "Delete.ico");
            this.imgListBase.Images.SetKeyName(10, "OK.ico");
            this.imgListBase.Images.SetKeyName(11, "OK_ADD.ico");
            this.imgListBase.Images.SetKeyName(12, "AddDoc.ico");
            this.imgListBase.Images.SetKeyName(13, "Search.ico");
            // 
            // barAndDockingController_1
            // 
            this.barAndDockingController_1.AppearancesBar.ItemsFont = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.PropertiesBar.AllowLinkLighting = false;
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
            this.iClose,
            this.iSaveShablon,
            this.iOKandNew,
            this.iOK,
            this.iNew,
            this.iDelete,
            this.barSubItem1,
            this.iNewShablon,
            this.isaveFRT,
            this.barButtonItem2});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 10;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveShablon, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOKandNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOK),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // iClose
            // 
            this.iClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iClose.Caption = "ببند";
            this.iClose.Hint = "ببند";
            this.iClose.Id = 0;
            this.iClose.ImageIndex = 6;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iSaveShablon
            // 
            this.iSaveShablon.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveShablon.Caption = "ذخيره";
            this.iSaveShablon.Hint = "ذخيره";
            this.iSaveShablon.Id = 1;
            this.iSaveShablon.ImageIndex = 4;
            this.iSaveShablon.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.iSaveShablon.Name = "iSaveShablon";
            this.iSaveShablon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveShablon_ItemClick);
            // 
            // iOKandNew
            // 
            this.iOKandNew.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOKandNew.Caption = "تاييد و بعدي";
            this.iOKandNew.Hint = "تاييد و بعدي";
            this.iOKandNew.Id = 2;
            this.iOKandNew.ImageIndex = 11;
            this.iOKandNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.O)));
            this.iOKandNew.Name = "iOKandNew";
            this.iOKandNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOKandNew_ItemClick);
            // 
            // iOK
            // 
            this.iOK.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOK.Caption = "تاييد سطر جاري";
            this.iOK.Hint = "تاييد سطر جاري";
            this.iOK.Id = 3;
            this.iOK.ImageIndex = 10;
            this.iOK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.iOK.Name = "iOK";
            this.iOK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOK_ItemClick);
            // 
            // iDelete
            // 
            this.iDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelete.Caption = "حذف سطر جاري";
            this.iDelete.Hint = "حذف سطر جاري";
            this.iDelete.Id = 5;
            this.iDelete.ImageIndex = 9;
            this.iDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.iDelete.Name = "iDelete";
            this.iDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelete_ItemClick);
            // 
            // iNew
            // 
            this.iNew.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iNew.Caption = "سطر جديد";
            this.iNew.Hint = "سطر جديد";
            this.iNew.Id = 4;
            this.iNew.ImageIndex = 0;
            this.iNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.iNew.Name = "iNew";
            this.iNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iNew_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امكانات";
            this.barSubItem1.Id = 6;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOK, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOKandNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveShablon, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNewShablon, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.isaveFRT, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iNewShablon
            // 
            this.iNewShablon.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iNewShablon.Caption = "ايجاد الگوي جديد";
            this.iNewShablon.Id = 7;
            this.iNewShablon.ImageIndex = 12;
            this.iNewShablon.Name = "iNewShablon";
            this.iNewShablon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iNewShablon_ItemClick);
            // 
            // isaveFRT
            // 
            this.isaveFRT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.isaveFRT.Caption = "ذخيره تنظيمات پنجره";
            this.isaveFRT.Id = 8;
            this.isaveFRT.Name = "isaveFRT";
            this.isaveFRT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveControlProperty_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem2.Caption = "پاك كردن تنظيمات پنجره";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeleteProperties_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(920, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 580);
            this.barDockControlBottom.Size = new System.Drawing.Size(920, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 548);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(920, 32);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 548);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.drBtnShablonName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.groupBox1.Size = new System.Drawing.Size(920, 46);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نام الگوي صدور سند";
            // 
            // drBtnShablonName
            // 
            this.drBtnShablonName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drBtnShablonName.EnterMoveNextControl = true;
            this.drBtnShablonName.Location = new System.Drawing.Point(8, 18);
            this.drBtnShablonName.Name = "drBtnShablonName";
            this.drBtnShablonName.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drBtnShablonName.Properties.Appearance.Options.UseFont = true;
            this.drBtnShablonName.Properties.Appearance.Options.UseTextOptions = true;
            this.drBtnShablonName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.drBtnShablonName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.drBtnShablonName.Size = new System.Drawing.Size(904, 21);
            this.drBtnShablonName.TabIndex = 0;
            this.drBtnShablonName.EditValueChanged += new System.EventHandler(this.drBtnShablonName_EditValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Controls.Add(this.uc_codeJ, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.uc_codeM, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.uc_codeK, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.uc_codeG, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSearchCode, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(914, 77);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // uc_codeJ
            // 
            this.uc_codeJ.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_codeJ.Appearance.Options.UseFont = true;
            this.uc_codeJ.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_codeJ.Cursor = System.Windows.Forms.Cursors.Default;
            this.uc_codeJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_codeJ.LableText = "";
            this.uc_codeJ.LevleOfcontrol = 3;
            this.uc_codeJ.Location = new System.Drawing.Point(29, 3);
            this.uc_codeJ.MessageCode = "LevelCodeSelector";
            this.uc_codeJ.Name = "uc_codeJ";
            this.uc_codeJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_codeJ.Size = new System.Drawing.Size(216, 71);
            this.uc_codeJ.TabIndex = 3;
            this.uc_codeJ.SelectedItemChanged += new UC_ACC_LevelCodeSelector.SelectedItemChangeHandeler(this.uc_codeJ_SelectedItemChanged);
            // 
            // uc_codeM
            // 
            this.uc_codeM.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_codeM.Appearance.Options.UseFont = true;
            this.uc_codeM.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_codeM.Cursor = System.Windows.Forms.Cursors.Default;
            this.uc_codeM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_codeM.LableText = "";
            this.uc_codeM.LevleOfcontrol = 2;
            this.uc_codeM.Location = new System.Drawing.Point(251, 3);
            this.uc_codeM.MessageCode = "LevelCodeSelector";
            this.uc_codeM.Name = "uc_codeM";
            this.uc_codeM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_codeM.Size = new System.Drawing.Size(216, 71);
            this.uc_codeM.TabIndex = 2;
            this.uc_codeM.SelectedItemChanged += new UC_ACC_LevelCodeSelector.SelectedItemChangeHandeler(this.uc_codeM_SelectedItemChanged);
            // 
            // uc_codeK
            // 
            this.uc_codeK.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_codeK.Appearance.Options.UseFont = true;
            this.uc_codeK.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_codeK.Cursor = System.Windows.Forms.Cursors.Default;
            this.uc_codeK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_codeK.LableText = "";
            this.uc_codeK.LevleOfcontrol = 1;
            this.uc_codeK.Location = new System.Drawing.Point(473, 3);
            this.uc_codeK.MessageCode = "LevelCodeSelector";
            this.uc_codeK.Name = "uc_codeK";
            this.uc_codeK.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_codeK.Size = new System.Drawing.Size(216, 71);
            this.uc_codeK.TabIndex = 1;
            this.uc_codeK.SelectedItemChanged += new UC_ACC_LevelCodeSelector.SelectedItemChangeHandeler(this.uc_codeK_SelectedItemChanged);
            // 
            // uc_codeG
            // 
            this.uc_codeG.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uc_codeG.Appearance.Options.UseFont = true;
            this.uc_codeG.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uc_codeG.Cursor = System.Windows.Forms.Cursors.Default;
            this.uc_codeG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_codeG.LableText = "";
            this.uc_codeG.LevleOfcontrol = 0;
            this.uc_codeG.Location = new System.Drawing.Point(695, 3);
            this.uc_codeG.MessageCode = "LevelCodeSelector";
            this.uc_codeG.Name = "uc_codeG";
            this.uc_codeG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_codeG.Size = new System.Drawing.Size(216, 71);
            this.uc_codeG.TabIndex = 0;
            this.uc_codeG.SelectedItemChanged += new UC_ACC_LevelCodeSelector.SelectedItemChangeHandeler(this.uc_codeG_SelectedItemChanged);
            // 
            // btnSearchCode
            // 
            this.btnSearchCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearchCode.ImageIndex = 13;
            this.btnSearchCode.ImageList = this.imgListBase;
            this.btnSearchCode.Location = new System.Drawing.Point(3, 3);
            this.btnSearchCode.Name = "btnSearchCode";
            this.btnSearchCode.Size = new System.Drawing.Size(20, 71);
            this.btnSearchCode.TabIndex = 4;
            this.btnSearchCode.ToolTip = "انتخاب از درخت\u200Cواره";
            this.btnSearchCode.Click += new System.EventHandler(this.btnSearchCode_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.tableLayoutPanel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 46);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(920, 223);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "اطلاعات رديف جاري";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtRowDetail);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(3, 175);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.groupBox4.Size = new System.Drawing.Size(914, 46);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "شرح پيش فرض رديف";
            // 
            // txtRowDetail
            // 
            this.txtRowDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRowDetail.EnterMoveNextControl = true;
            this.txtRowDetail.Location = new System.Drawing.Point(8, 18);
            this.txtRowDetail.Name = "txtRowDetail";
            this.txtRowDetail.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtRowDetail.Properties.Appearance.Options.UseFont = true;
            this.txtRowDetail.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRowDetail.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtRowDetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.txtRowDetail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRowDetail.Size = new System.Drawing.Size(898, 21);
            this.txtRowDetail.TabIndex = 0;
            this.txtRowDetail.TextChanged += new System.EventHandler(this.txtRowDetail_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlCodePropertiws);
            this.groupBox2.Controls.Add(this.chkAoutoData);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 95);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(914, 80);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "مشخصات حساب";
            // 
            // pnlCodePropertiws
            // 
            this.pnlCodePropertiws.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCodePropertiws.Controls.Add(this.panelControl5);
            this.pnlCodePropertiws.Controls.Add(this.panelControl3);
            this.pnlCodePropertiws.Controls.Add(this.panelControl2);
            this.pnlCodePropertiws.Controls.Add(this.panelControl4);
            this.pnlCodePropertiws.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCodePropertiws.Location = new System.Drawing.Point(3, 18);
            this.pnlCodePropertiws.Name = "pnlCodePropertiws";
            this.pnlCodePropertiws.Size = new System.Drawing.Size(786, 59);
            this.pnlCodePropertiws.TabIndex = 13;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.chkRepeatable);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl5.Location = new System.Drawing.Point(120, 32);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panelControl5.Size = new System.Drawing.Size(245, 27);
            this.panelControl5.TabIndex = 3;
            // 
            // chkRepeatable
            // 
            this.chkRepeatable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRepeatable.Location = new System.Drawing.Point(0, 5);
            this.chkRepeatable.Name = "chkRepeatable";
            this.chkRepeatable.Properties.Appearance.Options.UseTextOptions = true;
            this.chkRepeatable.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkRepeatable.Properties.Caption = "رديف توسط كاربر تكرار پذير باشد";
            this.chkRepeatable.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkRepeatable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkRepeatable.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkRepeatable.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkRepeatable.Size = new System.Drawing.Size(245, 22);
            this.chkRepeatable.TabIndex = 0;
            this.chkRepeatable.CheckedChanged += new System.EventHandler(this.chkRepeatable_CheckedChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.chkCalcTotalIndoc);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(365, 32);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panelControl3.Size = new System.Drawing.Size(222, 27);
            this.panelControl3.TabIndex = 2;
            // 
            // chkCalcTotalIndoc
            // 
            this.chkCalcTotalIndoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCalcTotalIndoc.Location = new System.Drawing.Point(0, 5);
            this.chkCalcTotalIndoc.Name = "chkCalcTotalIndoc";
            this.chkCalcTotalIndoc.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCalcTotalIndoc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCalcTotalIndoc.Properties.Caption = "با رديف\u200Cهاي مشابه تجميع شود";
            this.chkCalcTotalIndoc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkCalcTotalIndoc.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCalcTotalIndoc.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkCalcTotalIndoc.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCalcTotalIndoc.Size = new System.Drawing.Size(222, 22);
            this.chkCalcTotalIndoc.TabIndex = 0;
            this.chkCalcTotalIndoc.CheckedChanged += new System.EventHandler(this.chkCalcTotalIndoc_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.chkForce);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(587, 32);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panelControl2.Size = new System.Drawing.Size(199, 27);
            this.panelControl2.TabIndex = 1;
            // 
            // chkForce
            // 
            this.chkForce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkForce.Location = new System.Drawing.Point(0, 5);
            this.chkForce.Name = "chkForce";
            this.chkForce.Properties.Appearance.Options.UseTextOptions = true;
            this.chkForce.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkForce.Properties.Caption = "مبلغ نتواند صفر باشد";
            this.chkForce.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkForce.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkForce.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkForce.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkForce.Size = new System.Drawing.Size(199, 22);
            this.chkForce.TabIndex = 0;
            this.chkForce.CheckedChanged += new System.EventHandler(this.chkForce_CheckedChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.panelControl7);
            this.panelControl4.Controls.Add(this.uC_AccRowValueTypeSelector1);
            this.panelControl4.Controls.Add(this.uC_AccRowValueBedBesSelector1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(786, 32);
            this.panelControl4.TabIndex = 0;
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.chkRowCodeIsM);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl7.Location = new System.Drawing.Point(120, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panelControl7.Size = new System.Drawing.Size(245, 32);
            this.panelControl7.TabIndex = 2;
            // 
            // chkRowCodeIsM
            // 
            this.chkRowCodeIsM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRowCodeIsM.Location = new System.Drawing.Point(0, 5);
            this.chkRowCodeIsM.Name = "chkRowCodeIsM";
            this.chkRowCodeIsM.Properties.Appearance.Options.UseTextOptions = true;
            this.chkRowCodeIsM.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkRowCodeIsM.Properties.Caption = "سطح حساب معين باشد";
            this.chkRowCodeIsM.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkRowCodeIsM.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkRowCodeIsM.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkRowCodeIsM.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkRowCodeIsM.Size = new System.Drawing.Size(245, 22);
            this.chkRowCodeIsM.TabIndex = 0;
            this.chkRowCodeIsM.CheckedChanged += new System.EventHandler(this.chkRowCodeIsM_CheckedChanged);
            // 
            // uC_AccRowValueTypeSelector1
            // 
            this.uC_AccRowValueTypeSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_AccRowValueTypeSelector1.Appearance.Options.UseFont = true;
            this.uC_AccRowValueTypeSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_AccRowValueTypeSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_AccRowValueTypeSelector1.Dock = System.Windows.Forms.DockStyle.Right;
            this.uC_AccRowValueTypeSelector1.IntValue = 1;
            this.uC_AccRowValueTypeSelector1.LableText = "انتخاب نوع حساب";
            this.uC_AccRowValueTypeSelector1.LblWith = 65;
            this.uC_AccRowValueTypeSelector1.Location = new System.Drawing.Point(365, 0);
            this.uC_AccRowValueTypeSelector1.MessageCode = "كنترل انتخاب نوع حساب";
            this.uC_AccRowValueTypeSelector1.Name = "uC_AccRowValueTypeSelector1";
            this.uC_AccRowValueTypeSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_AccRowValueTypeSelector1.Size = new System.Drawing.Size(222, 32);
            this.uC_AccRowValueTypeSelector1.TabIndex = 1;
            this.uC_AccRowValueTypeSelector1.Tag = 1;
            this.uC_AccRowValueTypeSelector1.SelectedItemChanged += new UC_AccRowValueTypeSelector.SelectedItemChangeHandeler(this.uC_AccRowValueTypeSelector1_SelectedItemChanged);
            // 
            // uC_AccRowValueBedBesSelector1
            // 
            this.uC_AccRowValueBedBesSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_AccRowValueBedBesSelector1.Appearance.Options.UseFont = true;
            this.uC_AccRowValueBedBesSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_AccRowValueBedBesSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_AccRowValueBedBesSelector1.Dock = System.Windows.Forms.DockStyle.Right;
            this.uC_AccRowValueBedBesSelector1.LableText = "انتخاب نوع حساب";
            this.uC_AccRowValueBedBesSelector1.LblWith = 76;
            this.uC_AccRowValueBedBesSelector1.Location = new System.Drawing.Point(587, 0);
            this.uC_AccRowValueBedBesSelector1.MessageCode = "كنترل انتخاب نوع حساب";
            this.uC_AccRowValueBedBesSelector1.Name = "uC_AccRowValueBedBesSelector1";
            this.uC_AccRowValueBedBesSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_AccRowValueBedBesSelector1.Size = new System.Drawing.Size(199, 32);
            this.uC_AccRowValueBedBesSelector1.TabIndex = 0;
            this.uC_AccRowValueBedBesSelector1.Tag = 1;
            this.uC_AccRowValueBedBesSelector1.SelectedItemChanged += new UC_AccRowValueBedBesSelector.SelectedItemChangeHandeler(this.uC_AccRowValueBedBesSelector1_SelectedItemChanged);
            // 
            // chkAoutoData
            // 
            this.chkAoutoData.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAoutoData.Location = new System.Drawing.Point(789, 18);
            this.chkAoutoData.Name = "chkAoutoData";
            this.chkAoutoData.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAoutoData.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAoutoData.Properties.Caption = "مشخصات خودكار";
            this.chkAoutoData.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkAoutoData.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAoutoData.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkAoutoData.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAoutoData.Size = new System.Drawing.Size(122, 22);
            this.chkAoutoData.TabIndex = 0;
            this.chkAoutoData.ToolTip = "در صورت انتخاب، اطلاعات اين رديف توسط سيستم و با توجه به رديف\u200Cهاي ديگر پر خواهد شد. در واقع اين رديف جمع سند را تراز خواهد كرد.";
            this.chkAoutoData.CheckedChanged += new System.EventHandler(this.chkAoutoData_CheckedChanged);
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.Location = new System.Drawing.Point(0, 269);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(920, 279);
            this.grdList.TabIndex = 2;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvList.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvList.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvList.Appearance.Empty.Options.UseBackColor = true;
            this.grvList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvList.Appearance.Preview.Options.UseTextOptions = true;
            this.grvList.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvList.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodeG,
            this.colCodeK,
            this.colCodeM,
            this.colCodeJ,
            this.colRepeatableName,
            this.colIsBedName,
            this.colForceToEnterValueName,
            this.colIsAutoName,
            this.colCodeIdLevelIsMoeinName,
            this.colRowValue_N_T_Type,
            this.colMergeWithSameCodesName,
            this.colDefaultRowDetail});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvList.OptionsCustomization.AllowFilter = false;
            this.grvList.OptionsCustomization.AllowGroup = false;
            this.grvList.OptionsCustomization.AllowSort = false;
            this.grvList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvList.OptionsFilter.AllowFilterEditor = false;
            this.grvList.OptionsFilter.AllowMRUFilterList = false;
            this.grvList.OptionsLayout.LayoutVersion = "1.0";
            this.grvList.OptionsLayout.StoreAllOptions = true;
            this.grvList.OptionsNavigation.UseTabKey = false;
            this.grvList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvList.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvList.OptionsView.EnableAppearanceOddRow = true;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
            this.grvList.PreviewIndent = 0;
            this.grvList.RowSeparatorHeight = 3;
            this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
            // 
            // colCodeG
            // 
            this.colCodeG.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCodeG.Caption = "گروه";
            this.colCodeG.FieldName = "CodeGName";
            this.colCodeG.Name = "colCodeG";
            this.colCodeG.OptionsColumn.AllowEdit = false;
            this.colCodeG.OptionsColumn.AllowFocus = false;
            this.colCodeG.OptionsColumn.ReadOnly = true;
            this.colCodeG.Visible = true;
            this.colCodeG.VisibleIndex = 6;
            // 
            // colCodeK
            // 
            this.colCodeK.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeK.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCodeK.Caption = "كل";
            this.colCodeK.FieldName = "CodeKName";
            this.colCodeK.Name = "colCodeK";
            this.colCodeK.OptionsColumn.AllowEdit = false;
            this.colCodeK.OptionsColumn.AllowFocus = false;
            this.colCodeK.OptionsColumn.ReadOnly = true;
            this.colCodeK.Visible = true;
            this.colCodeK.VisibleIndex = 5;
            // 
            // colCodeM
            // 
            this.colCodeM.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCodeM.Caption = "معين";
            this.colCodeM.FieldName = "CodeMName";
            this.colCodeM.Name = "colCodeM";
            this.colCodeM.OptionsColumn.AllowEdit = false;
            this.colCodeM.OptionsColumn.AllowFocus = false;
            this.colCodeM.OptionsColumn.ReadOnly = true;
            this.colCodeM.Visible = true;
            this.colCodeM.VisibleIndex = 4;
            // 
            // colCodeJ
            // 
            this.colCodeJ.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeJ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCodeJ.Caption = "جزء معين";
            this.colCodeJ.FieldName = "CodeJName";
            this.colCodeJ.Name = "colCodeJ";
            this.colCodeJ.OptionsColumn.AllowEdit = false;
            this.colCodeJ.OptionsColumn.AllowFocus = false;
            this.colCodeJ.OptionsColumn.ReadOnly = true;
            this.colCodeJ.Visible = true;
            this.colCodeJ.VisibleIndex = 3;
            // 
            // colRepeatableName
            // 
            this.colRepeatableName.Caption = "تكرارپذيري";
            this.colRepeatableName.FieldName = "RepeatableName";
            this.colRepeatableName.Name = "colRepeatableName";
            this.colRepeatableName.OptionsColumn.AllowEdit = false;
            this.colRepeatableName.OptionsColumn.AllowFocus = false;
            this.colRepeatableName.OptionsColumn.ReadOnly = true;
            // 
            // colIsBedName
            // 
            this.colIsBedName.AppearanceCell.Options.UseTextOptions = true;
            this.colIsBedName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIsBedName.Caption = "بد/بس";
            this.colIsBedName.FieldName = "IsBedName";
            this.colIsBedName.Name = "colIsBedName";
            this.colIsBedName.OptionsColumn.AllowEdit = false;
            this.colIsBedName.OptionsColumn.AllowFocus = false;
            this.colIsBedName.OptionsColumn.ReadOnly = true;
            this.colIsBedName.Visible = true;
            this.colIsBedName.VisibleIndex = 2;
            // 
            // colForceToEnterValueName
            // 
            this.colForceToEnterValueName.Caption = "اجباري بودن";
            this.colForceToEnterValueName.FieldName = "ForceToEnterValueName";
            this.colForceToEnterValueName.Name = "colForceToEnterValueName";
            this.colForceToEnterValueName.OptionsColumn.AllowEdit = false;
            this.colForceToEnterValueName.OptionsColumn.AllowFocus = false;
            this.colForceToEnterValueName.OptionsColumn.ReadOnly = true;
            // 
            // colIsAutoName
            // 
            this.colIsAutoName.AppearanceCell.Options.UseTextOptions = true;
            this.colIsAutoName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIsAutoName.Caption = "خودكار بودن";
            this.colIsAutoName.FieldName = "IsAutoName";
            this.colIsAutoName.Name = "colIsAutoName";
            this.colIsAutoName.OptionsColumn.AllowEdit = false;
            this.colIsAutoName.OptionsColumn.AllowFocus = false;
            this.colIsAutoName.OptionsColumn.ReadOnly = true;
            this.colIsAutoName.Visible = true;
            this.colIsAutoName.VisibleIndex = 1;
            // 
            // colCodeIdLevelIsMoeinName
            // 
            this.colCodeIdLevelIsMoeinName.Caption = "سطح كد";
            this.colCodeIdLevelIsMoeinName.FieldName = "CodeIdLevelIsMoeinName";
            this.colCodeIdLevelIsMoeinName.Name = "colCodeIdLevelIsMoeinName";
            this.colCodeIdLevelIsMoeinName.OptionsColumn.AllowEdit = false;
            this.colCodeIdLevelIsMoeinName.OptionsColumn.AllowFocus = false;
            this.colCodeIdLevelIsMoeinName.OptionsColumn.ReadOnly = true;
            // 
            // colRowValue_N_T_Type
            // 
            this.colRowValue_N_T_Type.Caption = "نقدي/غير نقدي";
            this.colRowValue_N_T_Type.FieldName = "RowValue_N_T_Type";
            this.colRowValue_N_T_Type.Name = "colRowValue_N_T_Type";
            this.colRowValue_N_T_Type.OptionsColumn.AllowEdit = false;
            this.colRowValue_N_T_Type.OptionsColumn.AllowFocus = false;
            this.colRowValue_N_T_Type.OptionsColumn.ReadOnly = true;
            // 
            // colMergeWithSameCodesName
            // 
            this.colMergeWithSameCodesName.Caption = "تجميع رديف\u200Cها";
            this.colMergeWithSameCodesName.FieldName = "MergeWithSameCodesName";
            this.colMergeWithSameCodesName.Name = "colMergeWithSameCodesName";
            this.colMergeWithSameCodesName.OptionsColumn.AllowEdit = false;
            this.colMergeWithSameCodesName.OptionsColumn.AllowFocus = false;
            this.colMergeWithSameCodesName.OptionsColumn.ReadOnly = true;
            // 
            // colDefaultRowDetail
            // 
            this.colDefaultRowDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colDefaultRowDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDefaultRowDetail.Caption = "شرح پيش فرض";
            this.colDefaultRowDetail.FieldName = "DefaultRowDetail";
            this.colDefaultRowDetail.Name = "colDefaultRowDetail";
            this.colDefaultRowDetail.OptionsColumn.AllowEdit = false;
            this.colDefaultRowDetail.OptionsColumn.AllowFocus = false;
            this.colDefaultRowDetail.OptionsColumn.ReadOnly = true;
            this.colDefaultRowDetail.Visible = true;
            this.colDefaultRowDetail.VisibleIndex = 0;
            // 
            // UC_ACC_ShablonEditor
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "ويرايش الگوي صدور سند";
            this.MessageCode = "پنجره ويرايش الگوي صدور سند";
            this.Name = "UC_ACC_ShablonEditor";
            this.Size = new System.Drawing.Size(920, 580);
            this.Load += new System.EventHandler(this.UC_ACC_ShablonEditor_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.drBtnShablonName.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRowDetail.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCodePropertiws)).EndInit();
            this.pnlCodePropertiws.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRepeatable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCalcTotalIndoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkForce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRowCodeIsM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAoutoData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TextEdit drBtnShablonName;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iSaveShablon;
        private DevExpress.XtraBars.BarButtonItem iOKandNew;
        private DevExpress.XtraBars.BarButtonItem iOK;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private UC_ACC_LevelCodeSelector uc_codeJ;
        private UC_ACC_LevelCodeSelector uc_codeM;
        private UC_ACC_LevelCodeSelector uc_codeK;
        private UC_ACC_LevelCodeSelector uc_codeG;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeG;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeK;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeM;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeJ;
        private DevExpress.XtraGrid.Columns.GridColumn colRepeatableName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsBedName;
        private DevExpress.XtraGrid.Columns.GridColumn colForceToEnterValueName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAutoName;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeIdLevelIsMoeinName;
        private DevExpress.XtraGrid.Columns.GridColumn colRowValue_N_T_Type;
        private DevExpress.XtraGrid.Columns.GridColumn colMergeWithSameCodesName;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultRowDetail;
        private UC_AccRowValueTypeSelector uC_AccRowValueTypeSelector1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.CheckEdit chkAoutoData;
        private UC_AccRowValueBedBesSelector uC_AccRowValueBedBesSelector1;
        private DevExpress.XtraEditors.CheckEdit chkForce;
        private DevExpress.XtraEditors.PanelControl pnlCodePropertiws;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit chkCalcTotalIndoc;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.CheckEdit chkRepeatable;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.ButtonEdit txtRowDetail;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.CheckEdit chkRowCodeIsM;
        private DevExpress.XtraBars.BarButtonItem iNewShablon;
        private DevExpress.XtraEditors.SimpleButton btnSearchCode;
        private DevExpress.XtraBars.BarButtonItem isaveFRT;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    }
}
