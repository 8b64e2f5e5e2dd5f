namespace TORRITRA.UI.STM.Controls
{
    partial class UC_STM_Request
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STM_Request));
            this.barManager1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintTable = new DevExpress.XtraBars.BarButtonItem();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iOk = new DevExpress.XtraBars.BarButtonItem();
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.iArchive = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iSaveConfig = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnConfigRemove = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConfigSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.pnlInventory = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAssetCodeName = new DevExpress.XtraEditors.LabelControl();
            this.lblAssetCodeId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblInventoryQuantity = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.grdInventory = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApprovedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstEditDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReviewedName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pUser = new System.Windows.Forms.Panel();
            this.orG_PersonnelSelector1 = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            this.grDescription = new System.Windows.Forms.GroupBox();
            this.txtTozihat = new DevExpress.XtraEditors.MemoEdit();
            this.pAssetCode = new System.Windows.Forms.Panel();
            this.uC_STK_FullArticleSelector1 = new RATES.UI.STK.Controls.UC_STK_FullArticleSelector();
            this.pQuantityUnit = new System.Windows.Forms.Panel();
            this.uC_STM_QuantityAndUnitEditor1 = new UC_STM_QuantityAndUnitEditor();
            this.pStock = new System.Windows.Forms.Panel();
            this.stockSelector1 = new StockSelector();
            this.pReciever = new System.Windows.Forms.Panel();
            this.orG_PersonnelSelector2 = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnAssetCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnAssetCodeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnStockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnStockCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnInventoryQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnImportQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnExportQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnlInventory.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pUser.SuspendLayout();
            this.grDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTozihat.Properties)).BeginInit();
            this.pAssetCode.SuspendLayout();
            this.pQuantityUnit.SuspendLayout();
            this.pStock.SuspendLayout();
            this.pReciever.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.pnlInventory);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 37);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pnlBase.Size = new System.Drawing.Size(1032, 657);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "1-Jadid.png");
            this.imgListBase.Images.SetKeyName(1, "3-Confirm.png");
            this.imgListBase.Images.SetKeyName(2, "12-Hazf.png");
            this.imgListBase.Images.SetKeyName(3, "8-Chap1.png");
            this.imgListBase.Images.SetKeyName(4, "11-Save.png");
            this.imgListBase.Images.SetKeyName(5, "10-Close.png");
            this.imgListBase.Images.SetKeyName(6, "Xls.png");
            this.imgListBase.Images.SetKeyName(7, "Virayesh.png");
            this.imgListBase.Images.SetKeyName(8, "Archive.png");
            this.imgListBase.Images.SetKeyName(9, "Entekhab.png");
            this.imgListBase.Images.SetKeyName(10, "Paak Kardan Tanzimat.png");
            this.imgListBase.Images.SetKeyName(11, "Zakhire Tanzimat.png");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.DockWindowTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager1.Form = this;
            this.barManager1.Images = this.imgListBase;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iClose,
            this.iDelete,
            this.iNew,
            this.iOk,
            this.barSubItem1,
            this.iPrintTable,
            this.iSave,
            this.iExcel,
            this.iEdit,
            this.iConfirm,
            this.iArchive,
            this.iSaveConfig,
            this.iRemoveConfig});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 14;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iPrintTable, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iExcel, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iDelete, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iOk, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iNew, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iArchive, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.iConfirm, true),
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
            this.iClose.Hint = "بستن پنجره";
            this.iClose.Id = 0;
            this.iClose.ImageIndex = 5;
            this.iClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iSave
            // 
            this.iSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSave.Caption = "ذخیره";
            this.iSave.Hint = "ذخيره";
            this.iSave.Id = 6;
            this.iSave.ImageIndex = 4;
            this.iSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iPrintTable
            // 
            this.iPrintTable.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPrintTable.Caption = "چاپ";
            this.iPrintTable.Hint = "چاپ جدول";
            this.iPrintTable.Id = 6;
            this.iPrintTable.ImageIndex = 3;
            this.iPrintTable.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.iPrintTable.Name = "iPrintTable";
            this.iPrintTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrintTable_ItemClick);
            // 
            // iExcel
            // 
            this.iExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExcel.Caption = "خروجی اکسل";
            this.iExcel.Hint = "خروجی اکسل";
            this.iExcel.Id = 8;
            this.iExcel.ImageIndex = 6;
            this.iExcel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.E))));
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // iDelete
            // 
            this.iDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelete.Caption = "حذف";
            this.iDelete.Hint = "حذف رديف جاری";
            this.iDelete.Id = 2;
            this.iDelete.ImageIndex = 2;
            this.iDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.iDelete.Name = "iDelete";
            this.iDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelete_ItemClick);
            // 
            // iOk
            // 
            this.iOk.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOk.Caption = "تایید";
            this.iOk.Hint = "تایید ردیف جاری";
            this.iOk.Id = 4;
            this.iOk.ImageIndex = 1;
            this.iOk.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.iOk.Name = "iOk";
            this.iOk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOk_ItemClick);
            // 
            // iNew
            // 
            this.iNew.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iNew.Caption = "جدید";
            this.iNew.Hint = "ایجاد یک ردیف جدید";
            this.iNew.Id = 4;
            this.iNew.ImageIndex = 0;
            this.iNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.iNew.Name = "iNew";
            this.iNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iNew_ItemClick);
            // 
            // iArchive
            // 
            this.iArchive.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iArchive.Caption = "آرشيو";
            this.iArchive.Hint = "آرشيو درخواست";
            this.iArchive.Id = 11;
            this.iArchive.ImageIndex = 8;
            this.iArchive.Name = "iArchive";
            this.iArchive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iArchive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iArchive_ItemClick);
            // 
            // iEdit
            // 
            this.iEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEdit.Caption = "ويرايش";
            this.iEdit.Hint = "ويرايش درخواست";
            this.iEdit.Id = 9;
            this.iEdit.ImageIndex = 7;
            this.iEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iEdit.Name = "iEdit";
            this.iEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEdit_ItemClick);
            // 
            // iConfirm
            // 
            this.iConfirm.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iConfirm.Caption = "تاييد درخواست كالا";
            this.iConfirm.Hint = "تاييد درخواست كالا";
            this.iConfirm.Id = 10;
            this.iConfirm.ImageIndex = 9;
            this.iConfirm.Name = "iConfirm";
            this.iConfirm.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iConfirm_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امکانات";
            this.barSubItem1.Id = 5;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.iConfirm),
            new DevExpress.XtraBars.LinkPersistInfo(this.iArchive),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOk),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrintTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRemoveConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // iSaveConfig
            // 
            this.iSaveConfig.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveConfig.Caption = "ذخيره تنظيمات";
            this.iSaveConfig.Id = 12;
            this.iSaveConfig.ImageIndex = 11;
            this.iSaveConfig.Name = "iSaveConfig";
            this.iSaveConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveConfig_ItemClick);
            // 
            // iRemoveConfig
            // 
            this.iRemoveConfig.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iRemoveConfig.Caption = "حذف تنظيمات";
            this.iRemoveConfig.Id = 13;
            this.iRemoveConfig.ImageIndex = 10;
            this.iRemoveConfig.Name = "iRemoveConfig";
            this.iRemoveConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRemoveConfig_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControl1.Size = new System.Drawing.Size(917, 37);
            // 
            // barDockControl2
            // 
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 694);
            this.barDockControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControl2.Size = new System.Drawing.Size(917, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 37);
            this.barDockControl3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControl3.Size = new System.Drawing.Size(0, 657);
            // 
            // barDockControl4
            // 
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(917, 37);
            this.barDockControl4.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControl4.Size = new System.Drawing.Size(0, 657);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnConfigRemove);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.btnConfigSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 616);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(0, 3, 6, 3);
            this.panelControl1.Size = new System.Drawing.Size(1032, 41);
            this.panelControl1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 5;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(6, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 3, 13, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(0, 0, 13, 0);
            this.btnClose.Size = new System.Drawing.Size(134, 31);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnConfigRemove
            // 
            this.btnConfigRemove.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfigRemove.ImageIndex = 10;
            this.btnConfigRemove.ImageList = this.imgListBase;
            this.btnConfigRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnConfigRemove.Location = new System.Drawing.Point(955, 5);
            this.btnConfigRemove.Margin = new System.Windows.Forms.Padding(4, 3, 13, 3);
            this.btnConfigRemove.Name = "btnConfigRemove";
            this.btnConfigRemove.Padding = new System.Windows.Forms.Padding(0, 0, 13, 0);
            this.btnConfigRemove.Size = new System.Drawing.Size(31, 31);
            this.btnConfigRemove.TabIndex = 3;
            this.btnConfigRemove.Click += new System.EventHandler(this.btnConfigRemove_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(986, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(7, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = " ";
            // 
            // btnConfigSave
            // 
            this.btnConfigSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfigSave.ImageIndex = 11;
            this.btnConfigSave.ImageList = this.imgListBase;
            this.btnConfigSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnConfigSave.Location = new System.Drawing.Point(993, 5);
            this.btnConfigSave.Margin = new System.Windows.Forms.Padding(13, 3, 4, 3);
            this.btnConfigSave.Name = "btnConfigSave";
            this.btnConfigSave.Padding = new System.Windows.Forms.Padding(13, 0, 0, 0);
            this.btnConfigSave.Size = new System.Drawing.Size(31, 31);
            this.btnConfigSave.TabIndex = 2;
            this.btnConfigSave.Click += new System.EventHandler(this.btnConfigSave_Click);
            // 
            // pnlInventory
            // 
            this.pnlInventory.Controls.Add(this.grdInventory);
            this.pnlInventory.Controls.Add(this.tableLayoutPanel2);
            this.pnlInventory.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlInventory.Location = new System.Drawing.Point(633, 0);
            this.pnlInventory.Name = "pnlInventory";
            this.pnlInventory.Size = new System.Drawing.Size(284, 616);
            this.pnlInventory.TabIndex = 3;
            this.pnlInventory.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblAssetCodeName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblAssetCodeId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblUnitName, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl5, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblInventoryQuantity, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl7, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(252, 103);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("RAFont3H", 7.8F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(129, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 18);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = ":نام";
            // 
            // lblAssetCodeName
            // 
            this.lblAssetCodeName.Appearance.Font = new System.Drawing.Font("RAFont3H", 7.8F);
            this.lblAssetCodeName.Appearance.Options.UseFont = true;
            this.lblAssetCodeName.Location = new System.Drawing.Point(105, 3);
            this.lblAssetCodeName.Name = "lblAssetCodeName";
            this.lblAssetCodeName.Size = new System.Drawing.Size(18, 18);
            this.lblAssetCodeName.TabIndex = 1;
            this.lblAssetCodeName.Text = "نام";
            // 
            // lblAssetCodeId
            // 
            this.lblAssetCodeId.Appearance.Font = new System.Drawing.Font("RAFont3H", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetCodeId.Appearance.Options.UseFont = true;
            this.lblAssetCodeId.Location = new System.Drawing.Point(108, 28);
            this.lblAssetCodeId.Name = "lblAssetCodeId";
            this.lblAssetCodeId.Size = new System.Drawing.Size(15, 18);
            this.lblAssetCodeId.TabIndex = 2;
            this.lblAssetCodeId.Text = "کد";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("RAFont3H", 7.8F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(129, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(20, 18);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = ":کد";
            // 
            // lblUnitName
            // 
            this.lblUnitName.Appearance.Font = new System.Drawing.Font("RAFont3H", 7.8F);
            this.lblUnitName.Appearance.Options.UseFont = true;
            this.lblUnitName.Location = new System.Drawing.Point(59, 53);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(64, 18);
            this.lblUnitName.TabIndex = 4;
            this.lblUnitName.Text = "واحد سنجش";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("RAFont3H", 7.8F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(145, 53);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 18);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = ":واحد سنجش";
            // 
            // lblInventoryQuantity
            // 
            this.lblInventoryQuantity.Appearance.Font = new System.Drawing.Font("RAFont3H", 7.8F);
            this.lblInventoryQuantity.Appearance.Options.UseFont = true;
            this.lblInventoryQuantity.Location = new System.Drawing.Point(102, 78);
            this.lblInventoryQuantity.Name = "lblInventoryQuantity";
            this.lblInventoryQuantity.Size = new System.Drawing.Size(37, 18);
            this.lblInventoryQuantity.TabIndex = 6;
            this.lblInventoryQuantity.Text = "موجودي";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("RAFont3H", 7.8F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(145, 78);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(42, 18);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = ":موجودي";
            // 
            // grdInventory
            // 
            this.grdInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInventory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grdInventory.Location = new System.Drawing.Point(0, 103);
            this.grdInventory.MainView = this.gridView1;
            this.grdInventory.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.grdInventory.Name = "grdInventory";
            this.grdInventory.Size = new System.Drawing.Size(284, 513);
            this.grdInventory.TabIndex = 1;
            this.grdInventory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.gridView1.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Preview.Options.UseTextOptions = true;
            this.gridView1.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridView1.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmnRowNum,
            this.clmnAssetCodeName,
            this.clmnAssetCodeId,
            this.clmnStockName,
            this.clmnStockCode,
            this.clmnInventoryQuantity,
            this.clmnImportQuantity,
            this.clmnExportQuantity});
            this.gridView1.GridControl = this.grdInventory;
            this.gridView1.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsLayout.LayoutVersion = "1.0";
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PreviewIndent = 0;
            this.gridView1.RowSeparatorHeight = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grdList);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(713, 616);
            this.panelControl2.TabIndex = 4;
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grdList.Location = new System.Drawing.Point(2, 316);
            this.grdList.MainView = this.grvList;
            this.grdList.Margin = new System.Windows.Forms.Padding(4);
            this.grdList.MenuManager = this.barManager1;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(709, 298);
            this.grdList.TabIndex = 3;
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
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Appearance.Row.Options.UseTextOptions = true;
            this.grvList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.colAssetCodeName,
            this.colAssetCode,
            this.colUnitName,
            this.colRequestedQuantity,
            this.colApprovedQuantity,
            this.colStockName,
            this.colCreateDate,
            this.colLstEditDate,
            this.colUserName,
            this.colReceiverName,
            this.colReviewedName});
            this.grvList.GridControl = this.grdList;
            this.grvList.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvList.OptionsLayout.LayoutVersion = "1.0";
            this.grvList.OptionsLayout.StoreAllOptions = true;
            this.grvList.OptionsNavigation.UseTabKey = false;
            this.grvList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvList.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvList.OptionsView.EnableAppearanceOddRow = true;
            this.grvList.OptionsView.ShowAutoFilterRow = true;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
            this.grvList.PreviewIndent = 0;
            this.grvList.RowSeparatorHeight = 3;
            this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
            // 
            // colRowNum
            // 
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.OptionsColumn.ReadOnly = true;
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.ToolTip = "رديف";
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 6;
            this.colRowNum.Width = 39;
            // 
            // colAssetCodeName
            // 
            this.colAssetCodeName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAssetCodeName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAssetCodeName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAssetCodeName.Caption = "نام كالا";
            this.colAssetCodeName.FieldName = "AssetCodeName";
            this.colAssetCodeName.Name = "colAssetCodeName";
            this.colAssetCodeName.OptionsColumn.ReadOnly = true;
            this.colAssetCodeName.ToolTip = "نام كالا";
            this.colAssetCodeName.Visible = true;
            this.colAssetCodeName.VisibleIndex = 5;
            this.colAssetCodeName.Width = 293;
            // 
            // colAssetCode
            // 
            this.colAssetCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colAssetCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAssetCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAssetCode.Caption = "کد کالا";
            this.colAssetCode.FieldName = "AssetCode";
            this.colAssetCode.Name = "colAssetCode";
            this.colAssetCode.OptionsColumn.ReadOnly = true;
            this.colAssetCode.ToolTip = "کد کالا";
            this.colAssetCode.Visible = true;
            this.colAssetCode.VisibleIndex = 4;
            this.colAssetCode.Width = 57;
            // 
            // colUnitName
            // 
            this.colUnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnitName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colUnitName.Caption = "واحد سنجش";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.ReadOnly = true;
            this.colUnitName.ToolTip = "واحد سنجش";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 1;
            this.colUnitName.Width = 113;
            // 
            // colRequestedQuantity
            // 
            this.colRequestedQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colRequestedQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRequestedQuantity.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRequestedQuantity.Caption = "تعداد";
            this.colRequestedQuantity.DisplayFormat.FormatString = "###,##0.#####";
            this.colRequestedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRequestedQuantity.FieldName = "RequestedQuantity";
            this.colRequestedQuantity.Name = "colRequestedQuantity";
            this.colRequestedQuantity.ToolTip = "تعداد";
            this.colRequestedQuantity.Visible = true;
            this.colRequestedQuantity.VisibleIndex = 3;
            this.colRequestedQuantity.Width = 73;
            // 
            // colApprovedQuantity
            // 
            this.colApprovedQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colApprovedQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colApprovedQuantity.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colApprovedQuantity.Caption = "تعداد مورد تاييد";
            this.colApprovedQuantity.DisplayFormat.FormatString = "###,##0.#####";
            this.colApprovedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colApprovedQuantity.FieldName = "ApprovedQuantity";
            this.colApprovedQuantity.Name = "colApprovedQuantity";
            this.colApprovedQuantity.ToolTip = "تعداد مورد تاييد";
            this.colApprovedQuantity.Visible = true;
            this.colApprovedQuantity.VisibleIndex = 2;
            this.colApprovedQuantity.Width = 109;
            // 
            // colStockName
            // 
            this.colStockName.AppearanceHeader.Options.UseTextOptions = true;
            this.colStockName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStockName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colStockName.Caption = "انبار";
            this.colStockName.FieldName = "StockName";
            this.colStockName.Name = "colStockName";
            this.colStockName.OptionsColumn.ReadOnly = true;
            this.colStockName.ToolTip = "انبار";
            this.colStockName.Visible = true;
            this.colStockName.VisibleIndex = 0;
            this.colStockName.Width = 113;
            // 
            // colCreateDate
            // 
            this.colCreateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreateDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreateDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCreateDate.Caption = "تاريخ ثبت";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreateDate.ToolTip = "تاريخ ثبت";
            this.colCreateDate.Width = 65;
            // 
            // colLstEditDate
            // 
            this.colLstEditDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colLstEditDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLstEditDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colLstEditDate.Caption = "تاريخ آخرين ويرايش";
            this.colLstEditDate.FieldName = "LstEditDate";
            this.colLstEditDate.Name = "colLstEditDate";
            this.colLstEditDate.OptionsColumn.ReadOnly = true;
            this.colLstEditDate.ToolTip = "تاريخ آخرين ويرايش";
            this.colLstEditDate.Width = 65;
            // 
            // colUserName
            // 
            this.colUserName.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colUserName.Caption = "درخواست دهنده";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.ToolTip = "درخواست دهنده";
            this.colUserName.Width = 65;
            // 
            // colReceiverName
            // 
            this.colReceiverName.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiverName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceiverName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colReceiverName.Caption = "گيرنده كالا";
            this.colReceiverName.FieldName = "ReceiverName";
            this.colReceiverName.Name = "colReceiverName";
            this.colReceiverName.OptionsColumn.ReadOnly = true;
            this.colReceiverName.ToolTip = "گيرنده كالا";
            this.colReceiverName.Width = 65;
            // 
            // colReviewedName
            // 
            this.colReviewedName.AppearanceHeader.Options.UseTextOptions = true;
            this.colReviewedName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReviewedName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colReviewedName.Caption = "مسئول واحدسازماني";
            this.colReviewedName.FieldName = "ReviewedName";
            this.colReviewedName.Name = "colReviewedName";
            this.colReviewedName.OptionsColumn.ReadOnly = true;
            this.colReviewedName.ToolTip = "مسئول واحدسازماني";
            this.colReviewedName.Width = 65;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tableLayoutPanel1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(709, 314);
            this.panelControl3.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.Controls.Add(this.pUser, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grDescription, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pAssetCode, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pQuantityUnit, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.pStock, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pReciever, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(705, 310);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // pUser
            // 
            this.pUser.Controls.Add(this.orG_PersonnelSelector1);
            this.pUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pUser.Enabled = false;
            this.pUser.Location = new System.Drawing.Point(474, 107);
            this.pUser.Margin = new System.Windows.Forms.Padding(4);
            this.pUser.Name = "pUser";
            this.pUser.Size = new System.Drawing.Size(227, 95);
            this.pUser.TabIndex = 5;
            // 
            // orG_PersonnelSelector1
            // 
            this.orG_PersonnelSelector1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.orG_PersonnelSelector1.Appearance.Options.UseFont = true;
            this.orG_PersonnelSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.orG_PersonnelSelector1.CodeLenPercentOfNameLen = ((byte)(100));
            this.orG_PersonnelSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.orG_PersonnelSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orG_PersonnelSelector1.LableText = "درخواست دهنده";
            this.orG_PersonnelSelector1.Location = new System.Drawing.Point(0, 0);
            this.orG_PersonnelSelector1.Margin = new System.Windows.Forms.Padding(5);
            this.orG_PersonnelSelector1.MessageCode = "ORG_Pers_Selector";
            this.orG_PersonnelSelector1.Name = "orG_PersonnelSelector1";
            this.orG_PersonnelSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.orG_PersonnelSelector1.Size = new System.Drawing.Size(227, 95);
            this.orG_PersonnelSelector1.TabIndex = 1;
            // 
            // grDescription
            // 
            this.grDescription.Controls.Add(this.txtTozihat);
            this.grDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grDescription.Location = new System.Drawing.Point(239, 3);
            this.grDescription.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grDescription.Name = "grDescription";
            this.grDescription.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel1.SetRowSpan(this.grDescription, 2);
            this.grDescription.Size = new System.Drawing.Size(227, 200);
            this.grDescription.TabIndex = 3;
            this.grDescription.TabStop = false;
            this.grDescription.Text = "شرح درخواست*";
            // 
            // txtTozihat
            // 
            this.txtTozihat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTozihat.EditValue = "";
            this.txtTozihat.Location = new System.Drawing.Point(4, 20);
            this.txtTozihat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtTozihat.MenuManager = this.barManager1;
            this.txtTozihat.Name = "txtTozihat";
            this.txtTozihat.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTozihat.Size = new System.Drawing.Size(219, 177);
            this.txtTozihat.TabIndex = 0;
            // 
            // pAssetCode
            // 
            this.pAssetCode.Controls.Add(this.uC_STK_FullArticleSelector1);
            this.pAssetCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pAssetCode.Location = new System.Drawing.Point(4, 3);
            this.pAssetCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pAssetCode.Name = "pAssetCode";
            this.tableLayoutPanel1.SetRowSpan(this.pAssetCode, 3);
            this.pAssetCode.Size = new System.Drawing.Size(227, 304);
            this.pAssetCode.TabIndex = 5;
            // 
            // uC_STK_FullArticleSelector1
            // 
            this.uC_STK_FullArticleSelector1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_STK_FullArticleSelector1.Appearance.Options.UseFont = true;
            this.uC_STK_FullArticleSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_STK_FullArticleSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_STK_FullArticleSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_STK_FullArticleSelector1.IsAccrual = false;
            this.uC_STK_FullArticleSelector1.LableText = "انتخاب کالا";
            this.uC_STK_FullArticleSelector1.Location = new System.Drawing.Point(0, 0);
            this.uC_STK_FullArticleSelector1.Margin = new System.Windows.Forms.Padding(5);
            this.uC_STK_FullArticleSelector1.MessageCode = "انتخاب کالا";
            this.uC_STK_FullArticleSelector1.Name = "uC_STK_FullArticleSelector1";
            this.uC_STK_FullArticleSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_STK_FullArticleSelector1.SelectedCacheFileBaseName = "STKSelector";
            this.uC_STK_FullArticleSelector1.Size = new System.Drawing.Size(227, 304);
            this.uC_STK_FullArticleSelector1.TabIndex = 0;
            this.uC_STK_FullArticleSelector1.TopLabelText = "انتخاب کالا";
            // 
            // pQuantityUnit
            // 
            this.pQuantityUnit.Controls.Add(this.uC_STM_QuantityAndUnitEditor1);
            this.pQuantityUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pQuantityUnit.Location = new System.Drawing.Point(213, 209);
            this.pQuantityUnit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pQuantityUnit.Name = "pQuantityUnit";
            this.pQuantityUnit.Size = new System.Drawing.Size(200, 98);
            this.pQuantityUnit.TabIndex = 4;
            // 
            // uC_STM_QuantityAndUnitEditor1
            // 
            this.uC_STM_QuantityAndUnitEditor1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_STM_QuantityAndUnitEditor1.Appearance.Options.UseFont = true;
            this.uC_STM_QuantityAndUnitEditor1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_STM_QuantityAndUnitEditor1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_STM_QuantityAndUnitEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_STM_QuantityAndUnitEditor1.LableText = "انتخاب تعداد و واحد سنجش";
            this.uC_STM_QuantityAndUnitEditor1.Location = new System.Drawing.Point(0, 0);
            this.uC_STM_QuantityAndUnitEditor1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uC_STM_QuantityAndUnitEditor1.MessageCode = "کنترل انتخاب تعداد و واحد سنجش";
            this.uC_STM_QuantityAndUnitEditor1.Name = "uC_STM_QuantityAndUnitEditor1";
            this.uC_STM_QuantityAndUnitEditor1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_STM_QuantityAndUnitEditor1.Size = new System.Drawing.Size(227, 98);
            this.uC_STM_QuantityAndUnitEditor1.TabIndex = 0;
            // 
            // pStock
            // 
            this.pStock.Controls.Add(this.stockSelector1);
            this.pStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pStock.Location = new System.Drawing.Point(474, 3);
            this.pStock.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pStock.Name = "pStock";
            this.pStock.Size = new System.Drawing.Size(227, 97);
            this.pStock.TabIndex = 0;
            // 
            // stockSelector1
            // 
            this.stockSelector1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stockSelector1.Appearance.Options.UseFont = true;
            this.stockSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stockSelector1.CaptionPadding = 4;
            this.stockSelector1.CodeId = -1;
            this.stockSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.stockSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockSelector1.LableText = "انبار";
            this.stockSelector1.LoadByStockManagerId = false;
            this.stockSelector1.Location = new System.Drawing.Point(0, 0);
            this.stockSelector1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stockSelector1.MessageCode = "StockSelector";
            this.stockSelector1.Name = "stockSelector1";
            this.stockSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockSelector1.SimpleControl = false;
            this.stockSelector1.Size = new System.Drawing.Size(227, 97);
            this.stockSelector1.SpecialStocks = false;
            this.stockSelector1.StockManagerId = -1;
            this.stockSelector1.TabIndex = 0;
            this.stockSelector1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // pReciever
            // 
            this.pReciever.Controls.Add(this.orG_PersonnelSelector2);
            this.pReciever.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pReciever.Enabled = false;
            this.pReciever.Location = new System.Drawing.Point(474, 209);
            this.pReciever.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pReciever.Name = "pReciever";
            this.pReciever.Size = new System.Drawing.Size(227, 98);
            this.pReciever.TabIndex = 2;
            // 
            // orG_PersonnelSelector2
            // 
            this.orG_PersonnelSelector2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.orG_PersonnelSelector2.Appearance.Options.UseFont = true;
            this.orG_PersonnelSelector2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.orG_PersonnelSelector2.CodeLenPercentOfNameLen = ((byte)(100));
            this.orG_PersonnelSelector2.Cursor = System.Windows.Forms.Cursors.Default;
            this.orG_PersonnelSelector2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orG_PersonnelSelector2.LableText = "گيرنده كالا*";
            this.orG_PersonnelSelector2.Location = new System.Drawing.Point(0, 0);
            this.orG_PersonnelSelector2.Margin = new System.Windows.Forms.Padding(5);
            this.orG_PersonnelSelector2.MessageCode = "ORG_Pers_Selector";
            this.orG_PersonnelSelector2.Name = "orG_PersonnelSelector2";
            this.orG_PersonnelSelector2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.orG_PersonnelSelector2.Size = new System.Drawing.Size(227, 98);
            this.orG_PersonnelSelector2.TabIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridColumn1.Caption = "نام كالا";
            this.gridColumn1.FieldName = "AssetCodeName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.ToolTip = "نام كالا";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 293;
            // 
            // clmnAssetCodeName
            // 
            this.clmnAssetCodeName.Caption = "نام کالا";
            this.clmnAssetCodeName.FieldName = "AssetCodeName";
            this.clmnAssetCodeName.Name = "clmnAssetCodeName";
            // 
            // clmnRowNum
            // 
            this.clmnRowNum.Caption = "رديف";
            this.clmnRowNum.FieldName = "RowNumber";
            this.clmnRowNum.Name = "clmnRowNum";
            this.clmnRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // clmnAssetCodeId
            // 
            this.clmnAssetCodeId.Caption = "کد کالا";
            this.clmnAssetCodeId.FieldName = "AssetCode";
            this.clmnAssetCodeId.Name = "clmnAssetCodeId";
            // 
            // clmnStockName
            // 
            this.clmnStockName.Caption = "نام انبار";
            this.clmnStockName.FieldName = "StockName";
            this.clmnStockName.Name = "clmnStockName";
            this.clmnStockName.Visible = true;
            this.clmnStockName.VisibleIndex = 1;
            // 
            // clmnStockCode
            // 
            this.clmnStockCode.Caption = "کد انبار";
            this.clmnStockCode.FieldName = "StockCode";
            this.clmnStockCode.Name = "clmnStockCode";
            // 
            // clmnInventoryQuantity
            // 
            this.clmnInventoryQuantity.Caption = "موجودی";
            this.clmnInventoryQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmnInventoryQuantity.FieldName = "InventoryQuantityInDouble";
            this.clmnInventoryQuantity.Name = "clmnInventoryQuantity";
            this.clmnInventoryQuantity.Visible = true;
            this.clmnInventoryQuantity.VisibleIndex = 0;
            // 
            // clmnImportQuantity
            // 
            this.clmnImportQuantity.Caption = "تعداد وارده";
            this.clmnImportQuantity.FieldName = "ImportQuantityInDouble";
            this.clmnImportQuantity.Name = "clmnImportQuantity";
            // 
            // clmnExportQuantity
            // 
            this.clmnExportQuantity.Caption = "تعداد صادره";
            this.clmnExportQuantity.FieldName = "ExportQuantityInDouble";
            this.clmnExportQuantity.Name = "clmnExportQuantity";
            // 
            // UC_STM_Request
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "درخواست كالا";
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MessageCode = "پنجره: درخواست كالا";
            this.Name = "UC_STM_Request";
            this.Size = new System.Drawing.Size(1032, 694);
            this.Load += new System.EventHandler(this.UC_STM_Request_Load);
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.pnlInventory.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pUser.ResumeLayout(false);
            this.grDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTozihat.Properties)).EndInit();
            this.pAssetCode.ResumeLayout(false);
            this.pQuantityUnit.ResumeLayout(false);
            this.pStock.ResumeLayout(false);
            this.pReciever.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarButtonItem iPrintTable;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarButtonItem iOk;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iExcel;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grDescription;
        private PRIDALIN.UI.Controls.XtraEditors.GroupCheckBox grStockSelector;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colStockName;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private RATES.UI.ORG.Controls.ORG_PersonnelSelector orG_PersonnelSelector2;
        private StockSelector stockSelector1;
        private System.Windows.Forms.Panel pReciever;
        private System.Windows.Forms.Panel pStock;
        private DevExpress.XtraEditors.MemoEdit txtTozihat;
        private DevExpress.XtraBars.BarButtonItem iArchive;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colLstEditDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private System.Windows.Forms.Panel pAssetCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfigSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfigRemove;
        private System.Windows.Forms.Panel pQuantityUnit;
        private UC_STM_QuantityAndUnitEditor uC_STM_QuantityAndUnitEditor1;
        private DevExpress.XtraGrid.Columns.GridColumn colReviewedName;
        private DevExpress.XtraBars.BarButtonItem iSaveConfig;
        private DevExpress.XtraBars.BarButtonItem iRemoveConfig;
        private System.Windows.Forms.Label label1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private RATES.UI.STK.Controls.UC_STK_FullArticleSelector uC_STK_FullArticleSelector1;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCode;
        private System.Windows.Forms.Panel pUser;
        private RATES.UI.ORG.Controls.ORG_PersonnelSelector orG_PersonnelSelector1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.Panel pnlInventory;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblAssetCodeName;
        private DevExpress.XtraEditors.LabelControl lblAssetCodeId;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblUnitName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblInventoryQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdInventory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn clmnRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn clmnAssetCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn clmnAssetCodeId;
        private DevExpress.XtraGrid.Columns.GridColumn clmnStockName;
        private DevExpress.XtraGrid.Columns.GridColumn clmnStockCode;
        private DevExpress.XtraGrid.Columns.GridColumn clmnInventoryQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn clmnImportQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn clmnExportQuantity;
    }
}
