/*
 * Builds a goods-request screen from designer-style setup, with no loading or saving logic of its
 * own. A toolbar and popup menu share four bar items, and each item, the quantity editor's button
 * and the bottom buttons are wired to handlers in this class. The top panel holds a description
 * box, a goods selector, a quantity editor and a delivery-date editor. Below it sit a read-only
 * report box and a grid of goods-request rows. Three binding sources typed to GoodsRequest feed
 * the grid and the description box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using RATES.BL.STK;
using RATES.UI.STK.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace RATES.UI.STK.REQ.Controls {
    public class UC_STK_CreateGoodsRequest : TELVEVIO.UI.Controls.BaseControl {
        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraBars.BarManager barMgr;
        protected DevExpress.XtraBars.Bar barMain;
        protected DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iDel;
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Every column except Serial is set to AllowEdit false; Serial stays editable and is
        /// pinned to the right edge.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colItemName;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn colQuan;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit irMemDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colDedTime;
        private System.Windows.Forms.RichTextBox memReport;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The regex mask accepts positive whole numbers such as "12" and decimals such as "0.5" or
        /// "12.75", and rejects a leading zero such as "05".
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit d_txtQuan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox memDescription;
        private System.Windows.Forms.Label label1;
        protected DevExpress.XtraEditors.PanelControl pnlButtom;
        protected DevExpress.XtraEditors.SimpleButton btnClose;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// The regex mask takes yyyy/mm/dd text whose year starts with 1 or 2, with month 01–12 and
        /// day 01–31.
        /// </summary>
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date d_txtDeadTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        /// <summary>
        /// The grid binds to this source, and memDescription binds its Text to the second and its
        /// Enabled to the third. Each BindingSource keeps its own current item, and nothing here
        /// ties the three together.
        /// </summary>
        private System.Windows.Forms.BindingSource goodsRequestBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private System.Windows.Forms.BindingSource goodsRequestBindingSource1;
        private System.Windows.Forms.BindingSource goodsRequestBindingSource2;
        private RATES.UI.STK.Controls.UC_STK_ArticlesSelector stK_GoodsSelector1;
        
        /// <summary>
        /// All child controls exist only after InitializeComponent returns, so members that touch
        /// them must not run before this.
        /// </summary>
        public UC_STK_CreateGoodsRequest() {
            InitializeComponent();
        }
        
        private void btnCCSelector_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) {

        }

        private void d_txtQuan_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) {

        }

        private void btnProjectSelector_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        private void btnItemSelector_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        private void iNew_ItemClick(object sender, ItemClickEventArgs e) {
           
        }
        private void iDel_ItemClick(object sender, ItemClickEventArgs e) {
         
        }

        private void iSave_ItemClick(object sender, ItemClickEventArgs e) {
         
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e) {
       
        }

        private void btnSave_Click(object sender, EventArgs e) {
          
        }

        private void btnCancel_Click(object sender, EventArgs e) {
           
        }

        private void btnClose_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Only components is disposed here. It holds barMgr, errorProvider1, the three binding
        /// sources and popupMenu1, which were created with it as their container.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout call is paired with an EndInit or ResumeLayout at the
        /// end, so properties apply together. pnlBase and imgListBase come from the base control.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_CreateGoodsRequest));
            barMgr = new DevExpress.XtraBars.BarManager(components);
            barMain = new DevExpress.XtraBars.Bar();
            iClose = new DevExpress.XtraBars.BarButtonItem();
            iSave = new DevExpress.XtraBars.BarButtonItem();
            iDel = new DevExpress.XtraBars.BarButtonItem();
            iNew = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            grdList = new DevExpress.XtraGrid.GridControl();
            goodsRequestBindingSource = new System.Windows.Forms.BindingSource(components);
            grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            colMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuan = new DevExpress.XtraGrid.Columns.GridColumn();
            colDedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            irMemDetail = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            memReport = new System.Windows.Forms.RichTextBox();
            pnlTop = new DevExpress.XtraEditors.PanelControl();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            stK_GoodsSelector1 = new RATES.UI.STK.Controls.UC_STK_ArticlesSelector();
            d_txtDeadTime = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            label4 = new System.Windows.Forms.Label();
            d_txtQuan = new DevExpress.XtraEditors.ButtonEdit();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            memDescription = new System.Windows.Forms.RichTextBox();
            goodsRequestBindingSource1 = new System.Windows.Forms.BindingSource(components);
            goodsRequestBindingSource2 = new System.Windows.Forms.BindingSource(components);
            pnlButtom = new DevExpress.XtraEditors.PanelControl();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)(pnlBase)).BeginInit();
            pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(barMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(goodsRequestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(irMemDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlTop)).BeginInit();
            pnlTop.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(d_txtDeadTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(d_txtQuan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(goodsRequestBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(goodsRequestBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlButtom)).BeginInit();
            pnlButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
            SuspendLayout();
            // 
            // pnlBase
            // 
            pnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlBase.Controls.Add(grdList);
            pnlBase.Controls.Add(panelControl1);
            pnlBase.Controls.Add(pnlTop);
            pnlBase.Controls.Add(pnlButtom);
            pnlBase.Location = new System.Drawing.Point(0, 26);
            pnlBase.Size = new System.Drawing.Size(890, 469);
            // 
            // imgListBase
            // 
            imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            imgListBase.Images.SetKeyName(0, "Add.ico");
            imgListBase.Images.SetKeyName(1, "Edit1.ico");
            imgListBase.Images.SetKeyName(2, "Edit.png");
            imgListBase.Images.SetKeyName(3, "Block.ico");
            imgListBase.Images.SetKeyName(4, "Save4.ico");
            imgListBase.Images.SetKeyName(5, "Refresh.png");
            imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            imgListBase.Images.SetKeyName(7, "Delete.ico");
            // 
            // barMgr
            // 
            barMgr.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            barMain});
            barMgr.DockControls.Add(barDockControlTop);
            barMgr.DockControls.Add(barDockControlBottom);
            barMgr.DockControls.Add(barDockControlLeft);
            barMgr.DockControls.Add(barDockControlRight);
            barMgr.Form = this;
            barMgr.Images = imgListBase;
            barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            iClose,
            iNew,
            iSave,
            iDel});
            barMgr.MainMenu = barMain;
            barMgr.MaxItemId = 4;
            // 
            // barMain
            // 
            barMain.BarName = "barMain";
            barMain.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top | DevExpress.XtraBars.BarCanDockStyle.Bottom;
            barMain.DockCol = 0;
            barMain.DockRow = 0;
            barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(iClose),
            new DevExpress.XtraBars.LinkPersistInfo(iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(iDel, true),
            new DevExpress.XtraBars.LinkPersistInfo(iNew)});
            barMain.OptionsBar.AllowDelete = true;
            barMain.OptionsBar.AllowQuickCustomization = false;
            barMain.OptionsBar.DisableClose = true;
            barMain.OptionsBar.DisableCustomization = true;
            barMain.OptionsBar.DrawDragBorder = false;
            barMain.OptionsBar.MultiLine = true;
            barMain.OptionsBar.UseWholeRow = true;
            barMain.Text = "منوي اصلي";
            // 
            // iClose
            // 
            iClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iClose.Caption = "ببند";
            iClose.Hint = "ببند";
            iClose.Id = 0;
            iClose.ImageIndex = 6;
            iClose.Name = "iClose";
            iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iClose_ItemClick);
            // 
            // iSave
            // 
            iSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iSave.Caption = "ذخيره";
            iSave.Hint = "ذخيره";
            iSave.Id = 1;
            iSave.ImageIndex = 4;
            iSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            iSave.Name = "iSave";
            iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iSave_ItemClick);
            // 
            // iDel
            // 
            iDel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iDel.Caption = "حذف";
            iDel.Description = "حذف رديف جاري";
            iDel.Hint = "حذف رديف جاري";
            iDel.Id = 3;
            iDel.ImageIndex = 7;
            iDel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            iDel.Name = "iDel";
            iDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iDel_ItemClick);
            // 
            // iNew
            // 
            iNew.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            iNew.Caption = "سطر جديد";
            iNew.Hint = "سطر جديد";
            iNew.Id = 0;
            iNew.ImageIndex = 0;
            iNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            iNew.Name = "iNew";
            iNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iNew_ItemClick);
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            errorProvider1.RightToLeft = true;
            // 
            // grdList
            // 
            grdList.DataSource = goodsRequestBindingSource;
            grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            grdList.EmbeddedNavigator.Name = "";
            grdList.Location = new System.Drawing.Point(0, 190);
            grdList.MainView = grvList;
            grdList.Name = "grdList";
            grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            irMemDetail});
            grdList.Size = new System.Drawing.Size(890, 246);
            grdList.TabIndex = 2;
            grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grvList});
            // 
            // goodsRequestBindingSource
            // 
            goodsRequestBindingSource.DataSource = typeof(RATES.BL.STK.GoodsRequest);
            // 
            // grvList
            // 
            grvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            grvList.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            grvList.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            grvList.Appearance.Empty.Options.UseBackColor = true;
            grvList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            grvList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            grvList.Appearance.Preview.Options.UseTextOptions = true;
            grvList.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            grvList.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            grvList.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            grvList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grvList.Appearance.Row.Options.UseFont = true;
            grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colItemCode,
            colItemName,
            colMeasure,
            colQuan,
            colDedTime,
            colSerial});
            grvList.GridControl = grdList;
            grvList.Name = "grvList";
            grvList.OptionsBehavior.AllowIncrementalSearch = true;
            grvList.OptionsBehavior.AutoPopulateColumns = false;
            grvList.OptionsBehavior.FocusLeaveOnTab = true;
            grvList.OptionsCustomization.AllowColumnMoving = false;
            grvList.OptionsCustomization.AllowGroup = false;
            grvList.OptionsCustomization.AllowSort = false;
            grvList.OptionsLayout.LayoutVersion = "1.0";
            grvList.OptionsLayout.StoreAllOptions = true;
            grvList.OptionsNavigation.UseTabKey = false;
            grvList.OptionsPrint.EnableAppearanceEvenRow = true;
            grvList.OptionsPrint.EnableAppearanceOddRow = true;
            grvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            grvList.OptionsView.EnableAppearanceEvenRow = true;
            grvList.OptionsView.EnableAppearanceOddRow = true;
            grvList.OptionsView.ShowFooter = true;
            grvList.OptionsView.ShowGroupPanel = false;
            grvList.OptionsView.ShowIndicator = false;
            grvList.PreviewIndent = 0;
            grvList.RowSeparatorHeight = 2;
            // 
            // colItemCode
            // 
            colItemCode.Caption = "كد كالا";
            colItemCode.FieldName = "GoodCode";
            colItemCode.Name = "colItemCode";
            colItemCode.OptionsColumn.AllowEdit = false;
            colItemCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colItemCode.OptionsColumn.AllowIncrementalSearch = false;
            colItemCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colItemCode.OptionsColumn.AllowMove = false;
            colItemCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colItemCode.OptionsColumn.ReadOnly = true;
            colItemCode.Visible = true;
            colItemCode.VisibleIndex = 4;
            colItemCode.Width = 163;
            // 
            // colItemName
            // 
            colItemName.AppearanceCell.Options.UseTextOptions = true;
            colItemName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colItemName.Caption = "نام كالا";
            colItemName.FieldName = "GoodName";
            colItemName.Name = "colItemName";
            colItemName.OptionsColumn.AllowEdit = false;
            colItemName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colItemName.OptionsColumn.AllowIncrementalSearch = false;
            colItemName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colItemName.OptionsColumn.AllowMove = false;
            colItemName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colItemName.OptionsColumn.ReadOnly = true;
            colItemName.Visible = true;
            colItemName.VisibleIndex = 3;
            colItemName.Width = 297;
            // 
            // colMeasure
            // 
            colMeasure.AppearanceCell.Options.UseTextOptions = true;
            colMeasure.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colMeasure.Caption = "واحد سنجش";
            colMeasure.FieldName = "GoodMeasure";
            colMeasure.Name = "colMeasure";
            colMeasure.OptionsColumn.AllowEdit = false;
            colMeasure.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colMeasure.OptionsColumn.AllowIncrementalSearch = false;
            colMeasure.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colMeasure.OptionsColumn.AllowMove = false;
            colMeasure.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colMeasure.OptionsColumn.ReadOnly = true;
            colMeasure.Visible = true;
            colMeasure.VisibleIndex = 2;
            colMeasure.Width = 99;
            // 
            // colQuan
            // 
            colQuan.AppearanceCell.Options.UseTextOptions = true;
            colQuan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colQuan.Caption = "تعداد / مقدار";
            colQuan.FieldName = "GoodsQuantity";
            colQuan.Name = "colQuan";
            colQuan.OptionsColumn.AllowEdit = false;
            colQuan.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colQuan.OptionsColumn.AllowIncrementalSearch = false;
            colQuan.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colQuan.OptionsColumn.AllowMove = false;
            colQuan.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colQuan.OptionsColumn.ReadOnly = true;
            colQuan.Visible = true;
            colQuan.VisibleIndex = 1;
            colQuan.Width = 136;
            // 
            // colDedTime
            // 
            colDedTime.AppearanceCell.Options.UseTextOptions = true;
            colDedTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDedTime.Caption = "انتظار تحويل";
            colDedTime.FieldName = "ExpectingTime";
            colDedTime.Name = "colDedTime";
            colDedTime.OptionsColumn.AllowEdit = false;
            colDedTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colDedTime.OptionsColumn.AllowIncrementalSearch = false;
            colDedTime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colDedTime.OptionsColumn.AllowMove = false;
            colDedTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colDedTime.OptionsColumn.FixedWidth = true;
            colDedTime.OptionsColumn.ReadOnly = true;
            colDedTime.Visible = true;
            colDedTime.VisibleIndex = 0;
            colDedTime.Width = 115;
            // 
            // colSerial
            // 
            colSerial.Caption = "شماره";
            colSerial.FieldName = "Serial";
            colSerial.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            colSerial.Name = "colSerial";
            colSerial.Visible = true;
            colSerial.VisibleIndex = 5;
            colSerial.Width = 74;
            // 
            // irMemDetail
            // 
            irMemDetail.AppearanceDropDown.Options.UseTextOptions = true;
            irMemDetail.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            irMemDetail.AutoHeight = false;
            irMemDetail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            irMemDetail.Name = "irMemDetail";
            irMemDetail.ReadOnly = true;
            // 
            // memReport
            // 
            memReport.Dock = System.Windows.Forms.DockStyle.Fill;
            memReport.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memReport.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            memReport.Location = new System.Drawing.Point(5, 5);
            memReport.Name = "memReport";
            memReport.ReadOnly = true;
            memReport.Size = new System.Drawing.Size(880, 90);
            memReport.TabIndex = 0;
            memReport.Text = "";
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(tableLayoutPanel1);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Enabled = false;
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(890, 90);
            pnlTop.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 421F));
            tableLayoutPanel1.Controls.Add(panelControl2, 2, 0);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(memDescription, 1, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            tableLayoutPanel1.Size = new System.Drawing.Size(886, 86);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(stK_GoodsSelector1);
            panelControl2.Controls.Add(d_txtDeadTime);
            panelControl2.Controls.Add(label4);
            panelControl2.Controls.Add(d_txtQuan);
            panelControl2.Controls.Add(label3);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(3, 3);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(415, 80);
            panelControl2.TabIndex = 2;
            // 
            // stK_GoodsSelector1
            // 
            stK_GoodsSelector1.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            stK_GoodsSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            stK_GoodsSelector1.CodeLenPercentOfNameLen = ((byte)(79));
            stK_GoodsSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            stK_GoodsSelector1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            stK_GoodsSelector1.Location = new System.Drawing.Point(191, 3);
            stK_GoodsSelector1.MessageCode = "STK_GDS_Selector";
            stK_GoodsSelector1.Name = "stK_GoodsSelector1";
            stK_GoodsSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            stK_GoodsSelector1.Size = new System.Drawing.Size(217, 72);
            stK_GoodsSelector1.TabIndex = 0;
            // 
            // d_txtDeadTime
            // 
            d_txtDeadTime.EnterMoveNextControl = true;
            d_txtDeadTime.Location = new System.Drawing.Point(8, 45);
            d_txtDeadTime.Name = "d_txtDeadTime";
            d_txtDeadTime.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            d_txtDeadTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            d_txtDeadTime.Size = new System.Drawing.Size(97, 20);
            d_txtDeadTime.TabIndex = 4;
            d_txtDeadTime.ValidatedDate = new System.DateTime(622, 3, 21, 0, 0, 0, 0);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            label4.Location = new System.Drawing.Point(111, 48);
            label4.Name = "label4";
            label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label4.Size = new System.Drawing.Size(70, 13);
            label4.TabIndex = 3;
            label4.Text = "تحويل تا تاريخ:";
            // 
            // d_txtQuan
            // 
            d_txtQuan.EditValue = "0";
            d_txtQuan.EnterMoveNextControl = true;
            d_txtQuan.Location = new System.Drawing.Point(8, 19);
            d_txtQuan.Name = "d_txtQuan";
            d_txtQuan.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            d_txtQuan.Properties.Appearance.Options.UseFont = true;
            d_txtQuan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "سيستم تبديل واحد\u200Cها", -1, true, true, true, DevExpress.Utils.HorzAlignment.Center, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "سيستم تبديل واحد\u200Cها")});
            d_txtQuan.Properties.Mask.EditMask = "([1-9]|[1-9]\\d*)|(0\\.\\d*)|([1-9]\\d*\\.\\d*)";
            d_txtQuan.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            d_txtQuan.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(d_txtQuan_Properties_ButtonClick);
            d_txtQuan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            d_txtQuan.Size = new System.Drawing.Size(97, 20);
            d_txtQuan.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            label3.Location = new System.Drawing.Point(116, 22);
            label3.Name = "label3";
            label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label3.Size = new System.Drawing.Size(69, 13);
            label3.TabIndex = 1;
            label3.Text = "تعداد / مقدار:";
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(844, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 14);
            label1.TabIndex = 0;
            label1.Text = "شرح:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memDescription
            // 
            memDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", goodsRequestBindingSource1, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            memDescription.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", goodsRequestBindingSource2, "EditableByClient", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            memDescription.DetectUrls = false;
            memDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            memDescription.EnableAutoDragDrop = true;
            memDescription.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memDescription.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            memDescription.Location = new System.Drawing.Point(424, 3);
            memDescription.Name = "memDescription";
            memDescription.Size = new System.Drawing.Size(414, 80);
            memDescription.TabIndex = 1;
            memDescription.Text = "";
            // 
            // goodsRequestBindingSource1
            // 
            goodsRequestBindingSource1.DataSource = typeof(RATES.BL.STK.GoodsRequest);
            // 
            // goodsRequestBindingSource2
            // 
            goodsRequestBindingSource2.DataSource = typeof(RATES.BL.STK.GoodsRequest);
            // 
            // pnlButtom
            // 
            pnlButtom.Controls.Add(btnClose);
            pnlButtom.Controls.Add(btnCancel);
            pnlButtom.Controls.Add(btnSave);
            pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButtom.Location = new System.Drawing.Point(0, 436);
            pnlButtom.Name = "pnlButtom";
            pnlButtom.Size = new System.Drawing.Size(890, 33);
            pnlButtom.TabIndex = 3;
            // 
            // btnClose
            // 
            btnClose.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Location = new System.Drawing.Point(4, 5);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(64, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = "ببند";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // btnCancel
            // 
            btnCancel.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.Location = new System.Drawing.Point(74, 5);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(64, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "انصراف";
            btnCancel.Visible = false;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnSave
            // 
            btnSave.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Location = new System.Drawing.Point(144, 5);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(64, 23);
            btnSave.TabIndex = 0;
            btnSave.Tag = "Save";
            btnSave.Text = "ذخيره";
            btnSave.Visible = false;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(memReport);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 90);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new System.Windows.Forms.Padding(5);
            panelControl1.Size = new System.Drawing.Size(890, 100);
            panelControl1.TabIndex = 1;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(iNew),
            new DevExpress.XtraBars.LinkPersistInfo(iDel),
            new DevExpress.XtraBars.LinkPersistInfo(iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(iClose, true)});
            popupMenu1.Manager = barMgr;
            popupMenu1.Name = "popupMenu1";
            // 
            // UC_STK_CreateGoodsRequest
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Cursor = System.Windows.Forms.Cursors.Default;
            LableText = "درخواست كالا";
            MessageCode = "UC_STK_CCGR";
            Name = "UC_STK_CreateGoodsRequest";
            Size = new System.Drawing.Size(890, 495);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(pnlBase)).EndInit();
            pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(barMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(goodsRequestBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(irMemDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlTop)).EndInit();
            pnlTop.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(d_txtDeadTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(d_txtQuan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(goodsRequestBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(goodsRequestBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlButtom)).EndInit();
            pnlButtom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).EndInit();
            ResumeLayout(false);
        }
    }
}
