using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace RATES.UI.AST.Forms
{
    partial class frm_AST_InitiallReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_AST_InitiallReport));
            this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_(this.components);
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.bsCardGrv = new System.Windows.Forms.BindingSource(this.components);
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSerial = new GridColumn();
            this.colRealTimeRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeAmortization = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStarterDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeEndValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoods2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarData14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2M = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsOldCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.iSaveToHTML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXLS = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToXML = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveToTXT = new DevExpress.XtraBars.BarButtonItem();
            this.iResetForm = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCardGrv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Size = new System.Drawing.Size(859, 466);
            // 
            // barAndDockingController_1
            // 
            this.barAndDockingController_1.AppearancesBar.Bar.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesBar.Bar.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesBar.Dock.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesBar.Dock.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesBar.ItemsFont = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barAndDockingController_1.AppearancesBar.MainMenu.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesBar.MainMenu.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesBar.StatusBar.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesBar.StatusBar.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesBar.SubMenu.Menu.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesBar.SubMenu.Menu.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesBar.SubMenu.MenuBar.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesBar.SubMenu.MenuBar.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesBar.SubMenu.MenuCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesBar.SubMenu.MenuCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesBar.SubMenu.SideStrip.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesBar.SubMenu.SideStrip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesBar.SubMenu.SideStripNonRecent.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesBar.SubMenu.SideStripNonRecent.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesDocking.ActiveTab.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesDocking.ActiveTab.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesDocking.FloatFormCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesDocking.FloatFormCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesDocking.FloatFormCaptionActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesDocking.FloatFormCaptionActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesDocking.HideContainer.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesDocking.HideContainer.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesDocking.HidePanelButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesDocking.HidePanelButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesDocking.HidePanelButtonActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesDocking.HidePanelButtonActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesDocking.Panel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesDocking.Panel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesDocking.PanelCaptionActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesDocking.PanelCaptionActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.FormCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.FormCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.Gallery.FilterPanelCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.Gallery.FilterPanelCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.Gallery.GroupCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.Gallery.GroupCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.Gallery.ItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.Gallery.ItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.Gallery.ItemDescription.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.Gallery.ItemDescription.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.Item.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.Item.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.ItemDescription.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.ItemDescription.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.ItemDescriptionDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.ItemDescriptionDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.ItemDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.ItemDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.PageCategory.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.PageCategory.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.PageGroupCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.PageGroupCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barAndDockingController_1.AppearancesRibbon.PageHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barAndDockingController_1.AppearancesRibbon.PageHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            // 
            // grd
            // 
            this.grd.DataSource = this.bsCardGrv;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grd.EmbeddedNavigator.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(859, 436);
            this.grd.TabIndex = 1;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv,
            this.cardView1});
            // 
            // bsCardGrv
            // 
            this.bsCardGrv.DataSource = typeof(RATES.BL.AST.CardInitiallItems);
            // 
            // grv
            // 
            this.grv.Appearance.ColumnFilterButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.ColumnFilterButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.ColumnFilterButtonActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.ColumnFilterButtonActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.CustomizationFormHint.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.CustomizationFormHint.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.DetailTip.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.DetailTip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.Empty.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.Empty.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.FilterCloseButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.FilterCloseButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.FixedLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.FixedLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.FocusedCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.FocusedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.GroupButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.GroupButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.GroupPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.GroupPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.HeaderPanel.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.HeaderPanel.Options.UseFont = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.HideSelectionRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.HideSelectionRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.HorzLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.HorzLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.RowSeparator.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.RowSeparator.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.SelectedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.TopNewRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.TopNewRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.VertLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.VertLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Appearance.ViewCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.Appearance.ViewCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.AppearancePrint.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.AppearancePrint.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.AppearancePrint.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.AppearancePrint.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.AppearancePrint.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.AppearancePrint.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.AppearancePrint.Lines.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.AppearancePrint.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grv.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grv.Columns.AddRange(new GridColumn[] {
            this.colSerial,
            this.colRealTimeRecordPrice,
            this.colRealTimeAmortization,
            this.colStarterDate,
            this.colRealTimeEndValue,
            this.colGoods2,
            this.colCardCode,
            this.colNewCardCode,
            this.colDocNo,
            this.colHolder,
            this.colCC,
            this.colL0,
            this.colL1,
            this.colL2,
            this.colVarData01,
            this.colVarData02,
            this.colVarData03,
            this.colVarData04,
            this.colVarData05,
            this.colVarData06,
            this.colVarData07,
            this.colVarData08,
            this.colVarData09,
            this.colVarData10,
            this.colVarData11,
            this.colVarData12,
            this.colVarData13,
            this.colVarData14,
            this.colT2M,
            this.colGoodsCode,
            this.colGoodsOldCode,});
            this.grv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.grv.GridControl = this.grd;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.Editable = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            this.grv.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_FocusedRowChanged);
            // 
            // colSerial
            // 
            this.colSerial.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSerial.AppearanceCell.Options.UseFont = true;
            this.colSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSerial.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colSerial.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.colSerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSerial.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colSerial.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colSerial.Caption = "سريال";
            this.colSerial.FieldName = "Serial";
            this.colSerial.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colSerial.Name = "colSerial";
            this.colSerial.OptionsColumn.ReadOnly = true;
            this.colSerial.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 7;
            this.colSerial.Width = 70;
            // 
            // colRealTimeRecordPrice
            // 
            this.colRealTimeRecordPrice.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colRealTimeRecordPrice.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colRealTimeRecordPrice.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colRealTimeRecordPrice.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colRealTimeRecordPrice.Caption = "ارزش دفتري";
            this.colRealTimeRecordPrice.DisplayFormat.FormatString = "###,###.##";
            this.colRealTimeRecordPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeRecordPrice.FieldName = "RecordPriceFinal";
            this.colRealTimeRecordPrice.Name = "colRealTimeRecordPrice";
            this.colRealTimeRecordPrice.OptionsColumn.ReadOnly = true;
            this.colRealTimeRecordPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRealTimeRecordPrice.Visible = true;
            this.colRealTimeRecordPrice.VisibleIndex = 0;
            this.colRealTimeRecordPrice.Width = 105;
            // 
            // colRealTimeAmortization
            // 
            this.colRealTimeAmortization.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colRealTimeAmortization.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colRealTimeAmortization.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colRealTimeAmortization.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colRealTimeAmortization.Caption = "استهلاك انباشته";
            this.colRealTimeAmortization.DisplayFormat.FormatString = "###,###.##";
            this.colRealTimeAmortization.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeAmortization.FieldName = "RecordAmortizationFinal";
            this.colRealTimeAmortization.Name = "colRealTimeAmortization";
            this.colRealTimeAmortization.OptionsColumn.ReadOnly = true;
            this.colRealTimeAmortization.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRealTimeAmortization.Visible = true;
            this.colRealTimeAmortization.VisibleIndex = 1;
            this.colRealTimeAmortization.Width = 108;
            // 
            // colStarterDate
            // 
            this.colStarterDate.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colStarterDate.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colStarterDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colStarterDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colStarterDate.Caption = "تاريخ بهره برداري";
            this.colStarterDate.DisplayFormat.FormatString = "###,###.##";
            this.colStarterDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStarterDate.FieldName = "StartDateOrExpertDate";
            this.colStarterDate.Name = "colStarterDate";
            this.colStarterDate.OptionsColumn.ReadOnly = true;
            this.colStarterDate.Visible = true;
            this.colStarterDate.VisibleIndex = 2;
            this.colStarterDate.Width = 101;
            // 
            // colRealTimeEndValue
            // 
            this.colRealTimeEndValue.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colRealTimeEndValue.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colRealTimeEndValue.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colRealTimeEndValue.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colRealTimeEndValue.Caption = "بهاي تمام شده / كارشناسي";
            this.colRealTimeEndValue.DisplayFormat.FormatString = "###,###.##";
            this.colRealTimeEndValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeEndValue.FieldName = "RealTimeEndValue";
            this.colRealTimeEndValue.Name = "colRealTimeEndValue";
            this.colRealTimeEndValue.OptionsColumn.ReadOnly = true;
            this.colRealTimeEndValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRealTimeEndValue.Visible = true;
            this.colRealTimeEndValue.VisibleIndex = 3;
            this.colRealTimeEndValue.Width = 173;
            // 
            // colGoods2
            // 
            this.colGoods2.AppearanceCell.Options.UseTextOptions = true;
            this.colGoods2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoods2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoods2.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colGoods2.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colGoods2.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colGoods2.Caption = "شرح کالا";
            this.colGoods2.FieldName = "GoodsName";
            this.colGoods2.Name = "colGoods2";
            this.colGoods2.OptionsColumn.ReadOnly = true;
            this.colGoods2.Visible = true;
            this.colGoods2.VisibleIndex = 4;
            this.colGoods2.Width = 180;
            // 
            // colCardCode
            // 
            this.colCardCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colCardCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCardCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colCardCode.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCardCode.Caption = "پلاك قديم";
            this.colCardCode.FieldName = "CardCode";
            this.colCardCode.Name = "colCardCode";
            this.colCardCode.OptionsColumn.ReadOnly = true;
            this.colCardCode.Visible = true;
            this.colCardCode.VisibleIndex = 5;
            this.colCardCode.Width = 107;
            // 
            // colNewCardCode
            // 
            this.colNewCardCode.AppearanceCell.Options.UseTextOptions = true;
            this.colNewCardCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNewCardCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colNewCardCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colNewCardCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colNewCardCode.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colNewCardCode.Caption = "پلاك جديد";
            this.colNewCardCode.FieldName = "NewCardCode";
            this.colNewCardCode.Name = "colNewCardCode";
            this.colNewCardCode.OptionsColumn.ReadOnly = true;
            this.colNewCardCode.Visible = true;
            this.colNewCardCode.VisibleIndex = 6;
            this.colNewCardCode.Width = 129;
            // 
            // colDocNo
            // 
            this.colDocNo.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colDocNo.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colDocNo.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colDocNo.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.OptionsColumn.ReadOnly = true;
            this.colDocNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colHolder
            // 
            this.colHolder.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colHolder.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colHolder.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colHolder.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colHolder.Caption = "مسئول نگهداشت";
            this.colHolder.FieldName = "Holder";
            this.colHolder.Name = "colHolder";
            this.colHolder.OptionsColumn.ReadOnly = true;
            // 
            // colCC
            // 
            this.colCC.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colCC.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCC.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colCC.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCC.Caption = "مرکز هزينه";
            this.colCC.FieldName = "CC";
            this.colCC.Name = "colCC";
            this.colCC.OptionsColumn.ReadOnly = true;
            // 
            // colL0
            // 
            this.colL0.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colL0.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colL0.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colL0.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colL0.Caption = "محل";
            this.colL0.FieldName = "L0";
            this.colL0.Name = "colL0";
            this.colL0.OptionsColumn.ReadOnly = true;
            // 
            // colL1
            // 
            this.colL1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colL1.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colL1.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colL1.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colL1.Caption = "طبقه";
            this.colL1.FieldName = "L1";
            this.colL1.Name = "colL1";
            this.colL1.OptionsColumn.ReadOnly = true;
            // 
            // colL2
            // 
            this.colL2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colL2.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colL2.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colL2.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colL2.Caption = "اتاق";
            this.colL2.FieldName = "L2";
            this.colL2.Name = "colL2";
            this.colL2.OptionsColumn.ReadOnly = true;
            // 
            // colVarData01
            // 
            this.colVarData01.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData01.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData01.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData01.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData01.Caption = "01";
            this.colVarData01.FieldName = "VarData01";
            this.colVarData01.Name = "colVarData01";
            this.colVarData01.OptionsColumn.ReadOnly = true;
            // 
            // colVarData02
            // 
            this.colVarData02.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData02.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData02.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData02.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData02.Caption = "02";
            this.colVarData02.FieldName = "VarData02";
            this.colVarData02.Name = "colVarData02";
            this.colVarData02.OptionsColumn.ReadOnly = true;
            // 
            // colVarData03
            // 
            this.colVarData03.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData03.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData03.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData03.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData03.Caption = "03";
            this.colVarData03.FieldName = "VarData03";
            this.colVarData03.Name = "colVarData03";
            this.colVarData03.OptionsColumn.ReadOnly = true;
            // 
            // colVarData04
            // 
            this.colVarData04.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData04.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData04.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData04.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData04.Caption = "04";
            this.colVarData04.FieldName = "VarData04";
            this.colVarData04.Name = "colVarData04";
            this.colVarData04.OptionsColumn.ReadOnly = true;
            // 
            // colVarData05
            // 
            this.colVarData05.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData05.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData05.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData05.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData05.Caption = "05";
            this.colVarData05.FieldName = "VarData05";
            this.colVarData05.Name = "colVarData05";
            this.colVarData05.OptionsColumn.ReadOnly = true;
            // 
            // colVarData06
            // 
            this.colVarData06.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData06.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData06.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData06.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData06.Caption = "06";
            this.colVarData06.FieldName = "VarData06";
            this.colVarData06.Name = "colVarData06";
            this.colVarData06.OptionsColumn.ReadOnly = true;
            // 
            // colVarData07
            // 
            this.colVarData07.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData07.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData07.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData07.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData07.Caption = "07";
            this.colVarData07.FieldName = "VarData07";
            this.colVarData07.Name = "colVarData07";
            this.colVarData07.OptionsColumn.ReadOnly = true;
            // 
            // colVarData08
            // 
            this.colVarData08.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData08.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData08.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData08.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData08.Caption = "08";
            this.colVarData08.FieldName = "VarData08";
            this.colVarData08.Name = "colVarData08";
            this.colVarData08.OptionsColumn.ReadOnly = true;
            // 
            // colVarData09
            // 
            this.colVarData09.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData09.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData09.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData09.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData09.Caption = "09";
            this.colVarData09.FieldName = "VarData09";
            this.colVarData09.Name = "colVarData09";
            this.colVarData09.OptionsColumn.ReadOnly = true;
            // 
            // colVarData10
            // 
            this.colVarData10.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData10.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData10.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData10.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData10.Caption = "10";
            this.colVarData10.FieldName = "VarData10";
            this.colVarData10.Name = "colVarData10";
            this.colVarData10.OptionsColumn.ReadOnly = true;
            // 
            // colVarData11
            // 
            this.colVarData11.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData11.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData11.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData11.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData11.Caption = "11";
            this.colVarData11.FieldName = "VarData11";
            this.colVarData11.Name = "colVarData11";
            this.colVarData11.OptionsColumn.ReadOnly = true;
            // 
            // colVarData12
            // 
            this.colVarData12.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData12.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData12.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData12.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData12.Caption = "12";
            this.colVarData12.FieldName = "VarData12";
            this.colVarData12.Name = "colVarData12";
            this.colVarData12.OptionsColumn.ReadOnly = true;
            // 
            // colVarData13
            // 
            this.colVarData13.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData13.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData13.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData13.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData13.Caption = "13";
            this.colVarData13.FieldName = "VarData13";
            this.colVarData13.Name = "colVarData13";
            this.colVarData13.OptionsColumn.ReadOnly = true;
            // 
            // colVarData14
            // 
            this.colVarData14.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData14.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData14.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colVarData14.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colVarData14.Caption = "14";
            this.colVarData14.FieldName = "VarData14";
            this.colVarData14.Name = "colVarData14";
            this.colVarData14.OptionsColumn.ReadOnly = true;
            // 
            // colT2M
            // 
            this.colT2M.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colT2M.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colT2M.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colT2M.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colT2M.Caption = "منبع خريد";
            this.colT2M.FieldName = "T2M";
            this.colT2M.Name = "colT2M";
            this.colT2M.OptionsColumn.ReadOnly = true;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colGoodsCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colGoodsCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colGoodsCode.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colGoodsCode.Caption = "کد کالا";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            // 
            // colGoodsOldCode
            // 
            this.colGoodsOldCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colGoodsOldCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colGoodsOldCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colGoodsOldCode.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colGoodsOldCode.Caption = "کد محلي کالا";
            this.colGoodsOldCode.FieldName = "GoodsOldCode";
            this.colGoodsOldCode.Name = "colGoodsOldCode";
            // 
            // cardView1
            // 
            this.cardView1.Appearance.Card.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.Card.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.CardButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.CardButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.CardCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.CardCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.CardExpandButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.CardExpandButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.EmptySpace.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.EmptySpace.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.FieldCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.FieldCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.FieldValue.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.FieldValue.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.FilterCloseButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.FilterCloseButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.FocusedCardCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.FocusedCardCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.HideSelectionCardCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.HideSelectionCardCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.SelectedCardCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.SelectedCardCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.SeparatorLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.SeparatorLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Appearance.ViewCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.Appearance.ViewCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.AppearancePrint.Card.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.AppearancePrint.Card.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.AppearancePrint.CardCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.AppearancePrint.CardCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.AppearancePrint.FieldCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.AppearancePrint.FieldCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.AppearancePrint.FieldValue.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.AppearancePrint.FieldValue.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.AppearancePrint.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cardView1.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cardView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.grd;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.AutoPopulateColumns = false;
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsLayout.StoreAllOptions = true;
            this.cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn1.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn1.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn1.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn1.Caption = "ارزش دفتري";
            this.gridColumn1.FieldName = "RealTimeRecordPrice";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 122;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn2.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn2.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn2.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn2.Caption = "استهلاك انباشته";
            this.gridColumn2.FieldName = "RealTimeAmortization";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 126;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn3.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn3.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn3.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn3.Caption = "تاريخ بهره برداري";
            this.gridColumn3.FieldName = "StarterDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 118;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn4.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn4.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn4.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn4.Caption = "قيمت تمام شده";
            this.gridColumn4.FieldName = "RealTimeEndValue";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 117;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn5.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn5.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn5.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn5.Caption = "شرح";
            this.gridColumn5.FieldName = "Goods2";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 218;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn6.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn6.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn6.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn6.Caption = "پلاك قديم";
            this.gridColumn6.FieldName = "CardCode";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 129;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn7.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn7.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.gridColumn7.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.gridColumn7.Caption = "پلاك جديد";
            this.gridColumn7.FieldName = "NewCardCode";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 145;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Save5.ico");
            this.imageList1.Images.SetKeyName(1, "Add.ico");
            this.imageList1.Images.SetKeyName(2, "Delete.ico");
            this.imageList1.Images.SetKeyName(3, "Refresh1.ico");
            this.imageList1.Images.SetKeyName(4, "TurnOff2.ico");
            this.imageList1.Images.SetKeyName(5, "edit.ico");
            this.imageList1.Images.SetKeyName(6, "OK.ico");
            this.imageList1.Images.SetKeyName(7, "Text Icon.jpg");
            this.imageList1.Images.SetKeyName(8, "Text   alt Icon.jpg");
            this.imageList1.Images.SetKeyName(9, "html%20Icon.jpg");
            this.imageList1.Images.SetKeyName(10, "xls%20Icon.jpg");
            this.imageList1.Images.SetKeyName(11, "Text   alt Icon.jpg");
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
            this.barManager_1.Images = this.imageList1;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem1,
            this.iClose,
            this.iRefresh,
            this.barSubItem2,
            this.iSaveToHTML,
            this.iSaveToXLS,
            this.iSaveToXML,
            this.iSaveToTXT,
            this.iResetForm});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 12;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh, true),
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
            this.iClose.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iClose.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iClose.Caption = "ببند";
            this.iClose.Hint = "ببند";
            this.iClose.Id = 3;
            this.iClose.ImageIndex = 4;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iRefresh
            // 
            this.iRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iRefresh.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iRefresh.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iRefresh.Caption = "بازخواني اطلاعات";
            this.iRefresh.Hint = "بازخواني اطلاعات";
            this.iRefresh.Id = 5;
            this.iRefresh.ImageIndex = 3;
            this.iRefresh.Name = "iRefresh";
            this.iRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRefresh_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem1.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem1.Caption = "امكانات";
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iResetForm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barSubItem1.MenuAppearance.Menu.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem1.MenuAppearance.Menu.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem1.MenuAppearance.MenuBar.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem1.MenuAppearance.MenuBar.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem1.MenuAppearance.MenuCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem1.MenuAppearance.MenuCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem1.MenuAppearance.SideStrip.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem1.MenuAppearance.SideStrip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem1.MenuAppearance.SideStripNonRecent.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem1.MenuAppearance.SideStripNonRecent.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem2.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem2.Caption = "ذخيره";
            this.barSubItem2.Id = 6;
            this.barSubItem2.ImageIndex = 0;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToHTML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSaveToTXT)});
            this.barSubItem2.MenuAppearance.Menu.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem2.MenuAppearance.Menu.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem2.MenuAppearance.MenuBar.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem2.MenuAppearance.MenuBar.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem2.MenuAppearance.MenuCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem2.MenuAppearance.MenuCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem2.MenuAppearance.SideStrip.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem2.MenuAppearance.SideStrip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem2.MenuAppearance.SideStripNonRecent.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barSubItem2.MenuAppearance.SideStripNonRecent.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // iSaveToHTML
            // 
            this.iSaveToHTML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToHTML.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iSaveToHTML.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iSaveToHTML.Caption = "HTML";
            this.iSaveToHTML.Id = 7;
            this.iSaveToHTML.ImageIndex = 9;
            this.iSaveToHTML.Name = "iSaveToHTML";
            this.iSaveToHTML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToHTML_ItemClick);
            // 
            // iSaveToXLS
            // 
            this.iSaveToXLS.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXLS.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iSaveToXLS.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iSaveToXLS.Caption = "XLS";
            this.iSaveToXLS.Hint = "EXCEL";
            this.iSaveToXLS.Id = 8;
            this.iSaveToXLS.ImageIndex = 10;
            this.iSaveToXLS.Name = "iSaveToXLS";
            this.iSaveToXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXLS_ItemClick);
            // 
            // iSaveToXML
            // 
            this.iSaveToXML.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToXML.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iSaveToXML.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iSaveToXML.Caption = "XML";
            this.iSaveToXML.Id = 9;
            this.iSaveToXML.ImageIndex = 11;
            this.iSaveToXML.Name = "iSaveToXML";
            this.iSaveToXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToXML_ItemClick);
            // 
            // iSaveToTXT
            // 
            this.iSaveToTXT.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSaveToTXT.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iSaveToTXT.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iSaveToTXT.Caption = "TXT";
            this.iSaveToTXT.Id = 10;
            this.iSaveToTXT.ImageIndex = 7;
            this.iSaveToTXT.Name = "iSaveToTXT";
            this.iSaveToTXT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveToTXT_ItemClick);
            // 
            // iResetForm
            // 
            this.iResetForm.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iResetForm.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iResetForm.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.iResetForm.Caption = "پاك كردن اطلاعات پنجره";
            this.iResetForm.Id = 11;
            this.iResetForm.Name = "iResetForm";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlTop.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(859, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlBottom.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 498);
            this.barDockControlBottom.Size = new System.Drawing.Size(859, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlLeft.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 466);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barDockControlRight.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(859, 32);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 466);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barButtonItem1.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.barButtonItem1.Caption = "ذخيره";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.panelControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.panelControl1.Controls.Add(this.progressBarControl1);
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 436);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(859, 30);
            this.panelControl1.TabIndex = 2;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.progressBarControl1.Location = new System.Drawing.Point(185, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.progressBarControl1.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.progressBarControl1.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.progressBarControl1.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.progressBarControl1.Properties.AppearanceFocused.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.progressBarControl1.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.progressBarControl1.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.progressBarControl1.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.progressBarControl1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarControl1.Size = new System.Drawing.Size(645, 26);
            this.progressBarControl1.TabIndex = 4;
            this.progressBarControl1.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnRefresh.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(830, 2);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.btnRefresh.Size = new System.Drawing.Size(27, 26);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.ToolTip = "بازخواني اطلاعات";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnCancel.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnCancel.Location = new System.Drawing.Point(5, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "ببند";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frm_AST_InitiallReport
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 498);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = " پنجره بررسي سوابق دارائي‌ها";
            this.Name = "frm_AST_InitiallReport";
            this.ShowIcon = false;
            this.Text = "بررسي سوابق دارائي‌ها";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AST_InitiallReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCardGrv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Collections.Generic.List<BL.AST.CardInitiallItems> dataOnForm;
        private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeEndValue;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods2;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeRecordPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeAmortization;
        private DevExpress.XtraGrid.Columns.GridColumn colStarterDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCardCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNewCardCode;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.BindingSource bsCardGrv;
        private GridColumn colSerial;
        private ImageList imageList1;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem iSaveToHTML;
        private DevExpress.XtraBars.BarButtonItem iSaveToXLS;
        private DevExpress.XtraBars.BarButtonItem iSaveToXML;
        private DevExpress.XtraBars.BarButtonItem iSaveToTXT;
        private DevExpress.XtraBars.BarButtonItem iResetForm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private GridColumn colDocNo;
        private GridColumn colHolder;
        private GridColumn colCC;
        private GridColumn colL0;
        private GridColumn colL1;
        private GridColumn colL2;
        private GridColumn colVarData01;
        private GridColumn colVarData02;
        private GridColumn colVarData03;
        private GridColumn colVarData04;
        private GridColumn colVarData05;
        private GridColumn colVarData06;
        private GridColumn colVarData07;
        private GridColumn colVarData08;
        private GridColumn colVarData09;
        private GridColumn colVarData10;
        private GridColumn colVarData11;
        private GridColumn colVarData12;
        private GridColumn colVarData13;
        private GridColumn colVarData14;
        private GridColumn colT2M;
        private GridColumn colGoodsCode;
        private GridColumn colGoodsOldCode;
    }
}
