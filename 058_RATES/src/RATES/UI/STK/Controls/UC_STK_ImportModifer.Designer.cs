namespace RATES.UI.STK.Controls
{
    partial class UC_STK_ImportModifer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_ImportModifer));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.i_ArticleSelector = new UC_STK_ArticlesSelector();
            this.i_Date = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.btnStore = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnAdd = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.chkPreviewLine = new DevExpress.XtraEditors.CheckEdit();
            this.panel4 = new DevExpress.XtraEditors.PanelControl();
            this.btnRemove = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.txtExportType = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.uC_STK_3LevelSelector1 = new UC_STK_3LevelSelector();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnSearchLocalCode = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdData = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvInsertRows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOLDCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescript = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlGrdTop = new DevExpress.XtraEditors.PanelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.chkShowLastRows = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtStokName = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtExportDescript = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.uS_STK_ArticlesValuesForExport1 = new UC_STK_ArticlesValuesForExport();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.uC_GoodsQuanByMeasure1 = new UC_STK_GoodsQuanByMeasure();
            this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iDelZeroRows = new DevExpress.XtraBars.BarButtonItem();
            this.iDel = new DevExpress.XtraBars.BarButtonItem();
            this.iOK = new DevExpress.XtraBars.BarButtonItem();
            this.iAdd = new DevExpress.XtraBars.BarButtonItem();
            this.iExportData = new DevExpress.XtraBars.BarSubItem();
            this.iSaveToXLS = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToTXT = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToHTML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXML = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iSaveControl = new DevExpress.XtraBars.BarButtonItem();
            this.iDeleteProperties = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.i_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreviewLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportType.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchLocalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInsertRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrdTop)).BeginInit();
            this.pnlGrdTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLastRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokName.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportDescript.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Size = new System.Drawing.Size(908, 528);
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
            this.imgListBase.Images.SetKeyName(7, "OK.ico");
            this.imgListBase.Images.SetKeyName(8, "Delete.ico");
            this.imgListBase.Images.SetKeyName(9, "Arrow Back Icon 22_22.ico");
            this.imgListBase.Images.SetKeyName(10, "Filetype%20HTML%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(11, "Filetype%20JPG%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(12, "Filetype%20PDF%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(13, "html%20htm%20FF%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(14, "html%20htm%20IE%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(15, "html%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(16, "xls%20Icon.jpg");
            this.imgListBase.Images.SetKeyName(17, "paper Icon.jpg");
            this.imgListBase.Images.SetKeyName(18, "OK_ADD.ico");
            this.imgListBase.Images.SetKeyName(19, "DeleteDou_1616.ico");
            // 
            // i_ArticleSelector
            // 
            this.i_ArticleSelector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.i_ArticleSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.i_ArticleSelector.Appearance.Options.UseBackColor = true;
            this.i_ArticleSelector.Appearance.Options.UseFont = true;
            this.i_ArticleSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.i_ArticleSelector.BtnComboVisible = false;
            this.i_ArticleSelector.CodeLenPercentOfNameLen = 51;
            this.i_ArticleSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.i_ArticleSelector.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.i_ArticleSelector.IsAccrual = true;
            this.i_ArticleSelector.LableText = "کالا";
            this.i_ArticleSelector.Location = new System.Drawing.Point(3, 154);
            this.i_ArticleSelector.MessageCode = "كنترل انتخاب كالا";
            this.i_ArticleSelector.Name = "i_ArticleSelector";
            this.i_ArticleSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.i_ArticleSelector.SelectedCacheFileBaseName = "ExpArtSelector";
            this.i_ArticleSelector.Size = new System.Drawing.Size(240, 71);
            this.i_ArticleSelector.TabIndex = 2;
            this.i_ArticleSelector.SelectedItemChanged += new UC_STK_ArticlesSelector.SelectedItemChangedHandeler(this.i_ArticleSelector_SelectedItemChanged);
            // 
            // i_Date
            // 
            this.i_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.i_Date.EditValue = "";
            this.i_Date.EnterMoveNextControl = true;
            this.i_Date.Location = new System.Drawing.Point(3, 18);
            this.i_Date.Name = "i_Date";
            this.i_Date.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.i_Date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.i_Date.Properties.ReadOnly = true;
            this.i_Date.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.i_Date.Size = new System.Drawing.Size(89, 20);
            this.i_Date.TabIndex = 0;
            this.i_Date.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.i_Date.Validating += new System.ComponentModel.CancelEventHandler(this.i_Date_Validating);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OK.ico");
            this.imageList1.Images.SetKeyName(1, "Save4.ico");
            this.imageList1.Images.SetKeyName(2, "TurnOff2.ico");
            this.imageList1.Images.SetKeyName(3, "Add.ico");
            this.imageList1.Images.SetKeyName(4, "Delete.ico");
            this.imageList1.Images.SetKeyName(5, "OFF.ico");
            this.imageList1.Images.SetKeyName(6, "OK_ADD.ico");
            // 
            // btnStore
            // 
            this.btnStore.ImageIndex = 0;
            this.btnStore.ImageList = this.imageList1;
            this.btnStore.Location = new System.Drawing.Point(91, 4);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new System.Drawing.Size(79, 23);
            this.btnStore.TabIndex = 0;
            this.btnStore.Text = "تاييد";
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.ImageIndex = 6;
            this.btnAdd.ImageList = this.imageList1;
            this.btnAdd.Location = new System.Drawing.Point(176, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(79, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "افزودن";
            this.btnAdd.ToolTip = "تاييد رديف جاري و افزودن يک رديف جديد به حواله";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 1;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Location = new System.Drawing.Point(90, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 2;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(79, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkPreviewLine);
            this.panel3.Controls.Add(this.btnClose);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 494);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(639, 34);
            this.panel3.TabIndex = 0;
            this.panel3.Visible = false;
            // 
            // chkPreviewLine
            // 
            this.chkPreviewLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPreviewLine.EditValue = true;
            this.chkPreviewLine.Location = new System.Drawing.Point(423, 2);
            this.chkPreviewLine.Name = "chkPreviewLine";
            this.chkPreviewLine.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPreviewLine.Properties.Appearance.Options.UseFont = true;
            this.chkPreviewLine.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPreviewLine.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPreviewLine.Properties.Caption = "نمايش توضيحات";
            this.chkPreviewLine.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkPreviewLine.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPreviewLine.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPreviewLine.Size = new System.Drawing.Size(214, 22);
            this.chkPreviewLine.TabIndex = 3;
            this.chkPreviewLine.CheckedChanged += new System.EventHandler(this.chkPreviewLine_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnRemove);
            this.panel4.Controls.Add(this.btnStore);
            this.panel4.Controls.Add(this.btnAdd);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 498);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(263, 30);
            this.panel4.TabIndex = 5;
            // 
            // btnRemove
            // 
            this.btnRemove.ImageIndex = 4;
            this.btnRemove.ImageList = this.imageList1;
            this.btnRemove.Location = new System.Drawing.Point(5, 4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(80, 23);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "حذف";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // txtExportType
            // 
            this.txtExportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExportType.EnterMoveNextControl = true;
            this.txtExportType.Location = new System.Drawing.Point(3, 18);
            this.txtExportType.Name = "txtExportType";
            this.txtExportType.Properties.ReadOnly = true;
            this.txtExportType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExportType.Size = new System.Drawing.Size(257, 20);
            this.txtExportType.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.i_Date);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(95, 47);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تاريخ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtExportType);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(104, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(263, 47);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نوع حواله";
            // 
            // uC_STK_3LevelSelector1
            // 
            this.uC_STK_3LevelSelector1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_STK_3LevelSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_STK_3LevelSelector1.Appearance.Options.UseBackColor = true;
            this.uC_STK_3LevelSelector1.Appearance.Options.UseFont = true;
            this.uC_STK_3LevelSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_STK_3LevelSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_STK_3LevelSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_STK_3LevelSelector1.IsAccrual = false;
            this.uC_STK_3LevelSelector1.LableText = "";
            this.uC_STK_3LevelSelector1.Location = new System.Drawing.Point(3, 18);
            this.uC_STK_3LevelSelector1.MessageCode = "UC_STK_3LevelSelector";
            this.uC_STK_3LevelSelector1.Name = "uC_STK_3LevelSelector1";
            this.uC_STK_3LevelSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_STK_3LevelSelector1.Size = new System.Drawing.Size(240, 94);
            this.uC_STK_3LevelSelector1.TabIndex = 0;
            this.uC_STK_3LevelSelector1.SelectedItemChanged += new UC_STK_3LevelSelector.SelectedItemChangedHandeler(this.uC_STK_3LevelSelector1_SelectedItemChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.uC_STK_3LevelSelector1);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.i_ArticleSelector);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(246, 228);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب کالا";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnSearchLocalCode);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox7.Location = new System.Drawing.Point(3, 112);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.groupBox7.Size = new System.Drawing.Size(240, 42);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "کد محلي کالا";
            // 
            // btnSearchLocalCode
            // 
            this.btnSearchLocalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearchLocalCode.EnterMoveNextControl = true;
            this.btnSearchLocalCode.Location = new System.Drawing.Point(5, 18);
            this.btnSearchLocalCode.Name = "btnSearchLocalCode";
            this.btnSearchLocalCode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchLocalCode.Properties.Appearance.Options.UseFont = true;
            this.btnSearchLocalCode.Properties.Appearance.Options.UseTextOptions = true;
            this.btnSearchLocalCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnSearchLocalCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnSearchLocalCode.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.btnSearchLocalCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSearchLocalCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnSearchLocalCode.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSearchLocalCode_Properties_ButtonClick);
            this.btnSearchLocalCode.Size = new System.Drawing.Size(230, 22);
            this.btnSearchLocalCode.TabIndex = 0;
            this.btnSearchLocalCode.Leave += new System.EventHandler(this.btnSearchLocalCode_Leave);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grdData);
            this.splitContainerControl1.Panel1.Controls.Add(this.panel3);
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlGrdTop);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.panel4);
            this.splitContainerControl1.Panel2.MinSize = 263;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(908, 528);
            this.splitContainerControl1.SplitterPosition = 263;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grdData
            // 
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.Location = new System.Drawing.Point(0, 123);
            this.grdData.MainView = this.grvInsertRows;
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(639, 371);
            this.grdData.TabIndex = 4;
            this.grdData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvInsertRows});
            // 
            // grvInsertRows
            // 
            this.grvInsertRows.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvInsertRows.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvInsertRows.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvInsertRows.Appearance.Empty.Options.UseBackColor = true;
            this.grvInsertRows.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvInsertRows.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvInsertRows.Appearance.Preview.Options.UseTextOptions = true;
            this.grvInsertRows.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvInsertRows.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvInsertRows.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvInsertRows.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvInsertRows.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvInsertRows.Appearance.Row.Options.UseFont = true;
            this.grvInsertRows.Appearance.Row.Options.UseTextOptions = true;
            this.grvInsertRows.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvInsertRows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRow,
            this.colOLDCode,
            this.colCode,
            this.colGoodsName,
            this.colExpDate,
            this.colDescript,
            this.colGoodsCount,
            this.colGoodsMeasure});
            this.grvInsertRows.GridControl = this.grdData;
            this.grvInsertRows.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvInsertRows.Name = "grvInsertRows";
            this.grvInsertRows.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvInsertRows.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvInsertRows.OptionsBehavior.AutoPopulateColumns = false;
            this.grvInsertRows.OptionsBehavior.Editable = false;
            this.grvInsertRows.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvInsertRows.OptionsLayout.LayoutVersion = "1.0";
            this.grvInsertRows.OptionsLayout.StoreAllOptions = true;
            this.grvInsertRows.OptionsNavigation.UseTabKey = false;
            this.grvInsertRows.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvInsertRows.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvInsertRows.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvInsertRows.OptionsView.EnableAppearanceEvenRow = true;
            this.grvInsertRows.OptionsView.EnableAppearanceOddRow = true;
            this.grvInsertRows.OptionsView.ShowFooter = true;
            this.grvInsertRows.OptionsView.ShowGroupPanel = false;
            this.grvInsertRows.OptionsView.ShowIndicator = false;
            this.grvInsertRows.OptionsView.ShowPreview = true;
            this.grvInsertRows.PreviewFieldName = "RowDescription";
            this.grvInsertRows.PreviewIndent = 0;
            this.grvInsertRows.RowSeparatorHeight = 3;
            this.grvInsertRows.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRow, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvInsertRows.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colRow
            // 
            this.colRow.Caption = "رديف";
            this.colRow.FieldName = "Row";
            this.colRow.Name = "colRow";
            this.colRow.OptionsColumn.ReadOnly = true;
            this.colRow.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colRow.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRow.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colRow.Visible = true;
            this.colRow.VisibleIndex = 5;
            this.colRow.Width = 89;
            // 
            // colOLDCode
            // 
            this.colOLDCode.Caption = "کد محلي";
            this.colOLDCode.FieldName = "OLDCode";
            this.colOLDCode.Name = "colOLDCode";
            this.colOLDCode.OptionsColumn.ReadOnly = true;
            this.colOLDCode.Visible = true;
            this.colOLDCode.VisibleIndex = 4;
            this.colOLDCode.Width = 96;
            // 
            // colCode
            // 
            this.colCode.Caption = "کد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 3;
            this.colCode.Width = 70;
            // 
            // colGoodsName
            // 
            this.colGoodsName.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsName.Caption = "شرح";
            this.colGoodsName.FieldName = "Name";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 215;
            // 
            // colExpDate
            // 
            this.colExpDate.Caption = "تاريخ انقضا";
            this.colExpDate.FieldName = "ExpDateStr";
            this.colExpDate.Name = "colExpDate";
            this.colExpDate.OptionsColumn.ReadOnly = true;
            // 
            // colDescript
            // 
            this.colDescript.Caption = "توضيحات";
            this.colDescript.FieldName = "RowDescription";
            this.colDescript.Name = "colDescript";
            this.colDescript.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsCount
            // 
            this.colGoodsCount.Caption = "تعداد/مقدار";
            this.colGoodsCount.FieldName = "Quantity";
            this.colGoodsCount.Name = "colGoodsCount";
            this.colGoodsCount.OptionsColumn.ReadOnly = true;
            this.colGoodsCount.Visible = true;
            this.colGoodsCount.VisibleIndex = 1;
            this.colGoodsCount.Width = 93;
            // 
            // colGoodsMeasure
            // 
            this.colGoodsMeasure.Caption = "واحد";
            this.colGoodsMeasure.FieldName = "MeasureName";
            this.colGoodsMeasure.Name = "colGoodsMeasure";
            this.colGoodsMeasure.OptionsColumn.ReadOnly = true;
            this.colGoodsMeasure.Visible = true;
            this.colGoodsMeasure.VisibleIndex = 0;
            this.colGoodsMeasure.Width = 72;
            // 
            // pnlGrdTop
            // 
            this.pnlGrdTop.Controls.Add(this.progressBarControl1);
            this.pnlGrdTop.Controls.Add(this.chkShowLastRows);
            this.pnlGrdTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrdTop.Location = new System.Drawing.Point(0, 97);
            this.pnlGrdTop.Name = "pnlGrdTop";
            this.pnlGrdTop.Size = new System.Drawing.Size(639, 26);
            this.pnlGrdTop.TabIndex = 1;
            this.pnlGrdTop.Visible = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarControl1.Location = new System.Drawing.Point(2, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarControl1.Size = new System.Drawing.Size(449, 22);
            this.progressBarControl1.TabIndex = 1;
            this.progressBarControl1.Visible = false;
            // 
            // chkShowLastRows
            // 
            this.chkShowLastRows.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkShowLastRows.Location = new System.Drawing.Point(451, 2);
            this.chkShowLastRows.Name = "chkShowLastRows";
            this.chkShowLastRows.Properties.Appearance.Options.UseTextOptions = true;
            this.chkShowLastRows.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowLastRows.Properties.Caption = "نمايش رديف\u200Fهاي ذخيره شده";
            this.chkShowLastRows.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkShowLastRows.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowLastRows.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowLastRows.Size = new System.Drawing.Size(186, 22);
            this.chkShowLastRows.TabIndex = 0;
            this.chkShowLastRows.CheckedChanged += new System.EventHandler(this.chkShowLastRows_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.tableLayoutPanel2);
            this.panelControl1.Controls.Add(this.groupBox4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(639, 97);
            this.panelControl1.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(639, 53);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtStokName);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(373, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(263, 47);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "انبار";
            // 
            // txtStokName
            // 
            this.txtStokName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStokName.EnterMoveNextControl = true;
            this.txtStokName.Location = new System.Drawing.Point(3, 18);
            this.txtStokName.Name = "txtStokName";
            this.txtStokName.Properties.ReadOnly = true;
            this.txtStokName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStokName.Size = new System.Drawing.Size(257, 20);
            this.txtStokName.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtExportDescript);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 53);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(639, 44);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "شرح";
            // 
            // txtExportDescript
            // 
            this.txtExportDescript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExportDescript.EditValue = "";
            this.txtExportDescript.EnterMoveNextControl = true;
            this.txtExportDescript.Location = new System.Drawing.Point(3, 18);
            this.txtExportDescript.Name = "txtExportDescript";
            this.txtExportDescript.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExportDescript.Size = new System.Drawing.Size(633, 20);
            this.txtExportDescript.TabIndex = 0;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl2);
            this.xtraScrollableControl1.Controls.Add(this.groupBox1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(263, 498);
            this.xtraScrollableControl1.TabIndex = 4;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.uS_STK_ArticlesValuesForExport1);
            this.panelControl2.Controls.Add(this.groupBox6);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 228);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(3);
            this.panelControl2.Size = new System.Drawing.Size(246, 364);
            this.panelControl2.TabIndex = 1;
            // 
            // uS_STK_ArticlesValuesForExport1
            // 
            this.uS_STK_ArticlesValuesForExport1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uS_STK_ArticlesValuesForExport1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uS_STK_ArticlesValuesForExport1.Appearance.Options.UseBackColor = true;
            this.uS_STK_ArticlesValuesForExport1.Appearance.Options.UseFont = true;
            this.uS_STK_ArticlesValuesForExport1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.uS_STK_ArticlesValuesForExport1.CurrentDataVisible = true;
            this.uS_STK_ArticlesValuesForExport1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uS_STK_ArticlesValuesForExport1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uS_STK_ArticlesValuesForExport1.IsSimpleControl = true;
            this.uS_STK_ArticlesValuesForExport1.LableText = "";
            this.uS_STK_ArticlesValuesForExport1.Location = new System.Drawing.Point(5, 163);
            this.uS_STK_ArticlesValuesForExport1.MessageCode = "UC_STK_ArticlesValuesForExport";
            this.uS_STK_ArticlesValuesForExport1.Name = "uS_STK_ArticlesValuesForExport1";
            this.uS_STK_ArticlesValuesForExport1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uS_STK_ArticlesValuesForExport1.Size = new System.Drawing.Size(236, 197);
            this.uS_STK_ArticlesValuesForExport1.TabIndex = 3;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.uC_GoodsQuanByMeasure1);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(5, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(236, 158);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "تعداد";
            // 
            // uC_GoodsQuanByMeasure1
            // 
            this.uC_GoodsQuanByMeasure1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_GoodsQuanByMeasure1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_GoodsQuanByMeasure1.Appearance.Options.UseBackColor = true;
            this.uC_GoodsQuanByMeasure1.Appearance.Options.UseFont = true;
            this.uC_GoodsQuanByMeasure1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.uC_GoodsQuanByMeasure1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_GoodsQuanByMeasure1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_GoodsQuanByMeasure1.IsSimpleControl = true;
            this.uC_GoodsQuanByMeasure1.LableText = "";
            this.uC_GoodsQuanByMeasure1.Location = new System.Drawing.Point(3, 18);
            this.uC_GoodsQuanByMeasure1.MessageCode = "UC_GoodsQuanByMeasure";
            this.uC_GoodsQuanByMeasure1.Name = "uC_GoodsQuanByMeasure1";
            this.uC_GoodsQuanByMeasure1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_GoodsQuanByMeasure1.Size = new System.Drawing.Size(230, 137);
            this.uC_GoodsQuanByMeasure1.TabIndex = 0;
            this.uC_GoodsQuanByMeasure1.Load += new System.EventHandler(this.uC_GoodsQuanByMeasure1_Load);
            // 
            // barAndDockingController_1
            // 
            this.barAndDockingController_1.AppearancesBar.ItemsFont = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.barSubItem1,
            this.iOK,
            this.iAdd,
            this.iDel,
            this.iSave,
            this.iClose,
            this.iSaveControl,
            this.iDeleteProperties,
            this.iExportData,
            this.iSaveToXLS,
            this.iSaveToTXT,
            this.iSaveToHTML,
            this.iSaveToXML,
            this.iDelZeroRows});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 11;
            // 
            // bar2
            // 
            this.bar2.BarName = "STK_Menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelZeroRows, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOK, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExportData, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "منوي امکانات حواله کالا";
            // 
            // iClose
            // 
            this.iClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iClose.Caption = "ببند";
            this.iClose.Id = 5;
            this.iClose.ImageIndex = 6;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iSave
            // 
            this.iSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSave.Caption = "ذخيره";
            this.iSave.Description = "ذخيره حواله جاري و بستن پنجره";
            this.iSave.Id = 4;
            this.iSave.ImageIndex = 4;
            this.iSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iDelZeroRows
            // 
            this.iDelZeroRows.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelZeroRows.Caption = "حذف رديف\u200Fهاي فاقد تعداد";
            this.iDelZeroRows.Hint = "تمام رديف\u200Fهايي که تعداد براي آنها وارد نشده است را حذف خواهد کرد";
            this.iDelZeroRows.Id = 10;
            this.iDelZeroRows.ImageIndex = 19;
            this.iDelZeroRows.Name = "iDelZeroRows";
            this.iDelZeroRows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelZeroRows_ItemClick);
            // 
            // iDel
            // 
            this.iDel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDel.Caption = "حذف";
            this.iDel.Id = 3;
            this.iDel.ImageIndex = 8;
            this.iDel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.iDel.Name = "iDel";
            this.iDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDel_ItemClick);
            // 
            // iOK
            // 
            this.iOK.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOK.Caption = "تاييد";
            this.iOK.Description = "تاييد رديف جاري";
            this.iOK.Id = 1;
            this.iOK.ImageIndex = 7;
            this.iOK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.iOK.Name = "iOK";
            this.iOK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOK_ItemClick);
            // 
            // iAdd
            // 
            this.iAdd.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iAdd.Caption = "تاييد و بعدي";
            this.iAdd.Description = "تاييد رديف جاري و افزودن يک رديف جديد به حواله";
            this.iAdd.Enabled = false;
            this.iAdd.Id = 2;
            this.iAdd.ImageIndex = 18;
            this.iAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.iAdd.Name = "iAdd";
            this.iAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAdd_ItemClick);
            // 
            // iExportData
            // 
            this.iExportData.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExportData.Caption = "ذخيره اطلاعات";
            this.iExportData.Id = 9;
            this.iExportData.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToTXT),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToHTML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXML)});
            this.iExportData.Name = "iExportData";
            // 
            // iSaveToXLS
            // 
            this.iSaveToXLS.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXLS.Caption = "XLS";
            this.iSaveToXLS.Hint = "EXCEL";
            this.iSaveToXLS.Id = 10;
            this.iSaveToXLS.ImageIndex = 16;
            this.iSaveToXLS.Name = "iSaveToXLS";
            this.iSaveToXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXLS_ItemClick);
            // 
            // iSaveToTXT
            // 
            this.iSaveToTXT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToTXT.Caption = "TXT";
            this.iSaveToTXT.Id = 11;
            this.iSaveToTXT.ImageIndex = 17;
            this.iSaveToTXT.Name = "iSaveToTXT";
            this.iSaveToTXT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToTXT_ItemClick);
            // 
            // iSaveToHTML
            // 
            this.iSaveToHTML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToHTML.Caption = "HTML";
            this.iSaveToHTML.Id = 12;
            this.iSaveToHTML.ImageIndex = 15;
            this.iSaveToHTML.Name = "iSaveToHTML";
            this.iSaveToHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToHTML_ItemClick);
            // 
            // iSaveToXML
            // 
            this.iSaveToXML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXML.Caption = "XML";
            this.iSaveToXML.Id = 13;
            this.iSaveToXML.ImageIndex = 10;
            this.iSaveToXML.Name = "iSaveToXML";
            this.iSaveToXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXML_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امکانات";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOK),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelZeroRows),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveControl, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDeleteProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iSaveControl
            // 
            this.iSaveControl.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveControl.Caption = "ذخيره تنظيمات پنجره";
            this.iSaveControl.Id = 7;
            this.iSaveControl.Name = "iSaveControl";
            this.iSaveControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveControlProperty_ItemClick);
            // 
            // iDeleteProperties
            // 
            this.iDeleteProperties.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDeleteProperties.Caption = "پاک سازي تنظيمات پنجره";
            this.iDeleteProperties.Id = 8;
            this.iDeleteProperties.Name = "iDeleteProperties";
            this.iDeleteProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeleteProperties_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(908, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
            this.barDockControlBottom.Size = new System.Drawing.Size(908, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 528);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(908, 32);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 528);
            // 
            // UC_STK_ImportModifer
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
            this.LableText = "حواله اصلاحي تعداد کالا";
            this.MessageCode = "پنجره ورود اطلاعات حواله اصلاحي تعداد کالا";
            this.Name = "UC_STK_ImportModifer";
            this.Size = new System.Drawing.Size(908, 560);
            this.Load += new System.EventHandler(this.UC_ExportRow_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.i_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPreviewLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExportType.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchLocalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvInsertRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrdTop)).EndInit();
            this.pnlGrdTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLastRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStokName.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtExportDescript.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date i_Date;
        private UC_STK_ArticlesSelector i_ArticleSelector;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnStore;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.PanelControl panel4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtExportType;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private UC_STK_3LevelSelector uC_STK_3LevelSelector1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtStokName;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private UC_STK_GoodsQuanByMeasure uC_GoodsQuanByMeasure1;
        private System.Windows.Forms.GroupBox groupBox4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtExportDescript;
        private System.Windows.Forms.GroupBox groupBox7;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ btnSearchLocalCode;
        private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem iOK;
        private DevExpress.XtraBars.BarButtonItem iAdd;
        private DevExpress.XtraBars.BarButtonItem iDel;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl pnlGrdTop;
        private DevExpress.XtraEditors.CheckEdit chkShowLastRows;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem iSaveControl;
        private DevExpress.XtraBars.BarButtonItem iDeleteProperties;
        private DevExpress.XtraBars.BarSubItem iExportData;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraBars.BarButtonItem iSaveToXLS;
        private DevExpress.XtraBars.BarButtonItem iSaveToHTML;
        private DevExpress.XtraBars.BarButtonItem iSaveToXML;
        private DevExpress.XtraBars.BarButtonItem iSaveToTXT;
        private UC_STK_ArticlesValuesForExport uS_STK_ArticlesValuesForExport1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnRemove;
        private DevExpress.XtraBars.BarButtonItem iDelZeroRows;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdData;
        private DevExpress.XtraGrid.Views.Grid.GridView grvInsertRows;
        private DevExpress.XtraGrid.Columns.GridColumn colRow;
        private DevExpress.XtraGrid.Columns.GridColumn colOLDCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colExpDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDescript;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsMeasure;
        private DevExpress.XtraEditors.CheckEdit chkPreviewLine;
    }
}
