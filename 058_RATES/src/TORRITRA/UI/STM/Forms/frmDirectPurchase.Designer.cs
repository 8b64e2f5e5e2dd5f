namespace TORRITRA.UI.STM.Forms
{
    partial class frmDirectPurchase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDirectPurchase));
            this.grdList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleRequestDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnExcel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnOrder = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.simpleButton_2 = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnConfigRemove = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(751, 390);
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdList.EmbeddedNavigator
            // 
            this.grdList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.grvList;
            this.grdList.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit4,
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1});
            this.grdList.Size = new System.Drawing.Size(751, 352);
            this.grdList.TabIndex = 3;
            this.grdList.UseEmbeddedNavigator = true;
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
            this.grvList.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvList.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.grvList.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.grvList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Appearance.Row.Options.UseTextOptions = true;
            this.grvList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.colArticleRequestDetailId,
            this.colReceiverName,
            this.colAssetCodeName,
            this.colAssetCode,
            this.colUnitName,
            this.colQuantity,
            this.colSelect});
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
            this.grvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvList.OptionsView.EnableAppearanceOddRow = true;
            this.grvList.OptionsView.ShowAutoFilterRow = true;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
            this.grvList.PreviewIndent = 0;
            this.grvList.RowSeparatorHeight = 3;
            this.grvList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvList_CellValueChanged);
            // 
            // colRowNum
            // 
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 7;
            this.colRowNum.Width = 116;
            // 
            // colArticleRequestDetailId
            // 
            this.colArticleRequestDetailId.Caption = "شناسه درخواست كالا";
            this.colArticleRequestDetailId.FieldName = "ArticleRequestDetailId";
            this.colArticleRequestDetailId.Name = "colArticleRequestDetailId";
            this.colArticleRequestDetailId.Visible = true;
            this.colArticleRequestDetailId.VisibleIndex = 6;
            // 
            // colReceiverName
            // 
            this.colReceiverName.Caption = "گيرنده كالا";
            this.colReceiverName.FieldName = "ReceiverName";
            this.colReceiverName.Name = "colReceiverName";
            this.colReceiverName.Visible = true;
            this.colReceiverName.VisibleIndex = 5;
            // 
            // colAssetCodeName
            // 
            this.colAssetCodeName.Caption = "نام كالا";
            this.colAssetCodeName.FieldName = "AssetCodeName";
            this.colAssetCodeName.Name = "colAssetCodeName";
            this.colAssetCodeName.OptionsColumn.AllowEdit = false;
            this.colAssetCodeName.Visible = true;
            this.colAssetCodeName.VisibleIndex = 4;
            this.colAssetCodeName.Width = 283;
            // 
            // colAssetCode
            // 
            this.colAssetCode.Caption = "كد كالا";
            this.colAssetCode.FieldName = "AssetCode";
            this.colAssetCode.Name = "colAssetCode";
            this.colAssetCode.OptionsColumn.AllowEdit = false;
            this.colAssetCode.Visible = true;
            this.colAssetCode.VisibleIndex = 3;
            this.colAssetCode.Width = 118;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "واحد سنجش";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 2;
            this.colUnitName.Width = 80;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "تعداد";
            this.colQuantity.FieldName = "QuantitySTR";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 1;
            this.colQuantity.Width = 115;
            // 
            // colSelect
            // 
            this.colSelect.Caption = "تحويل مستقيم";
            this.colSelect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelect.FieldName = "DirectPurchase";
            this.colSelect.Name = "colSelect";
            this.colSelect.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colSelect.ToolTip = "انتخاب به عنوان تحويل مستقيم و ثبت حواله خودکار";
            this.colSelect.Visible = true;
            this.colSelect.VisibleIndex = 0;
            this.colSelect.Width = 109;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit4.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "حذف از لیست  سفارش خرید", null, null, true)});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n5";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnExcel);
            this.panelControl1.Controls.Add(this.btnOrder);
            this.panelControl1.Controls.Add(this.simpleButton_2);
            this.panelControl1.Controls.Add(this.btnConfigRemove);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 352);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(751, 38);
            this.panelControl1.TabIndex = 4;
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.ImageIndex = 0;
            this.btnPrint.ImageList = this.imageList1;
            this.btnPrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(653, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 34);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "8-Chap1.png");
            this.imageList1.Images.SetKeyName(1, "10-Close.png");
            this.imageList1.Images.SetKeyName(2, "Supplier.png");
            this.imageList1.Images.SetKeyName(3, "Paak Kardan Tanzimat.png");
            this.imageList1.Images.SetKeyName(4, "Xls.png");
            // 
            // btnExcel
            // 
            this.btnExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExcel.ImageIndex = 4;
            this.btnExcel.ImageList = this.imageList1;
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcel.Location = new System.Drawing.Point(685, 2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(32, 34);
            this.btnExcel.TabIndex = 3;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOrder.ImageIndex = 2;
            this.btnOrder.ImageList = this.imageList1;
            this.btnOrder.Location = new System.Drawing.Point(97, 7);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(148, 28);
            this.btnOrder.TabIndex = 5;
            this.btnOrder.Text = "انتخاب تامين كننده";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // simpleButton_2
            // 
            this.simpleButton_2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_2.ImageIndex = 1;
            this.simpleButton_2.ImageList = this.imageList1;
            this.simpleButton_2.Location = new System.Drawing.Point(5, 7);
            this.simpleButton_2.Name = "simpleButton_2";
            this.simpleButton_2.Size = new System.Drawing.Size(86, 28);
            this.simpleButton_2.TabIndex = 5;
            this.simpleButton_2.Text = "ببند";
            // 
            // btnConfigRemove
            // 
            this.btnConfigRemove.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfigRemove.ImageIndex = 3;
            this.btnConfigRemove.ImageList = this.imageList1;
            this.btnConfigRemove.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConfigRemove.Location = new System.Drawing.Point(717, 2);
            this.btnConfigRemove.Name = "btnConfigRemove";
            this.btnConfigRemove.Size = new System.Drawing.Size(32, 34);
            this.btnConfigRemove.TabIndex = 2;
            this.btnConfigRemove.Click += new System.EventHandler(this.btnConfigRemove_Click);
            // 
            // frmDirectPurchase
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F);
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 390);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximizeBox = false;
            this.MessageCode = "پنجره: تحويل مستقيم";
            this.MinimizeBox = false;
            this.Name = "frmDirectPurchase";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "تحويل مستقيم";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDirectPurchase_FormClosing);
            this.Load += new System.EventHandler(this.frmDirectPurchase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnExcel;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOrder;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ simpleButton_2;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnConfigRemove;
        private System.Windows.Forms.ImageList imageList1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPrint;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleRequestDetailId;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverName;
    }
}
