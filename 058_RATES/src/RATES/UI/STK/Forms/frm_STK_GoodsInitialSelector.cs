/*
 * Shows a modal dialog with a read-only grid of goods-import receipts of one kind for the
 * logged-in user's T3Id. From the grid the user can pick a receipt, build a new initial-period
 * receipt from a chosen stock, reload the list, or delete the focused receipt. SelectByForm sets
 * up the form, shows it and returns SelectedItem only when the dialog ends with OK. The focused
 * row feeds _SelectedItem until _SelectMustChange is cleared, which happens just before the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.UI.STK.Forms;
using TELVEVIO.DATA.Utils;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using RATES.UI.STK;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using TELVEVIO.DATA.Interfaces;

namespace RATES.UI.STK.Forms
{
	public class frm_STK_GoodsInitialSelector : TELVEVIO.UI.Forms.BaseForm
	{
		bool forFee;
		/// <summary>The kind of the receipts listed.</summary>
		ImportKind kind = ImportKind.InitialGoods;
		/// <summary>
		/// The receipt handed back through SelectedItem. It is set from grid focus, a double click
		/// or a newly built item, and stays null until one of these happens.
		/// </summary>
		GoodsImportListItem _SelectedItem = null;
		public ImageList iNav_imgList;
		/// <summary>
		/// Makes the Load handler fetch the list at most once, even if Load is raised again.
		/// </summary>
		bool loadCalled = false;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarButtonItem bbtnDelRow;
		private DevExpress.XtraBars.BarButtonItem bbtnNewRow;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.GridControl grdStock;
		private DevExpress.XtraGrid.Views.Grid.GridView grvStock;
		private DevExpress.XtraGrid.Columns.GridColumn colStockName;
		private DevExpress.XtraGrid.Columns.GridColumn colStockCode;
		private DevExpress.XtraGrid.Columns.GridColumn colSerial;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
		private DevExpress.XtraBars.BarButtonItem miViewImport;
		private System.Windows.Forms.BindingSource goodsImportListItemBindingSource;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraBars.BarButtonItem miRefresh;

		#region BaseForm Members
#region InitializeComponent

private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
		   if (disposing && components != null) {
			if(components != null)
			   components.Dispose();
		   }
			base.Dispose(disposing);
		}
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_STK_GoodsInitialSelector));
            this.iNav_imgList = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.miViewImport = new DevExpress.XtraBars.BarButtonItem();
            this.miRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDelRow = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNewRow = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grdStock = new DevExpress.XtraGrid.GridControl();
            this.grvStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.goodsImportListItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goodsImportListItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBase.Controls.Add(this.grdStock);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 26);
            this.pnlBase.Size = new System.Drawing.Size(764, 448);
            // 
            // iNav_imgList
            // 
            this.iNav_imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iNav_imgList.ImageStream")));
            this.iNav_imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.iNav_imgList.Images.SetKeyName(0, "Add.png");
            this.iNav_imgList.Images.SetKeyName(1, "Delete.png");
            this.iNav_imgList.Images.SetKeyName(2, "Printer.png");
            this.iNav_imgList.Images.SetKeyName(3, "PrintN.ico");
            this.iNav_imgList.Images.SetKeyName(4, "Save.png");
            this.iNav_imgList.Images.SetKeyName(5, "Symbol-Delete.png");
            this.iNav_imgList.Images.SetKeyName(6, "Edit.png");
            this.iNav_imgList.Images.SetKeyName(7, "Edit.bmp");
            this.iNav_imgList.Images.SetKeyName(8, "Untitled (26).ico");
            this.iNav_imgList.Images.SetKeyName(9, "First01.ico");
            this.iNav_imgList.Images.SetKeyName(10, "Prev01.ico");
            this.iNav_imgList.Images.SetKeyName(11, "Next01.ico");
            this.iNav_imgList.Images.SetKeyName(12, "Last01.ico");
            this.iNav_imgList.Images.SetKeyName(13, "Template.ico");
            this.iNav_imgList.Images.SetKeyName(14, "Template Save.ico");
            this.iNav_imgList.Images.SetKeyName(15, "Temp 2.ico");
            this.iNav_imgList.Images.SetKeyName(16, "Temp 2 Save.ico");
            this.iNav_imgList.Images.SetKeyName(17, "Insert.ico");
            this.iNav_imgList.Images.SetKeyName(18, "Ok Green.ico");
            this.iNav_imgList.Images.SetKeyName(19, "Ok Yellow.ico");
            this.iNav_imgList.Images.SetKeyName(20, "Up_Blue.ico");
            this.iNav_imgList.Images.SetKeyName(21, "Down_Blue.ico");
            this.iNav_imgList.Images.SetKeyName(22, "Close3.ico");
            this.iNav_imgList.Images.SetKeyName(23, "new.ico");
            this.iNav_imgList.Images.SetKeyName(24, "SendLetter.ico");
            this.iNav_imgList.Images.SetKeyName(25, "Refresh.ico");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.iNav_imgList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnNewRow,
            this.bbtnDelRow,
            this.miViewImport,
            this.miRefresh});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 13;
            // 
            // bar2
            // 
            this.bar2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.bar2.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.miViewImport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.miRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDelRow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNewRow)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // miViewImport
            // 
            this.miViewImport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.miViewImport.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.miViewImport.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.miViewImport.Caption = "مشاهده";
            this.miViewImport.Hint = "مشاهده رسيد انتخاب شده";
            this.miViewImport.Id = 11;
            this.miViewImport.ImageIndex = 13;
            this.miViewImport.Name = "miViewImport";
            this.miViewImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miViewImport_ItemClick);
            // 
            // miRefresh
            // 
            this.miRefresh.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.miRefresh.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.miRefresh.Caption = "بازخواني ليست";
            this.miRefresh.Hint = "بازخواني اطلاعات ليست از سرور مركزي";
            this.miRefresh.Id = 12;
            this.miRefresh.ImageIndex = 25;
            this.miRefresh.Name = "miRefresh";
            this.miRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.miRefresh_ItemClick);
            // 
            // bbtnDelRow
            // 
            this.bbtnDelRow.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbtnDelRow.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.bbtnDelRow.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.bbtnDelRow.Caption = "حذف رسيد";
            this.bbtnDelRow.Hint = "حذف رسيد";
            this.bbtnDelRow.Id = 9;
            this.bbtnDelRow.ImageIndex = 1;
            this.bbtnDelRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
            this.bbtnDelRow.Name = "bbtnDelRow";
            this.bbtnDelRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDelRow_ItemClick);
            // 
            // bbtnNewRow
            // 
            this.bbtnNewRow.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbtnNewRow.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.bbtnNewRow.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.bbtnNewRow.Caption = "جديد";
            this.bbtnNewRow.Hint = "ايجاد رسيد جديد";
            this.bbtnNewRow.Id = 2;
            this.bbtnNewRow.ImageIndex = 0;
            this.bbtnNewRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control))));
            this.bbtnNewRow.Name = "bbtnNewRow";
            this.bbtnNewRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNewRow_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlTop.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(764, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlBottom.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 474);
            this.barDockControlBottom.Size = new System.Drawing.Size(764, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlLeft.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 448);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlRight.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(764, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 448);
            // 
            // grdStock
            // 
            this.grdStock.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdStock.EmbeddedNavigator
            // 
            this.grdStock.EmbeddedNavigator.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grdStock.EmbeddedNavigator.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grdStock.Location = new System.Drawing.Point(0, 0);
            this.grdStock.MainView = this.grvStock;
            this.grdStock.Name = "grdStock";
            this.grdStock.Size = new System.Drawing.Size(764, 408);
            this.grdStock.TabIndex = 2;
            this.grdStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvStock});
            this.grdStock.DoubleClick += new System.EventHandler(this.grdStock_DoubleClick);
            // 
            // grvStock
            // 
            this.grvStock.Appearance.ColumnFilterButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.ColumnFilterButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.ColumnFilterButtonActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.ColumnFilterButtonActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.CustomizationFormHint.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.CustomizationFormHint.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.DetailTip.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.DetailTip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvStock.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvStock.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvStock.Appearance.Empty.Options.UseBackColor = true;
            this.grvStock.Appearance.Empty.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.Empty.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.FilterCloseButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.FilterCloseButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.FixedLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.FixedLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.FocusedCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.FocusedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.GroupButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.GroupButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.GroupPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.GroupPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.HideSelectionRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.HideSelectionRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.HorzLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.HorzLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.Preview.Options.UseTextOptions = true;
            this.grvStock.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvStock.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvStock.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvStock.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvStock.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvStock.Appearance.Row.Options.UseFont = true;
            this.grvStock.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.RowSeparator.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.RowSeparator.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.SelectedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.TopNewRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.TopNewRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.VertLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.VertLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Appearance.ViewCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.Appearance.ViewCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.AppearancePrint.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.AppearancePrint.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.AppearancePrint.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.AppearancePrint.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.AppearancePrint.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.AppearancePrint.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.AppearancePrint.Lines.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.AppearancePrint.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvStock.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStockName,
            this.colStockCode,
            this.colSerial,
            this.colDescription,
            this.colCreateDate});
            this.grvStock.GridControl = this.grdStock;
            this.grvStock.Name = "grvStock";
            this.grvStock.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvStock.OptionsBehavior.AutoPopulateColumns = false;
            this.grvStock.OptionsBehavior.Editable = false;
            this.grvStock.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvStock.OptionsCustomization.AllowColumnMoving = false;
            this.grvStock.OptionsCustomization.AllowGroup = false;
            this.grvStock.OptionsLayout.LayoutVersion = "1.0";
            this.grvStock.OptionsLayout.StoreAllOptions = true;
            this.grvStock.OptionsNavigation.UseTabKey = false;
            this.grvStock.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvStock.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvStock.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvStock.OptionsView.EnableAppearanceEvenRow = true;
            this.grvStock.OptionsView.EnableAppearanceOddRow = true;
            this.grvStock.OptionsView.ShowGroupPanel = false;
            this.grvStock.OptionsView.ShowIndicator = false;
            this.grvStock.PreviewFieldName = "Addr";
            this.grvStock.PreviewIndent = 20;
            this.grvStock.RowSeparatorHeight = 1;
            this.grvStock.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvStock_FocusedRowChanged);
            // 
            // colStockName
            // 
            this.colStockName.AppearanceCell.Options.UseTextOptions = true;
            this.colStockName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStockName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colStockName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colStockName.AppearanceHeader.Options.UseTextOptions = true;
            this.colStockName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStockName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colStockName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colStockName.Caption = "نام انبار";
            this.colStockName.FieldName = "StockName";
            this.colStockName.Name = "colStockName";
            this.colStockName.OptionsColumn.ReadOnly = true;
            this.colStockName.Visible = true;
            this.colStockName.VisibleIndex = 3;
            this.colStockName.Width = 224;
            // 
            // colStockCode
            // 
            this.colStockCode.AppearanceCell.Options.UseTextOptions = true;
            this.colStockCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colStockCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colStockCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colStockCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colStockCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStockCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colStockCode.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colStockCode.Caption = "كد انبار";
            this.colStockCode.FieldName = "StockCode";
            this.colStockCode.Name = "colStockCode";
            this.colStockCode.OptionsColumn.ReadOnly = true;
            this.colStockCode.Visible = true;
            this.colStockCode.VisibleIndex = 2;
            this.colStockCode.Width = 87;
            // 
            // colSerial
            // 
            this.colSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colSerial.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colSerial.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.colSerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSerial.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colSerial.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colSerial.Caption = "سريال";
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.OptionsColumn.ReadOnly = true;
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 4;
            this.colSerial.Width = 65;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colDescription.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDescription.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescription.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colDescription.Caption = "توضيحات";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 213;
            // 
            // colCreateDate
            // 
            this.colCreateDate.AppearanceCell.Options.UseTextOptions = true;
            this.colCreateDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreateDate.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colCreateDate.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCreateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreateDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCreateDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colCreateDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCreateDate.Caption = "تاريخ ايجاد";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 1;
            this.colCreateDate.Width = 110;
            // 
            // goodsImportListItemBindingSource
            // 
            this.goodsImportListItemBindingSource.DataSource = typeof(RATES.BL.STK.GoodsImportListItem);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.panelControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 408);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(764, 40);
            this.panelControl1.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnClose.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnClose.Location = new System.Drawing.Point(15, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 25);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frm_STK_GoodsInitialSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 474);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "ليست رسيد‌هاي ابتداي دوره";
            this.Name = "frm_STK_GoodsInitialSelector";
            this.ShowIcon = false;
            this.Text = "ليست رسيد‌هاي ابتداي دوره";
            this.Load += new System.EventHandler(this.frm_STK_GoodsInitialSelector_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_STK_GoodsInitialSelector_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goodsImportListItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
#endregion
		#endregion

		public frm_STK_GoodsInitialSelector()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the selector modally and returns the chosen or newly created receipt, or null on
		/// cancel, close or any error; errors are logged, not rethrown.
		/// </summary>
		/// <param name="kind">the receipts' kind (null: the initial-period ones); new receipts are made for the initial period only</param>
		public static BL.STK.GoodsImportListItem SelectByForm(bool ForFee, IWin32Window owner, ImportKind kind = null)
		{
			BL.STK.GoodsImportListItem result = null;
			try
			{
				frm_STK_GoodsInitialSelector toShow = new frm_STK_GoodsInitialSelector();
				toShow.forFee = ForFee;
				// A null kind and InitialGoods both keep the defaults. Any other kind retitles the
				// form with kind.NameFA and hides the New button.
				if (kind != null && kind != ImportKind.InitialGoods)
				{
					toShow.kind = kind;
					toShow.Text = "ليست رسيد‌هاي " + kind.NameFA;
					toShow.bbtnNewRow.Visibility = BarItemVisibility.Never;
				}
				// Only OK yields a result, so btnClose (Cancel) or closing the window returns
				// null.
				if (toShow.ShowDialog(owner) == DialogResult.OK)
				{
					result = toShow.SelectedItem;
				}
				toShow.Dispose();
			}
			catch (Exception ex)
			{
				ErrorReporter.SaveError(ex);
			}
			return result;
		}
		#region Public Properties

		public GoodsImportListItem SelectedItem
		{
			get { return _SelectedItem; }
		}
		#endregion

		#region Private Methods

		private void GetAndSetDataSource(bool byRef)
		{
			this.StartWaitCu();
			try
			{
				// byRef is false on the first load and true on a refresh and after a delete. The
				// other arguments are passed through unchanged.
				grdStock.DataSource = GoodsImportListItem.GetFor(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, kind, -1, false, true, byRef);
				grvStock.RefreshData();
				// StopWaitCu runs on both the success and the error path, so the wait cursor is
				// released either way.
				this.StopWaitCu();
			}
			catch (Exception ex)
			{
				ErrorReporter.SaveError(ex);
				this.StopWaitCu();
				EV_SendMessage(this, ex.Message, MessageType.Error);
			}
		}
		#endregion

		#region Events
		#region Private Events


		/// <summary>
		/// While true, every focus change overwrites _SelectedItem. It is cleared before closing so
		/// that row changes during teardown cannot replace the chosen receipt.
		/// </summary>
		private bool _SelectMustChange = true;
		private void grvStock_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (!_SelectMustChange)
				return;
			_SelectedItem = grvStock.GetSelectedItem<GoodsImportListItem>();
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		private void frm_STK_GoodsInitialSelector_FormClosing(object sender, FormClosingEventArgs e)
		{
			_SelectMustChange = false;
		}
		#endregion
		#endregion

		private void miViewImport_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (SelectedItem != null)
			{
				// Freeze the selection first. Setting DialogResult to OK is what makes
				// SelectByForm return SelectedItem.
				_SelectMustChange = false;
				DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void bbtnNewRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			GoodsImportListItem importItem = null;
			if (BELDEVAN.RUNTIME)
			{
				this.StartWaitCu();
				try
				{
					// If the stock selector is cancelled, no item is built and this dialog stays
					// open.
					Stock stk = frm_STK_StockSelector.SelectByForm(this);
					if (stk != null)
					{
						// The new, unsaved item becomes the selection and is confirmed the same
						// way as viewing an existing row.
						importItem = new GoodsImportListItem(stk);
					}
					this.StopWaitCu();
				}
				catch (Exception ex)
				{
					ErrorReporter.SaveError(ex);
					this.StopWaitCu();
					EV_SendMessage(this, ex.Message, MessageType.Error);
				}
			}
			if (importItem != null)
			{
				_SelectedItem = importItem;
				miViewImport_ItemClick(sender, e);
			}
		}

		private void frm_STK_GoodsInitialSelector_Load(object sender, EventArgs e)
		{
			if (loadCalled)
				return;
			loadCalled = true;
			if (BELDEVAN.RUNTIME)
			{
				GetAndSetDataSource(false);
			}
		}

		private void miRefresh_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (BELDEVAN.RUNTIME)
			{
				GetAndSetDataSource(true);
			}
		}

		private void grdStock_DoubleClick(object sender, EventArgs e)
		{
			// The selection is read here directly and then confirmed. With no selected item the
			// view handler does nothing and the dialog stays open.
			_SelectedItem = grvStock.GetSelectedItem<GoodsImportListItem>();
			// Null event args are fine here because miViewImport_ItemClick does not read its
			// arguments.
			miViewImport_ItemClick(sender, null);
		}

		private void bbtnDelRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (SelectedItem == null)
				return;
			if (BELDEVAN.RUNTIME)
			{
				this.StartWaitCu();
				try
				{
					// The user must answer Yes before anything is deleted.
					if (EV_SendMessage(this, "آيا مي‌خواهيد رسيد  \"" + SelectedItem.Description + "\"  را پاك كنيد؟", MessageType.Question) == DialogResult.Yes)
					{
						// The kind goes through the BaseEnum cast to a byte. The list is reloaded
						// only when Delete returns true; a false return shows no message.
						if (GoodsImport.Delete(SelectedItem.Id, ((IBaseObject)BELDEVAN.Client.LogedUser).Id, SelectedItem.T3Id, (byte)(TELVEVIO.DATA.Types.BaseEnum)SelectedItem.ImportKind))
						{
							EV_SendMessage(this, "رسيد مورد نظر حذف شد", MessageType.Message);
							GetAndSetDataSource(true);
						}
					}
					// Reached whether the user answered No or the delete ran, so the wait cursor
					// is always released on the non-throwing path.
					this.StopWaitCu();
				}
				catch (Exception ex)
				{
					ErrorReporter.SaveError(ex);
					this.StopWaitCu();
					EV_SendMessage(this, ex.Message, MessageType.Error);
				}

			}
		}

	}
}
