using DevExpress.XtraEditors;
namespace RATES.UI.ACC.RPT.Forms
{
    partial class frmACCBalanceShow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmACCBalanceShow));
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.grd = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.txtToDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelTitle = new TELVEVIO.UI.Controls.LabelT();
            this.labelT3 = new TELVEVIO.UI.Controls.LabelT();
            this.labelT1 = new TELVEVIO.UI.Controls.LabelT();
            this.labelT2 = new TELVEVIO.UI.Controls.LabelT();
            this.txtFromDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.raTableLayoutPanel3 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnPrint = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnPrintPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imageList1 = new System.Windows.Forms.ImageList();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.raTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).BeginInit();
            this.raTableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(1189, 511);
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Controls.Add(this.grd, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel2, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel3, 0, 2);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 3;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.05534F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 87.94466F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(1189, 511);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(3, 60);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grd.Size = new System.Drawing.Size(1183, 410);
            this.grd.TabIndex = 5;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNo,
            this.colDocNo,
            this.colCode,
            this.colCodeName,
            this.colT1Code,
            this.colT1Name,
            this.colT2Id,
            this.colT2Code,
            this.colCCCode,
            this.colCCName,
            this.colProjectName,
            this.colPrCode,
            this.colUnitCode,
            this.colUnitName,
            this.colDocDate,
            this.colDocDetail,
            this.colBed,
            this.colBes,
            this.colRemain,
            this.colType});
            this.grv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grv.GridControl = this.grd;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsLayout.StoreAllOptions = true;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            // 
            // colRowNo
            // 
            this.colRowNo.Caption = "ردیف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.SummaryItem.DisplayFormat = "{0}";
            this.colRowNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNo.Visible = true;
            this.colRowNo.VisibleIndex = 11;
            this.colRowNo.Width = 58;
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره سند/ شناسه سند";
            this.colDocNo.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 8;
            this.colDocNo.Width = 171;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colCode
            // 
            this.colCode.Caption = "کد حساب";
            this.colCode.FieldName = "RealCode";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 9;
            this.colCode.Width = 80;
            // 
            // colCodeName
            // 
            this.colCodeName.Caption = "نام حساب";
            this.colCodeName.FieldName = "RealName";
            this.colCodeName.Name = "colCodeName";
            this.colCodeName.Visible = true;
            this.colCodeName.VisibleIndex = 10;
            this.colCodeName.Width = 110;
            // 
            // colT1Code
            // 
            this.colT1Code.Caption = "کد تفصيل 1";
            this.colT1Code.FieldName = "T1Code";
            this.colT1Code.Name = "colT1Code";
            this.colT1Code.Visible = true;
            this.colT1Code.VisibleIndex = 5;
            this.colT1Code.Width = 112;
            // 
            // colT1Name
            // 
            this.colT1Name.Caption = "نام تفصيل 1";
            this.colT1Name.FieldName = "T1Name";
            this.colT1Name.Name = "colT1Name";
            this.colT1Name.Width = 78;
            // 
            // colT2Id
            // 
            this.colT2Id.Caption = "شناسه تفصيل 2";
            this.colT2Id.FieldName = "T2Id";
            this.colT2Id.Name = "colT2Id";
            this.colT2Id.Visible = true;
            this.colT2Id.VisibleIndex = 6;
            this.colT2Id.Width = 108;
            // 
            // colT2Code
            // 
            this.colT2Code.Caption = " تفصيل 2";
            this.colT2Code.FieldName = "T2Code";
            this.colT2Code.Name = "colT2Code";
            // 
            // colCCCode
            // 
            this.colCCCode.Caption = "کد مرکز هزينه";
            this.colCCCode.FieldName = "CCCode";
            this.colCCCode.Name = "colCCCode";
            // 
            // colCCName
            // 
            this.colCCName.Caption = "نام مرکز هزينه";
            this.colCCName.FieldName = "CCName";
            this.colCCName.Name = "colCCName";
            // 
            // colProjectName
            // 
            this.colProjectName.Caption = "نام پروژه";
            this.colProjectName.FieldName = "PrName";
            this.colProjectName.Name = "colProjectName";
            // 
            // colPrCode
            // 
            this.colPrCode.Caption = "کد پروژه";
            this.colPrCode.FieldName = "PrCode";
            this.colPrCode.Name = "colPrCode";
            // 
            // colUnitCode
            // 
            this.colUnitCode.Caption = "کد واحد سازماني";
            this.colUnitCode.FieldName = "UnitCode";
            this.colUnitCode.Name = "colUnitCode";
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "نام واحد سازماني";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "تاريخ سند";
            this.colDocDate.FieldName = "ExtraUsableDocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 7;
            this.colDocDate.Width = 78;
            // 
            // colDocDetail
            // 
            this.colDocDetail.Caption = "شرح";
            this.colDocDetail.FieldName = "DocOrRowDetail";
            this.colDocDetail.Name = "colDocDetail";
            this.colDocDetail.Visible = true;
            this.colDocDetail.VisibleIndex = 4;
            this.colDocDetail.Width = 110;
            // 
            // colBed
            // 
            this.colBed.Caption = "بدهکار";
            this.colBed.DisplayFormat.FormatString = "###,##0";
            this.colBed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBed.FieldName = "Bed";
            this.colBed.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBed.Name = "colBed";
            this.colBed.Visible = true;
            this.colBed.VisibleIndex = 3;
            this.colBed.Width = 81;
            // 
            // colBes
            // 
            this.colBes.Caption = "بستانکار";
            this.colBes.DisplayFormat.FormatString = "###,##0";
            this.colBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBes.FieldName = "Bes";
            this.colBes.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBes.Name = "colBes";
            this.colBes.Visible = true;
            this.colBes.VisibleIndex = 2;
            this.colBes.Width = 79;
            // 
            // colRemain
            // 
            this.colRemain.Caption = "مانده";
            this.colRemain.DisplayFormat.FormatString = "###,##0";
            this.colRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemain.FieldName = "RemainToThisRowABS";
            this.colRemain.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colRemain.Name = "colRemain";
            this.colRemain.Visible = true;
            this.colRemain.VisibleIndex = 1;
            this.colRemain.Width = 89;
            // 
            // colType
            // 
            this.colType.Caption = "تشخيص";
            this.colType.FieldName = "RemainToThisRowDetector";
            this.colType.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            this.colType.Width = 92;
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 6;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.85034F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.06462F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.911565F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.588435F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.911565F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.588435F));
            this.raTableLayoutPanel2.Controls.Add(this.txtToDate, 5, 0);
            this.raTableLayoutPanel2.Controls.Add(this.labelTitle, 1, 0);
            this.raTableLayoutPanel2.Controls.Add(this.labelT3, 0, 0);
            this.raTableLayoutPanel2.Controls.Add(this.labelT1, 2, 0);
            this.raTableLayoutPanel2.Controls.Add(this.labelT2, 4, 0);
            this.raTableLayoutPanel2.Controls.Add(this.txtFromDate, 3, 0);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(1183, 51);
            this.raTableLayoutPanel2.TabIndex = 0;
            // 
            // txtToDate
            // 
            this.txtToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtToDate.Enabled = false;
            this.txtToDate.EnterMoveNextControl = true;
            this.txtToDate.Location = new System.Drawing.Point(3, 3);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtToDate.Size = new System.Drawing.Size(98, 20);
            this.txtToDate.TabIndex = 5;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoEllipsis = false;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Location = new System.Drawing.Point(300, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelTitle.Size = new System.Drawing.Size(574, 45);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.TabStop = false;
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelTitle.UseMnemonic = true;
            // 
            // labelT3
            // 
            this.labelT3.AutoEllipsis = false;
            this.labelT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelT3.Location = new System.Drawing.Point(880, 3);
            this.labelT3.Name = "labelT3";
            this.labelT3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelT3.Size = new System.Drawing.Size(300, 45);
            this.labelT3.TabIndex = 0;
            this.labelT3.TabStop = false;
            this.labelT3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelT3.UseMnemonic = true;
            // 
            // labelT1
            // 
            this.labelT1.AutoEllipsis = false;
            this.labelT1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelT1.Location = new System.Drawing.Point(254, 3);
            this.labelT1.Name = "labelT1";
            this.labelT1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelT1.Size = new System.Drawing.Size(40, 45);
            this.labelT1.TabIndex = 2;
            this.labelT1.TabStop = false;
            this.labelT1.Text = "از تاريخ";
            this.labelT1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelT1.UseMnemonic = true;
            // 
            // labelT2
            // 
            this.labelT2.AutoEllipsis = false;
            this.labelT2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelT2.Location = new System.Drawing.Point(107, 3);
            this.labelT2.Name = "labelT2";
            this.labelT2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelT2.Size = new System.Drawing.Size(40, 45);
            this.labelT2.TabIndex = 3;
            this.labelT2.TabStop = false;
            this.labelT2.Text = "تا تاريخ";
            this.labelT2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelT2.UseMnemonic = true;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFromDate.Enabled = false;
            this.txtFromDate.EnterMoveNextControl = true;
            this.txtFromDate.Location = new System.Drawing.Point(153, 3);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFromDate.Size = new System.Drawing.Size(95, 20);
            this.txtFromDate.TabIndex = 4;
            // 
            // raTableLayoutPanel3
            // 
            this.raTableLayoutPanel3.ColumnCount = 8;
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.raTableLayoutPanel3.Controls.Add(this.btnExcel, 1, 0);
            this.raTableLayoutPanel3.Controls.Add(this.btnPrint, 5, 0);
            this.raTableLayoutPanel3.Controls.Add(this.btnClose, 7, 0);
            this.raTableLayoutPanel3.Controls.Add(this.btnPrintPage, 3, 0);
            this.raTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel3.Location = new System.Drawing.Point(3, 476);
            this.raTableLayoutPanel3.Name = "raTableLayoutPanel3";
            this.raTableLayoutPanel3.RowCount = 1;
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel3.Size = new System.Drawing.Size(1183, 32);
            this.raTableLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.ImageIndex = 2;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 26);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "ببند";
            this.btnClose.ToolTip = "بستن پنجره";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrint.ImageIndex = 0;
            this.btnPrint.ImageList = this.imageList1;
            this.btnPrint.Location = new System.Drawing.Point(102, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(88, 26);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTip = "چاپ گزارش";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintPage
            // 
            this.btnPrintPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintPage.ImageIndex = 1;
            this.btnPrintPage.ImageList = this.imageList1;
            this.btnPrintPage.Location = new System.Drawing.Point(201, 3);
            this.btnPrintPage.Name = "btnPrintPage";
            this.btnPrintPage.Size = new System.Drawing.Size(88, 26);
            this.btnPrintPage.TabIndex = 1;
            this.btnPrintPage.TabStop = false;
            this.btnPrintPage.Text = "چاپ جدول";
            this.btnPrintPage.ToolTip = "پيش نمايش چاپ";
            this.btnPrintPage.Click += new System.EventHandler(this.btnPrintPage_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExcel.ImageIndex = 3;
            this.btnExcel.ImageList = this.imageList1;
            this.btnExcel.Location = new System.Drawing.Point(300, 3);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(88, 26);
            this.btnExcel.TabIndex = 0;
            this.btnExcel.Text = "اکسل";
            this.btnExcel.ToolTip = "تهیه خروجی از اطلاعات موجود در جدول";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "13-Print.png");
            this.imageList1.Images.SetKeyName(1, "14-Tartibi.png");
            this.imageList1.Images.SetKeyName(2, "Beband.png");
            this.imageList1.Images.SetKeyName(3, "Xls.png");
            // 
            // frmACCBalanceShow
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1189, 511);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "نمايش اطلاعات";
            this.Name = "frmACCBalanceShow";
            this.Text = "نمايش اطلاعات";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.raTableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).EndInit();
            this.raTableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNo;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel3;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colBed;
        private DevExpress.XtraGrid.Columns.GridColumn colBes;
        private DevExpress.XtraGrid.Columns.GridColumn colRemain;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtToDate;
        private TELVEVIO.UI.Controls.LabelT labelTitle;
        private TELVEVIO.UI.Controls.LabelT labelT3;
        private TELVEVIO.UI.Controls.LabelT labelT1;
        private TELVEVIO.UI.Controls.LabelT labelT2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtFromDate;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPrint;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Name;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Id;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Code;
        private DevExpress.XtraGrid.Columns.GridColumn colCCCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCCName;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnExcel;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton btnPrintPage;
    }
}
