namespace TORRITRA.UI.ACC.RPT.Controls
{
    partial class UC_ACC_RPT_ACCBook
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RPT_ACCBook));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.chkFitGd = new DevExpress.XtraEditors.CheckEdit();
            this.btnDoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintGrd = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.rctConditions = new System.Windows.Forms.RichTextBox();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsableDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpDetail = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colBed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemainToThisRowABS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemainToThisRowDetector = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rchDetailOfRow = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.uC_ACC_SumOfSelectedRowsData1 = new TORRITRA.UI.ACC.Controls.UC_ACC_SumOfSelectedRowsData();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFitGd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchDetailOfRow)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.uC_ACC_SumOfSelectedRowsData1);
            this.pnlBase.Controls.Add(this.rctConditions);
            this.pnlBase.Location = new System.Drawing.Point(0, 17);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBase.Size = new System.Drawing.Size(838, 384);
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
            this.imgListBase.Images.SetKeyName(7, "Printer.ico");
            this.imgListBase.Images.SetKeyName(8, "Print5.ico");
            this.imgListBase.Images.SetKeyName(9, "Add_New3.ico");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.chkFitGd);
            this.panelControl1.Controls.Add(this.btnDoc);
            this.panelControl1.Controls.Add(this.btnPrintGrd);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 401);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(838, 32);
            this.panelControl1.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageIndex = 5;
            this.btnRefresh.ImageList = this.imgListBase;
            this.btnRefresh.Location = new System.Drawing.Point(364, 5);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 22);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = "بازخواني";
            this.btnRefresh.ToolTip = "بازخواني اطلاعات از سرور";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // chkFitGd
            // 
            this.chkFitGd.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkFitGd.EditValue = true;
            this.chkFitGd.Location = new System.Drawing.Point(645, 2);
            this.chkFitGd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkFitGd.Name = "chkFitGd";
            this.chkFitGd.Properties.Appearance.Options.UseTextOptions = true;
            this.chkFitGd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkFitGd.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFitGd.Properties.Caption = "تنظيم خودکار ِ جدول در صفحه";
            this.chkFitGd.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkFitGd.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFitGd.Size = new System.Drawing.Size(191, 19);
            this.chkFitGd.TabIndex = 6;
            this.chkFitGd.CheckedChanged += new System.EventHandler(this.chkFitGd_CheckedChanged);
            // 
            // btnDoc
            // 
            this.btnDoc.Enabled = false;
            this.btnDoc.ImageIndex = 9;
            this.btnDoc.ImageList = this.imgListBase;
            this.btnDoc.Location = new System.Drawing.Point(254, 5);
            this.btnDoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDoc.Name = "btnDoc";
            this.btnDoc.Size = new System.Drawing.Size(104, 22);
            this.btnDoc.TabIndex = 2;
            this.btnDoc.Text = "نمايش سند";
            this.btnDoc.Click += new System.EventHandler(this.btnDoc_Click);
            // 
            // btnPrintGrd
            // 
            this.btnPrintGrd.ImageIndex = 8;
            this.btnPrintGrd.ImageList = this.imgListBase;
            this.btnPrintGrd.Location = new System.Drawing.Point(162, 5);
            this.btnPrintGrd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintGrd.Name = "btnPrintGrd";
            this.btnPrintGrd.Size = new System.Drawing.Size(87, 22);
            this.btnPrintGrd.TabIndex = 1;
            this.btnPrintGrd.Text = "چاپ جدول";
            this.btnPrintGrd.ToolTip = "چاپ با فرمت صفحه";
            this.btnPrintGrd.Click += new System.EventHandler(this.btnPrintGrd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageIndex = 7;
            this.btnPrint.ImageList = this.imgListBase;
            this.btnPrint.Location = new System.Drawing.Point(83, 5);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(74, 22);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTip = "چاپ گزارش";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 6;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.Location = new System.Drawing.Point(4, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 22);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "ببند";
            this.btnClose.ToolTip = "خروج از اين پنجره";
            this.btnClose.Click += new System.EventHandler(this.btnClode_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(838, 17);
            this.panelControl2.TabIndex = 2;
            this.panelControl2.Visible = false;
            // 
            // rctConditions
            // 
            this.rctConditions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rctConditions.Location = new System.Drawing.Point(2, 317);
            this.rctConditions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rctConditions.Name = "rctConditions";
            this.rctConditions.Size = new System.Drawing.Size(834, 65);
            this.rctConditions.TabIndex = 0;
            this.rctConditions.Text = "";
            this.rctConditions.Visible = false;
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grd.Location = new System.Drawing.Point(2, 2);
            this.grd.MainView = this.grv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grd.Name = "grd";
            this.grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rchDetailOfRow,
            this.rpDetail});
            this.grd.Size = new System.Drawing.Size(834, 265);
            this.grd.TabIndex = 4;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.BestFitMaxRowCount = 100;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNo,
            this.colDocNo,
            this.colDId,
            this.colUsableDocDate,
            this.colName,
            this.colBed,
            this.colBes,
            this.colRemainToThisRowABS,
            this.colRemainToThisRowDetector,
            this.colRealCode,
            this.colRealName});
            this.grv.GridControl = this.grd;
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.Editable = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsCustomization.AllowRowSizing = true;
            this.grv.OptionsLayout.LayoutVersion = "1.0";
            this.grv.OptionsLayout.StoreAllOptions = true;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsSelection.MultiSelect = true;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.RowAutoHeight = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            this.grv.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.grv_CustomSummaryCalculate);
            this.grv.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grv_SelectionChanged);
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_FocusedRowChanged);
            this.grv.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // colRowNo
            // 
            this.colRowNo.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colRowNo.AppearanceCell.Options.UseFont = true;
            this.colRowNo.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNo.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRowNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNo.Caption = "رديف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.OptionsColumn.ReadOnly = true;
            this.colRowNo.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colRowNo.SummaryItem.FieldName = "ExtraRowNo";
            this.colRowNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNo.ToolTip = "رديف";
            this.colRowNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colRowNo.Visible = true;
            this.colRowNo.VisibleIndex = 9;
            this.colRowNo.Width = 54;
            // 
            // colDocNo
            // 
            this.colDocNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.OptionsColumn.ReadOnly = true;
            this.colDocNo.ToolTip = "شماره سند";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 8;
            this.colDocNo.Width = 81;
            // 
            // colDId
            // 
            this.colDId.AppearanceCell.Options.UseTextOptions = true;
            this.colDId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDId.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDId.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDId.Caption = "شناسه سند";
            this.colDId.FieldName = "DId";
            this.colDId.Name = "colDId";
            this.colDId.ToolTip = "شناسه سند";
            this.colDId.Width = 81;
            // 
            // colUsableDocDate
            // 
            this.colUsableDocDate.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colUsableDocDate.AppearanceCell.Options.UseFont = true;
            this.colUsableDocDate.AppearanceCell.Options.UseTextOptions = true;
            this.colUsableDocDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUsableDocDate.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colUsableDocDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colUsableDocDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUsableDocDate.Caption = "تاريخ سند";
            this.colUsableDocDate.FieldName = "UsableDocDate";
            this.colUsableDocDate.Name = "colUsableDocDate";
            this.colUsableDocDate.OptionsColumn.ReadOnly = true;
            this.colUsableDocDate.SummaryItem.FieldName = "Code";
            this.colUsableDocDate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colUsableDocDate.ToolTip = "تاريخ سند";
            this.colUsableDocDate.Visible = true;
            this.colUsableDocDate.VisibleIndex = 5;
            this.colUsableDocDate.Width = 110;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "شرح";
            this.colName.ColumnEdit = this.rpDetail;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.ToolTip = "شرح";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 4;
            this.colName.Width = 150;
            // 
            // rpDetail
            // 
            this.rpDetail.Appearance.Options.UseTextOptions = true;
            this.rpDetail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rpDetail.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rpDetail.Name = "rpDetail";
            this.rpDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // colBed
            // 
            this.colBed.AppearanceCell.Options.UseTextOptions = true;
            this.colBed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBed.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBed.AppearanceHeader.Options.UseTextOptions = true;
            this.colBed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBed.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBed.Caption = "بدهکار (ريال)";
            this.colBed.DisplayFormat.FormatString = "###,##0";
            this.colBed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBed.FieldName = "BedChangeToTheEnd";
            this.colBed.Name = "colBed";
            this.colBed.OptionsColumn.ReadOnly = true;
            this.colBed.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBed.ToolTip = "بدهکار (ريال)";
            this.colBed.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colBed.Visible = true;
            this.colBed.VisibleIndex = 3;
            this.colBed.Width = 130;
            // 
            // colBes
            // 
            this.colBes.AppearanceCell.Options.UseTextOptions = true;
            this.colBes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBes.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBes.AppearanceHeader.Options.UseTextOptions = true;
            this.colBes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBes.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBes.Caption = "بستانکار (ريال)";
            this.colBes.DisplayFormat.FormatString = "###,##0";
            this.colBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBes.FieldName = "BesChangeToTheEnd";
            this.colBes.Name = "colBes";
            this.colBes.OptionsColumn.ReadOnly = true;
            this.colBes.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBes.ToolTip = "بستانکار (ريال)";
            this.colBes.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colBes.Visible = true;
            this.colBes.VisibleIndex = 2;
            this.colBes.Width = 130;
            // 
            // colRemainToThisRowABS
            // 
            this.colRemainToThisRowABS.AppearanceCell.Options.UseTextOptions = true;
            this.colRemainToThisRowABS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemainToThisRowABS.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRemainToThisRowABS.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemainToThisRowABS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemainToThisRowABS.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemainToThisRowABS.Caption = "مانده";
            this.colRemainToThisRowABS.DisplayFormat.FormatString = "###,##0";
            this.colRemainToThisRowABS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemainToThisRowABS.FieldName = "RemainToThisRowABS";
            this.colRemainToThisRowABS.Name = "colRemainToThisRowABS";
            this.colRemainToThisRowABS.SummaryItem.DisplayFormat = "123";
            this.colRemainToThisRowABS.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colRemainToThisRowABS.ToolTip = "مانده";
            this.colRemainToThisRowABS.Visible = true;
            this.colRemainToThisRowABS.VisibleIndex = 1;
            this.colRemainToThisRowABS.Width = 111;
            // 
            // colRemainToThisRowDetector
            // 
            this.colRemainToThisRowDetector.AppearanceCell.Options.UseTextOptions = true;
            this.colRemainToThisRowDetector.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemainToThisRowDetector.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemainToThisRowDetector.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemainToThisRowDetector.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemainToThisRowDetector.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemainToThisRowDetector.Caption = "تشخيص";
            this.colRemainToThisRowDetector.FieldName = "RemainToThisRowDetector";
            this.colRemainToThisRowDetector.Name = "colRemainToThisRowDetector";
            this.colRemainToThisRowDetector.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colRemainToThisRowDetector.ToolTip = "تشخيص";
            this.colRemainToThisRowDetector.Visible = true;
            this.colRemainToThisRowDetector.VisibleIndex = 0;
            this.colRemainToThisRowDetector.Width = 57;
            // 
            // colRealCode
            // 
            this.colRealCode.AppearanceCell.Options.UseTextOptions = true;
            this.colRealCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRealCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRealCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRealCode.Caption = "کد حساب";
            this.colRealCode.FieldName = "RealCode";
            this.colRealCode.Name = "colRealCode";
            this.colRealCode.ToolTip = "کد حساب";
            this.colRealCode.Visible = true;
            this.colRealCode.VisibleIndex = 7;
            this.colRealCode.Width = 63;
            // 
            // colRealName
            // 
            this.colRealName.AppearanceCell.Options.UseTextOptions = true;
            this.colRealName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRealName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRealName.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRealName.Caption = "عنوان حساب";
            this.colRealName.FieldName = "RealName";
            this.colRealName.Name = "colRealName";
            this.colRealName.Visible = true;
            this.colRealName.VisibleIndex = 6;
            // 
            // rchDetailOfRow
            // 
            this.rchDetailOfRow.Appearance.Options.UseTextOptions = true;
            this.rchDetailOfRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rchDetailOfRow.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rchDetailOfRow.EncodingWebName = "utf-16";
            this.rchDetailOfRow.Name = "rchDetailOfRow";
            this.rchDetailOfRow.ReadOnly = true;
            this.rchDetailOfRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // uC_ACC_SumOfSelectedRowsData1
            // 
            this.uC_ACC_SumOfSelectedRowsData1.Appearance.Font = new System.Drawing.Font("TKFONT_BCN", 9F);
            this.uC_ACC_SumOfSelectedRowsData1.Appearance.Options.UseFont = true;
            this.uC_ACC_SumOfSelectedRowsData1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_ACC_SumOfSelectedRowsData1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_ACC_SumOfSelectedRowsData1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uC_ACC_SumOfSelectedRowsData1.IsSimpleControl = true;
            this.uC_ACC_SumOfSelectedRowsData1.LableText = "نتيجه انتخاب رديف\u200Cها";
            this.uC_ACC_SumOfSelectedRowsData1.Location = new System.Drawing.Point(2, 267);
            this.uC_ACC_SumOfSelectedRowsData1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uC_ACC_SumOfSelectedRowsData1.MessageCode = "پنجره رديف\u200Cهاي انتخاب شده";
            this.uC_ACC_SumOfSelectedRowsData1.Name = "uC_ACC_SumOfSelectedRowsData1";
            this.uC_ACC_SumOfSelectedRowsData1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ACC_SumOfSelectedRowsData1.Size = new System.Drawing.Size(834, 50);
            this.uC_ACC_SumOfSelectedRowsData1.TabIndex = 6;
            // 
            // UC_ACC_RPT_ACCBook
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UC_ACC_RPT_ACCBook";
            this.Size = new System.Drawing.Size(838, 433);
            this.Load += new System.EventHandler(this.UC_ACC_RPT_ACCBook_Load);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFitGd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchDetailOfRow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.RichTextBox rctConditions;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colUsableDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBed;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colBes;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnPrintGrd;
        private DevExpress.XtraEditors.SimpleButton btnDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainToThisRowABS;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainToThisRowDetector;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit rchDetailOfRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rpDetail;
        private TORRITRA.UI.ACC.Controls.UC_ACC_SumOfSelectedRowsData uC_ACC_SumOfSelectedRowsData1;
        private DevExpress.XtraEditors.CheckEdit chkFitGd;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colDId;
        private DevExpress.XtraGrid.Columns.GridColumn colRealCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRealName;
    }
}
