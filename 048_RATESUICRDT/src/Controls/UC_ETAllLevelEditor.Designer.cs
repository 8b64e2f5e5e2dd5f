namespace RATES.UI.CRDT.Controls
{
    partial class UC_ETAllLevelEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ETAllLevelEditor));
            this.pnlBtns = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.barUCET = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.iDel = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imgListUSET = new System.Windows.Forms.ImageList(this.components);
            this.popUCET = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.grv1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.iPrintList = new DevExpress.XtraBars.BarButtonItem();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barUCET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popUCET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.gridControl1);
            this.pnlBase.Controls.Add(this.pnlBtns);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 34);
            this.pnlBase.Size = new System.Drawing.Size(700, 483);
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
            // pnlBtns
            // 
            this.pnlBtns.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlBtns.Appearance.Options.UseForeColor = true;
            this.pnlBtns.Controls.Add(this.btnClose);
            this.pnlBtns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtns.Location = new System.Drawing.Point(0, 445);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(700, 38);
            this.pnlBtns.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Location = new System.Drawing.Point(6, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // barUCET
            // 
            this.barUCET.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
            this.barUCET.DockControls.Add(this.barDockControlTop);
            this.barUCET.DockControls.Add(this.barDockControlBottom);
            this.barUCET.DockControls.Add(this.barDockControlLeft);
            this.barUCET.DockControls.Add(this.barDockControlRight);
            this.barUCET.Form = this;
            this.barUCET.Images = this.imgListUSET;
            this.barUCET.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iNew,
            this.iEdit,
            this.iDel,
            this.iPrintList});
            this.barUCET.MainMenu = this.barMain;
            this.barUCET.MaxItemId = 6;
            // 
            // barMain
            // 
            this.barMain.BarName = "منوي اصلي";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iDel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrintList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iNew, true)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DisableClose = true;
            this.barMain.OptionsBar.DisableCustomization = true;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.OptionsBar.MultiLine = true;
            this.barMain.OptionsBar.UseWholeRow = true;
            this.barMain.Text = "منوي اصلي";
            // 
            // iDel
            // 
            this.iDel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDel.Caption = "حذف";
            this.iDel.Description = "حذف";
            this.iDel.Hint = "حذف";
            this.iDel.Id = 2;
            this.iDel.ImageIndex = 7;
            this.iDel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.iDel.Name = "iDel";
            this.iDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDel_ItemClick);
            // 
            // iEdit
            // 
            this.iEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEdit.Caption = "ويرايش";
            this.iEdit.Description = "ويرايش";
            this.iEdit.Hint = "ويرايش";
            this.iEdit.Id = 1;
            this.iEdit.ImageIndex = 11;
            this.iEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iEdit.Name = "iEdit";
            this.iEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEdit_ItemClick);
            // 
            // iNew
            // 
            this.iNew.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iNew.Caption = "جديد";
            this.iNew.Description = "جديد";
            this.iNew.Hint = "جديد";
            this.iNew.Id = 0;
            this.iNew.ImageIndex = 10;
            this.iNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.iNew.Name = "iNew";
            this.iNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iNew_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(700, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 517);
            this.barDockControlBottom.Size = new System.Drawing.Size(700, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 34);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 483);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(700, 34);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 483);
            // 
            // imgListUSET
            // 
            this.imgListUSET.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListUSET.ImageStream")));
            this.imgListUSET.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListUSET.Images.SetKeyName(0, "Folder Ver yellow close.ico");
            this.imgListUSET.Images.SetKeyName(1, "Folder Ver yellow Open.ico");
            this.imgListUSET.Images.SetKeyName(2, "Rename.png");
            this.imgListUSET.Images.SetKeyName(3, "Copy.png");
            this.imgListUSET.Images.SetKeyName(4, "cut.ico");
            this.imgListUSET.Images.SetKeyName(5, "Paste.png");
            this.imgListUSET.Images.SetKeyName(6, "folder Ver yellow new2.ico");
            this.imgListUSET.Images.SetKeyName(7, "Delete.ico");
            this.imgListUSET.Images.SetKeyName(8, "Untitled (275).ico");
            this.imgListUSET.Images.SetKeyName(9, "Folder Ver green Open0.ico");
            this.imgListUSET.Images.SetKeyName(10, "Add.ico");
            this.imgListUSET.Images.SetKeyName(11, "Edit1.ico");
            this.imgListUSET.Images.SetKeyName(12, "Untitled (26).ico");
            this.imgListUSET.Images.SetKeyName(13, "Printer.ico");
            // 
            // popUCET
            // 
            this.popUCET.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDel, true)});
            this.popUCET.Manager = this.barUCET;
            this.popUCET.Name = "popUCET";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 67);
            this.gridControl1.MainView = this.grv1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(700, 378);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv1});
            // 
            // grv1
            // 
            this.grv1.Appearance.Row.Options.UseTextOptions = true;
            this.grv1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv1.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colId});
            this.grv1.GridControl = this.gridControl1;
            this.grv1.Name = "grv1";
            this.grv1.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv1.OptionsNavigation.AutoMoveRowFocus = false;
            this.grv1.OptionsView.EnableAppearanceEvenRow = true;
            this.grv1.OptionsView.EnableAppearanceOddRow = true;
            this.grv1.OptionsView.RowAutoHeight = true;
            this.grv1.OptionsView.ShowAutoFilterRow = true;
            this.grv1.OptionsView.ShowFooter = true;
            this.grv1.OptionsView.ShowGroupPanel = false;
            this.grv1.OptionsView.ShowIndicator = false;
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "كد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 141;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 290;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(700, 67);
            this.panelControl1.TabIndex = 7;
            this.panelControl1.Visible = false;
            // 
            // iPrintList
            // 
            this.iPrintList.Caption = "چاپ";
            this.iPrintList.Description = "چاپ";
            this.iPrintList.Hint = "چاپ";
            this.iPrintList.Id = 5;
            this.iPrintList.ImageIndex = 13;
            this.iPrintList.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.iPrintList.Name = "iPrintList";
            this.iPrintList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrintList_ItemClick);
            // 
            // colId
            // 
            this.colId.Caption = "شناسه";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // UC_ETAllLevelEditor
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
            this.MessageCode = "CRDT_UC_T2Base";
            this.Name = "UC_ETAllLevelEditor";
            this.barUCET.SetPopupContextMenu(this, this.popUCET);
            this.Size = new System.Drawing.Size(700, 517);
            this.Load += new System.EventHandler(this.UC_ETAllLevelEditor_Load);
            this.ParentChanged += new System.EventHandler(this.UC_ETAllLevelEditor_ParentChanged);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barUCET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popUCET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlBtns;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraBars.BarManager barUCET;
        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iDel;
        private DevExpress.XtraBars.PopupMenu popUCET;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView grv1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.ImageList imgListUSET;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarButtonItem iPrintList;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
    }
}
