/*
 * Declares the control's designer-built pieces and builds its layout. InitializeComponent creates
 * a top toolbar, a grid whose columns bind to ArticleRequestDetail fields, in-cell editors, a
 * bottom button strip and a two-by-two panel of labelled text boxes. It then wires clicks, focus
 * changes and the load event to handlers such as iClose_ItemClick, btnOrder_Click and
 * rpBtnDeleteRow_ButtonClick. The constructor runs this before setting button images and
 * state-combo items, because those steps need the editors and image lists to exist.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraBars;
using TORRITRA.BL.STM;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using RATES.BL.Helper;

#endregion

namespace RATES.UI.BGT.Controls
{
    public partial class UC_BGT_ResourcesBudgetLaw : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Owns barManager_1 and imgCollectionStates, which receive it in their constructors, so
        /// Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the owned components only on an explicit dispose (disposing true); the base
        /// dispose always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wraps all settings between BeginInit/SuspendLayout and EndInit/ResumeLayout so that each
        /// control applies them at once. barManager_1.MaxItemId is 14, one above the highest item
        /// Id (iOrder, 13), so a new bar item should take Id 14 or higher and raise MaxItemId.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_BGT_ResourcesBudgetLaw));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintTable = new DevExpress.XtraBars.BarButtonItem();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barsubitem_1 = new DevExpress.XtraBars.BarSubItem();
            this.iExport = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.grdList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApprovedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveredQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReadyNoDelivered = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReadyToDeliver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPurchaseQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReadyToBuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowStateCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbImageState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rpBtnDeleteRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnConfigRemove = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_2 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnConfigSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imgCollectionStates = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raTableLayoutPanel5 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.txtBGTDec = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_4 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.raTableLayoutPanel4 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.txtBGTInc = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_2 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.raTableLayoutPanel3 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.txtBGTDictate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_3 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.labelControl_1 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.txtBGTLaw = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbImageState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBtnDeleteRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.raTableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBGTDec.Properties)).BeginInit();
            this.raTableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBGTInc.Properties)).BeginInit();
            this.raTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBGTDictate.Properties)).BeginInit();
            this.raTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBGTLaw.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBase.Size = new System.Drawing.Size(803, 334);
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
            this.imgListBase.Images.SetKeyName(10, "Zakhire Tanzimat.png");
            this.imgListBase.Images.SetKeyName(11, "Paak Kardan Tanzimat.png");
            this.imgListBase.Images.SetKeyName(12, "Havaale.png");
            this.imgListBase.Images.SetKeyName(13, "Order.png");
            this.imgListBase.Images.SetKeyName(14, "StockInfo.png");
            this.imgListBase.Images.SetKeyName(15, "HavaleInfo.png");
            this.imgListBase.Images.SetKeyName(16, "OrdersInfo.png");
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.DockControls.Add(this.barDockControl1);
            this.barManager_1.DockControls.Add(this.barDockControl2);
            this.barManager_1.DockControls.Add(this.barDockControl3);
            this.barManager_1.DockControls.Add(this.barDockControl4);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imgListBase;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iClose,
            this.barsubitem_1,
            this.iPrintTable,
            this.iExcel,
            this.iExport,
            this.iOrder});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 14;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iPrintTable, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.iExcel, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOrder, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barsubitem_1, true)});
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
            this.iExcel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.E));
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // iOrder
            // 
            this.iOrder.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOrder.Caption = "ذخيره";
            this.iOrder.Id = 13;
            this.iOrder.ImageIndex = 4;
            this.iOrder.Name = "iOrder";
            // 
            // barsubitem_1
            // 
            this.barsubitem_1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barsubitem_1.Caption = "امکانات";
            this.barsubitem_1.Id = 5;
            this.barsubitem_1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrintTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barsubitem_1.Name = "barsubitem_1";
            // 
            // iExport
            // 
            this.iExport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExport.Caption = "ثبت حواله";
            this.iExport.Id = 12;
            this.iExport.ImageIndex = 12;
            this.iExport.Name = "iExport";
            // 
            // barDockControl1
            // 
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl1.Size = new System.Drawing.Size(803, 32);
            // 
            // barDockControl2
            // 
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 366);
            this.barDockControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl2.Size = new System.Drawing.Size(803, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 32);
            this.barDockControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControl3.Size = new System.Drawing.Size(0, 334);
            // 
            // barDockControl4
            // 
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(803, 32);
            this.barDockControl4.Size = new System.Drawing.Size(0, 334);
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.grvList;
            this.grdList.MenuManager = this.barManager_1;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3,
            this.rpBtnDeleteRow,
            this.repositoryItemTextEdit1,
            this.repCmbImageState});
            this.grdList.Size = new System.Drawing.Size(803, 222);
            this.grdList.TabIndex = 1;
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
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Appearance.Row.Options.UseTextOptions = true;
            this.grvList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.gridColumn4,
            this.colRowDescription,
            this.gridColumn6,
            this.colAssetCode,
            this.colRequestedQuantity,
            this.colApprovedQuantity,
            this.colDeliveredQuantity,
            this.colInventory,
            this.colReadyNoDelivered,
            this.ReadyToDeliver,
            this.colPurchaseQuantity,
            this.colReadyToBuy,
            this.gridColumn3,
            this.colRowStateCode});
            this.grvList.GridControl = this.grdList;
            this.grvList.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvList.OptionsLayout.LayoutVersion = "1.0";
            this.grvList.OptionsLayout.StoreAllOptions = true;
            this.grvList.OptionsNavigation.UseTabKey = false;
            this.grvList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvList.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvList.OptionsView.EnableAppearanceOddRow = true;
            this.grvList.OptionsView.ShowAutoFilterRow = true;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
            this.grvList.PreviewIndent = 0;
            this.grvList.RowSeparatorHeight = 3;
            this.grvList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.grvList_RowCellClick);
            this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
            // 
            // colRowNum
            // 
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 11;
            this.colRowNum.Width = 66;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "شناسه تفصيل2";
            this.gridColumn4.FieldName = "ArticleRequestId";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 10;
            this.gridColumn4.Width = 33;
            // 
            // colRowDescription
            // 
            this.colRowDescription.Caption = "رديف دستگاه";
            this.colRowDescription.FieldName = "RowDescription";
            this.colRowDescription.Name = "colRowDescription";
            this.colRowDescription.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colRowDescription.Visible = true;
            this.colRowDescription.VisibleIndex = 9;
            this.colRowDescription.Width = 33;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "ماهيت";
            this.gridColumn6.FieldName = "AssetCodeName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 33;
            // 
            // colAssetCode
            // 
            this.colAssetCode.Caption = "نوع";
            this.colAssetCode.FieldName = "AssetCode";
            this.colAssetCode.Name = "colAssetCode";
            this.colAssetCode.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colAssetCode.Visible = true;
            this.colAssetCode.VisibleIndex = 7;
            this.colAssetCode.Width = 33;
            // 
            // colRequestedQuantity
            // 
            this.colRequestedQuantity.Caption = "محل";
            this.colRequestedQuantity.DisplayFormat.FormatString = "###,##0.#####";
            this.colRequestedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRequestedQuantity.FieldName = "RequestedQuantity";
            this.colRequestedQuantity.Name = "colRequestedQuantity";
            this.colRequestedQuantity.ToolTip = "تعداد اوليه درخواست";
            // 
            // colApprovedQuantity
            // 
            this.colApprovedQuantity.Caption = "ويژگي";
            this.colApprovedQuantity.DisplayFormat.FormatString = "###,##0.#####";
            this.colApprovedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colApprovedQuantity.FieldName = "ApprovedQuantity";
            this.colApprovedQuantity.Name = "colApprovedQuantity";
            this.colApprovedQuantity.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colApprovedQuantity.Visible = true;
            this.colApprovedQuantity.VisibleIndex = 6;
            this.colApprovedQuantity.Width = 33;
            // 
            // colDeliveredQuantity
            // 
            this.colDeliveredQuantity.Caption = "طبقه بندي";
            this.colDeliveredQuantity.DisplayFormat.FormatString = "###,##0.#####";
            this.colDeliveredQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDeliveredQuantity.FieldName = "DeliveredQuantity";
            this.colDeliveredQuantity.Name = "colDeliveredQuantity";
            this.colDeliveredQuantity.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colDeliveredQuantity.Visible = true;
            this.colDeliveredQuantity.VisibleIndex = 5;
            this.colDeliveredQuantity.Width = 33;
            // 
            // colInventory
            // 
            this.colInventory.Caption = "از محل";
            this.colInventory.DisplayFormat.FormatString = "###,##0.#####";
            this.colInventory.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInventory.FieldName = "Inventory";
            this.colInventory.Name = "colInventory";
            this.colInventory.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colInventory.Visible = true;
            this.colInventory.VisibleIndex = 4;
            this.colInventory.Width = 33;
            // 
            // colReadyNoDelivered
            // 
            this.colReadyNoDelivered.Caption = "سال";
            this.colReadyNoDelivered.DisplayFormat.FormatString = "###,##0.#####";
            this.colReadyNoDelivered.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReadyNoDelivered.FieldName = "ReadyNoDelivered";
            this.colReadyNoDelivered.Name = "colReadyNoDelivered";
            // 
            // ReadyToDeliver
            // 
            this.ReadyToDeliver.Caption = "قانون بودجه";
            this.ReadyToDeliver.ColumnEdit = this.repositoryItemTextEdit1;
            this.ReadyToDeliver.DisplayFormat.FormatString = "###,##0.#####";
            this.ReadyToDeliver.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ReadyToDeliver.FieldName = "ReadyToDeliver";
            this.ReadyToDeliver.Name = "ReadyToDeliver";
            this.ReadyToDeliver.ToolTip = "تعداد قابل تحويل = تعداد حواله";
            this.ReadyToDeliver.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.ReadyToDeliver.Visible = true;
            this.ReadyToDeliver.VisibleIndex = 2;
            this.ReadyToDeliver.Width = 70;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "###,##0.#####";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "###,##0.#####";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "([0-9]{0,18})|([0-9]{1,18}[.][0-9]{1,5})";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemTextEdit1.Enter += new System.EventHandler(this.repositoryItemTextEdit1_Enter);
            // 
            // colPurchaseQuantity
            // 
            this.colPurchaseQuantity.Caption = "ابلاغ بودجه";
            this.colPurchaseQuantity.DisplayFormat.FormatString = "###,##0.#####";
            this.colPurchaseQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurchaseQuantity.FieldName = "PurchaseProgressQuantity";
            this.colPurchaseQuantity.Name = "colPurchaseQuantity";
            this.colPurchaseQuantity.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colPurchaseQuantity.Visible = true;
            this.colPurchaseQuantity.VisibleIndex = 3;
            this.colPurchaseQuantity.Width = 33;
            // 
            // colReadyToBuy
            // 
            this.colReadyToBuy.Caption = "افزايش بودجه";
            this.colReadyToBuy.ColumnEdit = this.repositoryItemTextEdit1;
            this.colReadyToBuy.DisplayFormat.FormatString = "###,##0.#####";
            this.colReadyToBuy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReadyToBuy.FieldName = "ReadyToBuy";
            this.colReadyToBuy.Name = "colReadyToBuy";
            this.colReadyToBuy.ToolTip = "تعداد مورد نیاز برای ثبت درخواست خريد";
            this.colReadyToBuy.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colReadyToBuy.Visible = true;
            this.colReadyToBuy.VisibleIndex = 1;
            this.colReadyToBuy.Width = 74;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "کاهش بودجه";
            this.gridColumn3.FieldName = "StockName";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // colRowStateCode
            // 
            this.colRowStateCode.Caption = "بودجه نهايي";
            this.colRowStateCode.ColumnEdit = this.repCmbImageState;
            this.colRowStateCode.FieldName = "RowStateCode";
            this.colRowStateCode.Name = "colRowStateCode";
            this.colRowStateCode.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colRowStateCode.Visible = true;
            this.colRowStateCode.VisibleIndex = 0;
            this.colRowStateCode.Width = 47;
            // 
            // repCmbImageState
            // 
            this.repCmbImageState.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repCmbImageState.Name = "repCmbImageState";
            this.repCmbImageState.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "اطلاعات موجودي انبار\u200Cها", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "اطلاعات حواله\u200Cها", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "اطلاعات درخواست\u200Cهاي خريد", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // rpBtnDeleteRow
            // 
            this.rpBtnDeleteRow.AutoHeight = false;
            this.rpBtnDeleteRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "حذف رديف انتخاب شده", null, null, true)});
            this.rpBtnDeleteRow.Name = "rpBtnDeleteRow";
            this.rpBtnDeleteRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rpBtnDeleteRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rpBtnDeleteRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpBtnDeleteRow_ButtonClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnConfigRemove);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.simpleButton_2);
            this.panelControl1.Controls.Add(this.btnConfigSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 308);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(803, 26);
            this.panelControl1.TabIndex = 2;
            // 
            // btnConfigRemove
            // 
            this.btnConfigRemove.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfigRemove.ImageIndex = 11;
            this.btnConfigRemove.ImageList = this.imgListBase;
            this.btnConfigRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConfigRemove.Location = new System.Drawing.Point(753, 2);
            this.btnConfigRemove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnConfigRemove.Name = "btnConfigRemove";
            this.btnConfigRemove.Size = new System.Drawing.Size(24, 22);
            this.btnConfigRemove.TabIndex = 3;
            this.btnConfigRemove.Click += new System.EventHandler(this.btnConfigRemove_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 4;
            this.btnSave.ImageList = this.imgListBase;
            this.btnSave.Location = new System.Drawing.Point(97, 4);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(119, 19);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // simpleButton_2
            // 
            this.simpleButton_2.ImageIndex = 5;
            this.simpleButton_2.ImageList = this.imgListBase;
            this.simpleButton_2.Location = new System.Drawing.Point(5, 4);
            this.simpleButton_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_2.Name = "simpleButton_2";
            this.simpleButton_2.Size = new System.Drawing.Size(86, 19);
            this.simpleButton_2.TabIndex = 5;
            this.simpleButton_2.Text = "ببند";
            this.simpleButton_2.Click += new System.EventHandler(this.simpleButton_2_Click);
            // 
            // btnConfigSave
            // 
            this.btnConfigSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfigSave.ImageIndex = 10;
            this.btnConfigSave.ImageList = this.imgListBase;
            this.btnConfigSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConfigSave.Location = new System.Drawing.Point(777, 2);
            this.btnConfigSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnConfigSave.Name = "btnConfigSave";
            this.btnConfigSave.Size = new System.Drawing.Size(24, 22);
            this.btnConfigSave.TabIndex = 2;
            this.btnConfigSave.Click += new System.EventHandler(this.btnConfigSave_Click);
            // 
            // imgCollectionStates
            // 
            this.imgCollectionStates.ImageSize = new System.Drawing.Size(22, 22);
            this.imgCollectionStates.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionStates.ImageStream")));
            this.imgCollectionStates.Images.SetKeyName(0, "18-Close.png");
            this.imgCollectionStates.Images.SetKeyName(1, "GREEN.png");
            this.imgCollectionStates.Images.SetKeyName(2, "ORANGE.png");
            this.imgCollectionStates.Images.SetKeyName(3, "RED.png");
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.raTableLayoutPanel1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 222);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(803, 86);
            this.panelControl2.TabIndex = 3;
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 2;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel5, 1, 1);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel4, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel3, 1, 0);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel2, 0, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(2, -2);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 2;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(799, 86);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // raTableLayoutPanel5
            // 
            this.raTableLayoutPanel5.ColumnCount = 2;
            this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.1269F));
            this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.87309F));
            this.raTableLayoutPanel5.Controls.Add(this.txtBGTDec, 0, 0);
            this.raTableLayoutPanel5.Controls.Add(this.labelControl_4, 0, 0);
            this.raTableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel5.Location = new System.Drawing.Point(3, 46);
            this.raTableLayoutPanel5.Name = "raTableLayoutPanel5";
            this.raTableLayoutPanel5.RowCount = 1;
            this.raTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel5.Size = new System.Drawing.Size(394, 37);
            this.raTableLayoutPanel5.TabIndex = 3;
            // 
            // txtBGTDec
            // 
            this.txtBGTDec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBGTDec.EnterMoveNextControl = true;
            this.txtBGTDec.Location = new System.Drawing.Point(3, 3);
            this.txtBGTDec.MenuManager = this.barManager_1;
            this.txtBGTDec.Name = "txtBGTDec";
            this.txtBGTDec.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBGTDec.Size = new System.Drawing.Size(290, 20);
            this.txtBGTDec.TabIndex = 2;
            // 
            // labelControl_4
            // 
            this.labelControl_4.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_4.Appearance.Options.UseFont = true;
            this.labelControl_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_4.Location = new System.Drawing.Point(299, 3);
            this.labelControl_4.Name = "labelControl_4";
            this.labelControl_4.Size = new System.Drawing.Size(65, 13);
            this.labelControl_4.TabIndex = 1;
            this.labelControl_4.Text = "کاهش بودجه";
            // 
            // raTableLayoutPanel4
            // 
            this.raTableLayoutPanel4.ColumnCount = 2;
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.75318F));
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.24682F));
            this.raTableLayoutPanel4.Controls.Add(this.txtBGTInc, 0, 0);
            this.raTableLayoutPanel4.Controls.Add(this.labelControl_2, 0, 0);
            this.raTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel4.Location = new System.Drawing.Point(403, 46);
            this.raTableLayoutPanel4.Name = "raTableLayoutPanel4";
            this.raTableLayoutPanel4.RowCount = 1;
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel4.Size = new System.Drawing.Size(393, 37);
            this.raTableLayoutPanel4.TabIndex = 2;
            // 
            // txtBGTInc
            // 
            this.txtBGTInc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBGTInc.EnterMoveNextControl = true;
            this.txtBGTInc.Location = new System.Drawing.Point(3, 3);
            this.txtBGTInc.MenuManager = this.barManager_1;
            this.txtBGTInc.Name = "txtBGTInc";
            this.txtBGTInc.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBGTInc.Size = new System.Drawing.Size(275, 20);
            this.txtBGTInc.TabIndex = 2;
            // 
            // labelControl_2
            // 
            this.labelControl_2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_2.Appearance.Options.UseFont = true;
            this.labelControl_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_2.Location = new System.Drawing.Point(284, 3);
            this.labelControl_2.Name = "labelControl_2";
            this.labelControl_2.Size = new System.Drawing.Size(77, 13);
            this.labelControl_2.TabIndex = 1;
            this.labelControl_2.Text = "افزايش بودجه";
            // 
            // raTableLayoutPanel3
            // 
            this.raTableLayoutPanel3.ColumnCount = 2;
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.8731F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.12691F));
            this.raTableLayoutPanel3.Controls.Add(this.txtBGTDictate, 0, 0);
            this.raTableLayoutPanel3.Controls.Add(this.labelControl_3, 0, 0);
            this.raTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.raTableLayoutPanel3.Name = "raTableLayoutPanel3";
            this.raTableLayoutPanel3.RowCount = 1;
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel3.Size = new System.Drawing.Size(394, 37);
            this.raTableLayoutPanel3.TabIndex = 1;
            // 
            // txtBGTDictate
            // 
            this.txtBGTDictate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBGTDictate.EnterMoveNextControl = true;
            this.txtBGTDictate.Location = new System.Drawing.Point(3, 3);
            this.txtBGTDictate.MenuManager = this.barManager_1;
            this.txtBGTDictate.Name = "txtBGTDictate";
            this.txtBGTDictate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBGTDictate.Size = new System.Drawing.Size(290, 20);
            this.txtBGTDictate.TabIndex = 2;
            // 
            // labelControl_3
            // 
            this.labelControl_3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_3.Appearance.Options.UseFont = true;
            this.labelControl_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_3.Location = new System.Drawing.Point(299, 3);
            this.labelControl_3.Name = "labelControl_3";
            this.labelControl_3.Size = new System.Drawing.Size(63, 13);
            this.labelControl_3.TabIndex = 1;
            this.labelControl_3.Text = "ابلاغ بودجه";
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 2;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.00763F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.99236F));
            this.raTableLayoutPanel2.Controls.Add(this.labelControl_1, 0, 0);
            this.raTableLayoutPanel2.Controls.Add(this.txtBGTLaw, 1, 0);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(403, 3);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(393, 37);
            this.raTableLayoutPanel2.TabIndex = 0;
            // 
            // labelControl_1
            // 
            this.labelControl_1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_1.Appearance.Options.UseFont = true;
            this.labelControl_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_1.Location = new System.Drawing.Point(283, 3);
            this.labelControl_1.Name = "labelControl_1";
            this.labelControl_1.Size = new System.Drawing.Size(66, 13);
            this.labelControl_1.TabIndex = 0;
            this.labelControl_1.Text = "قانون بودجه";
            // 
            // txtBGTLaw
            // 
            this.txtBGTLaw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBGTLaw.EnterMoveNextControl = true;
            this.txtBGTLaw.Location = new System.Drawing.Point(3, 3);
            this.txtBGTLaw.MenuManager = this.barManager_1;
            this.txtBGTLaw.Name = "txtBGTLaw";
            this.txtBGTLaw.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBGTLaw.Size = new System.Drawing.Size(274, 20);
            this.txtBGTLaw.TabIndex = 1;
            // 
            // UC_BGT_ResourcesBudgetLaw
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "درخواست كالا";
            this.MessageCode = "پنجره: درخواست كالا";
            this.Name = "UC_BGT_ResourcesBudgetLaw";
            this.Size = new System.Drawing.Size(803, 366);
            this.Load += new System.EventHandler(this.UC_BGT_ResourcesBudgetLaw_Load);
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbImageState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpBtnDeleteRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.raTableLayoutPanel5.ResumeLayout(false);
            this.raTableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBGTDec.Properties)).EndInit();
            this.raTableLayoutPanel4.ResumeLayout(false);
            this.raTableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBGTInc.Properties)).EndInit();
            this.raTableLayoutPanel3.ResumeLayout(false);
            this.raTableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBGTDictate.Properties)).EndInit();
            this.raTableLayoutPanel2.ResumeLayout(false);
            this.raTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBGTLaw.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarButtonItem iPrintTable;
        private DevExpress.XtraBars.BarSubItem barsubitem_1;
        private DevExpress.XtraBars.BarButtonItem iExcel;
        /// <summary>
        /// refreshGrid rebinds this grid to dataList and refocuses selectedDetail after every
        /// change to the list.
        /// </summary>
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdList;
        /// <summary>
        /// Its Name goes into the layout file path built by FormPropertiesFileFullName_Grv, so
        /// renaming it leaves saved layouts unread.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private PRIDALIN.UI.Controls.XtraEditors.GroupCheckBox grStockSelector;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveredQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovedQuantity;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfigSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfigRemove;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRowDescription;
        private DevExpress.XtraBars.BarButtonItem iOrder;
        private DevExpress.XtraBars.BarButtonItem iExport;
        private DevExpress.XtraGrid.Columns.GridColumn colInventory;
        private DevExpress.XtraGrid.Columns.GridColumn ReadyToDeliver;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchaseQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colReadyToBuy;
        private DevExpress.XtraGrid.Columns.GridColumn colRowStateCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colRequestedQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpBtnDeleteRow;
        /// <summary>
        /// Shared editor for the ReadyToDeliver and ReadyToBuy columns. The designer mask accepts
        /// empty input or digits with 1–5 decimals; the Enter handler swaps in a mask that also
        /// allows a bare trailing dot, e.g. "12.".
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colReadyNoDelivered;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repCmbImageState;
        /// <summary>
        /// Holds four 22×22 images; the constructor adds one combo item per image with value
        /// (byte)i, so RowStateCode 0–3 picks image 0–3.
        /// </summary>
        private DevExpress.Utils.ImageCollection imgCollectionStates;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel5;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtBGTDec;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_4;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtBGTInc;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_2;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtBGTDictate;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_3;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtBGTLaw;
        /// <summary>
        /// Its click is wired to btnOrder_Click, which runs Order to save a purchase request.
        /// </summary>
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
    }
}
