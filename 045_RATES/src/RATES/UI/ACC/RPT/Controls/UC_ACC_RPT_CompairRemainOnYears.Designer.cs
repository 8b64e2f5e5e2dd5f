namespace RATES.UI.ACC.RPT.Controls
{
    partial class UC_ACC_RPT_CompairRemainOnYears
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RPT_CompairRemainOnYears));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.chkWithPreDocs = new DevExpress.XtraEditors.CheckEdit();
            this.btnCreateExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbCodeLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.t3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkAutoWithGrv = new DevExpress.XtraEditors.CheckEdit();
            this.btnReportInfo = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbYears = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grdDocMain = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRemPer_4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemDiff_4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemPer_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemDiff_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemPer_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemDiff_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemPer_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemDiff_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREM_4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREM_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREM_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREM_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffAllBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffAllBed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffAll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiff = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithPreDocs.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodeLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdDocMain);
            this.pnlBase.Controls.Add(this.tableLayoutPanel2);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(1041, 421);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Close2-18.png");
            this.imgListBase.Images.SetKeyName(1, "Xls.png");
            this.imgListBase.Images.SetKeyName(2, "17-Remove Settings.png");
            this.imgListBase.Images.SetKeyName(3, "Zakhire Tanzimat.png");
            this.imgListBase.Images.SetKeyName(4, "DataServer 3-1.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSaveFormSettings);
            this.panelControl1.Controls.Add(this.btnDeleteFormSettings);
            this.panelControl1.Controls.Add(this.chkWithPreDocs);
            this.panelControl1.Controls.Add(this.btnCreateExcel);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 380);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1041, 41);
            this.panelControl1.TabIndex = 4;
            // 
            // btnSaveFormSettings
            // 
            this.btnSaveFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveFormSettings.ImageIndex = 3;
            this.btnSaveFormSettings.ImageList = this.imgListBase;
            this.btnSaveFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSaveFormSettings.Location = new System.Drawing.Point(977, 6);
            this.btnSaveFormSettings.Name = "btnSaveFormSettings";
            this.btnSaveFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnSaveFormSettings.TabIndex = 1;
            this.btnSaveFormSettings.TabStop = false;
            this.btnSaveFormSettings.ToolTip = "ذخيره تنظيمات پنجره";
            this.btnSaveFormSettings.Click += new System.EventHandler(this.btnSaveFormSettings_Click);
            // 
            // btnDeleteFormSettings
            // 
            this.btnDeleteFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFormSettings.ImageIndex = 2;
            this.btnDeleteFormSettings.ImageList = this.imgListBase;
            this.btnDeleteFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDeleteFormSettings.Location = new System.Drawing.Point(1009, 5);
            this.btnDeleteFormSettings.Name = "btnDeleteFormSettings";
            this.btnDeleteFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnDeleteFormSettings.TabIndex = 0;
            this.btnDeleteFormSettings.TabStop = false;
            this.btnDeleteFormSettings.ToolTip = "پاک کردن تنظيمات پنجره";
            this.btnDeleteFormSettings.Click += new System.EventHandler(this.btnDeleteFormSettings_Click);
            // 
            // chkWithPreDocs
            // 
            this.chkWithPreDocs.Enabled = false;
            this.chkWithPreDocs.Location = new System.Drawing.Point(687, 10);
            this.chkWithPreDocs.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.chkWithPreDocs.Name = "chkWithPreDocs";
            this.chkWithPreDocs.Properties.Appearance.Options.UseTextOptions = true;
            this.chkWithPreDocs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkWithPreDocs.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkWithPreDocs.Properties.Caption = "شامل اسناد غیر قطعی";
            this.chkWithPreDocs.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkWithPreDocs.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkWithPreDocs.Size = new System.Drawing.Size(160, 19);
            this.chkWithPreDocs.TabIndex = 4;
            this.chkWithPreDocs.Visible = false;
            // 
            // btnCreateExcel
            // 
            this.btnCreateExcel.ImageIndex = 1;
            this.btnCreateExcel.ImageList = this.imgListBase;
            this.btnCreateExcel.Location = new System.Drawing.Point(86, 5);
            this.btnCreateExcel.Name = "btnCreateExcel";
            this.btnCreateExcel.Size = new System.Drawing.Size(120, 24);
            this.btnCreateExcel.TabIndex = 2;
            this.btnCreateExcel.Text = "دريافت اکسل";
            this.btnCreateExcel.Click += new System.EventHandler(this.btnCreateExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.t3Selector, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelControl2, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1041, 63);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbCodeLevel);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(159, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(289, 57);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "سطح گزارش";
            // 
            // cmbCodeLevel
            // 
            this.cmbCodeLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCodeLevel.Location = new System.Drawing.Point(3, 18);
            this.cmbCodeLevel.Name = "cmbCodeLevel";
            this.cmbCodeLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCodeLevel.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbCodeLevel.Size = new System.Drawing.Size(283, 20);
            this.cmbCodeLevel.TabIndex = 1;
            // 
            // t3Selector
            // 
            this.t3Selector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.t3Selector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t3Selector.Appearance.Options.UseBackColor = true;
            this.t3Selector.Appearance.Options.UseFont = true;
            this.t3Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t3Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.t3Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t3Selector.Enabled = false;
            this.t3Selector.IsSimpleControl = true;
            this.t3Selector.LableText = "انتخاب مرکز";
            this.t3Selector.Location = new System.Drawing.Point(454, 3);
            this.t3Selector.MessageCode = "انتخاب مرکز ِمالي";
            this.t3Selector.Name = "t3Selector";
            this.t3Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3Selector.Size = new System.Drawing.Size(289, 57);
            this.t3Selector.TabIndex = 7;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.chkAutoWithGrv);
            this.panelControl2.Controls.Add(this.btnReportInfo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.panelControl2.Size = new System.Drawing.Size(156, 63);
            this.panelControl2.TabIndex = 3;
            // 
            // chkAutoWithGrv
            // 
            this.chkAutoWithGrv.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAutoWithGrv.Location = new System.Drawing.Point(0, 10);
            this.chkAutoWithGrv.Name = "chkAutoWithGrv";
            this.chkAutoWithGrv.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAutoWithGrv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoWithGrv.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoWithGrv.Properties.Caption = "تنظيم جدول در صفحه";
            this.chkAutoWithGrv.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoWithGrv.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoWithGrv.Size = new System.Drawing.Size(150, 19);
            this.chkAutoWithGrv.TabIndex = 0;
            this.chkAutoWithGrv.CheckedChanged += new System.EventHandler(this.chkAutoWithGrv_CheckedChanged);
            // 
            // btnReportInfo
            // 
            this.btnReportInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReportInfo.ImageIndex = 4;
            this.btnReportInfo.ImageList = this.imgListBase;
            this.btnReportInfo.Location = new System.Drawing.Point(3, 33);
            this.btnReportInfo.Name = "btnReportInfo";
            this.btnReportInfo.Size = new System.Drawing.Size(120, 24);
            this.btnReportInfo.TabIndex = 1;
            this.btnReportInfo.Text = "دريافت گزارش";
            this.btnReportInfo.ToolTip = "بررسي اطلاعات و دريافت گزارش براساس تنظيمات اعمال شده";
            this.btnReportInfo.Click += new System.EventHandler(this.btnReportInfo_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbYears);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(749, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(289, 57);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سال مالي";
            // 
            // cmbYears
            // 
            this.cmbYears.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbYears.Location = new System.Drawing.Point(3, 18);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYears.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbYears.Size = new System.Drawing.Size(283, 20);
            this.cmbYears.TabIndex = 1;
            // 
            // grdDocMain
            // 
            this.grdDocMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grdDocMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocMain.Font = new System.Drawing.Font("RAFont3TAH", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdDocMain.Location = new System.Drawing.Point(0, 63);
            this.grdDocMain.MainView = this.grv;
            this.grdDocMain.Name = "grdDocMain";
            this.grdDocMain.Size = new System.Drawing.Size(1041, 317);
            this.grdDocMain.TabIndex = 6;
            this.grdDocMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(182)))), ((int)(((byte)(148)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(240)))), ((int)(((byte)(222)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.GroupButton.Options.UseTextOptions = true;
            this.grv.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.GroupButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.grv.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.GroupRow.Options.UseTextOptions = true;
            this.grv.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 11.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.ColumnPanelRowHeight = 30;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRemPer_4,
            this.colRemDiff_4,
            this.colRemPer_3,
            this.colRemDiff_3,
            this.colRemPer_2,
            this.colRemDiff_2,
            this.colRemPer_1,
            this.colRemDiff_1,
            this.colREM_4,
            this.colREM_3,
            this.colREM_2,
            this.colREM_1,
            this.colREM,
            this.colCode,
            this.colName,
            this.colRN});
            this.grv.GridControl = this.grdDocMain;
            this.grv.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grv.GroupPanelText = " ";
            this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.grv.OptionsNavigation.AutoMoveRowFocus = false;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsSelection.UseIndicatorForSelection = false;
            this.grv.OptionsView.ColumnAutoWidth = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRN, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colRemPer_4
            // 
            this.colRemPer_4.AppearanceCell.Options.UseTextOptions = true;
            this.colRemPer_4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemPer_4.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRemPer_4.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRemPer_4.AppearanceHeader.Options.UseFont = true;
            this.colRemPer_4.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemPer_4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemPer_4.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemPer_4.Caption = "درصد رشد سال YYYY به سال YYYY_4";
            this.colRemPer_4.DisplayFormat.FormatString = "###,##0.##";
            this.colRemPer_4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemPer_4.FieldName = "RemPer_4";
            this.colRemPer_4.MinWidth = 50;
            this.colRemPer_4.Name = "colRemPer_4";
            this.colRemPer_4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemPer_4.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRemPer_4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.colRemPer_4.ToolTip = "درصد رشد سال YYYY به سال YYYY_4";
            this.colRemPer_4.Visible = true;
            this.colRemPer_4.VisibleIndex = 0;
            this.colRemPer_4.Width = 210;
            // 
            // colRemDiff_4
            // 
            this.colRemDiff_4.AppearanceCell.Options.UseTextOptions = true;
            this.colRemDiff_4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemDiff_4.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRemDiff_4.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRemDiff_4.AppearanceHeader.Options.UseFont = true;
            this.colRemDiff_4.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemDiff_4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemDiff_4.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemDiff_4.Caption = "تفاوت سال YYYY با YYYY_4";
            this.colRemDiff_4.DisplayFormat.FormatString = "###,##0";
            this.colRemDiff_4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemDiff_4.FieldName = "RemDiff_4";
            this.colRemDiff_4.Name = "colRemDiff_4";
            this.colRemDiff_4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemDiff_4.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRemDiff_4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRemDiff_4.ToolTip = "تفاوت سال YYYY با YYYY_4";
            this.colRemDiff_4.Visible = true;
            this.colRemDiff_4.VisibleIndex = 1;
            this.colRemDiff_4.Width = 172;
            // 
            // colRemPer_3
            // 
            this.colRemPer_3.AppearanceCell.Options.UseTextOptions = true;
            this.colRemPer_3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemPer_3.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRemPer_3.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRemPer_3.AppearanceHeader.Options.UseFont = true;
            this.colRemPer_3.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemPer_3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemPer_3.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemPer_3.Caption = "درصد رشد سال YYYY به سال YYYY_3";
            this.colRemPer_3.DisplayFormat.FormatString = "###,##0.##";
            this.colRemPer_3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemPer_3.FieldName = "RemPer_3";
            this.colRemPer_3.MinWidth = 50;
            this.colRemPer_3.Name = "colRemPer_3";
            this.colRemPer_3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemPer_3.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRemPer_3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.colRemPer_3.ToolTip = "درصد رشد سال YYYY به سال YYYY_3";
            this.colRemPer_3.Visible = true;
            this.colRemPer_3.VisibleIndex = 2;
            this.colRemPer_3.Width = 210;
            // 
            // colRemDiff_3
            // 
            this.colRemDiff_3.AppearanceCell.Options.UseTextOptions = true;
            this.colRemDiff_3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemDiff_3.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRemDiff_3.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRemDiff_3.AppearanceHeader.Options.UseFont = true;
            this.colRemDiff_3.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemDiff_3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemDiff_3.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemDiff_3.Caption = "تفاوت سال YYYY با YYYY_3";
            this.colRemDiff_3.DisplayFormat.FormatString = "###,##0";
            this.colRemDiff_3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemDiff_3.FieldName = "RemDiff_3";
            this.colRemDiff_3.Name = "colRemDiff_3";
            this.colRemDiff_3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemDiff_3.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRemDiff_3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRemDiff_3.ToolTip = "تفاوت سال YYYY با YYYY_3";
            this.colRemDiff_3.Visible = true;
            this.colRemDiff_3.VisibleIndex = 3;
            this.colRemDiff_3.Width = 172;
            // 
            // colRemPer_2
            // 
            this.colRemPer_2.AppearanceCell.Options.UseTextOptions = true;
            this.colRemPer_2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemPer_2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRemPer_2.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRemPer_2.AppearanceHeader.Options.UseFont = true;
            this.colRemPer_2.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemPer_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemPer_2.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemPer_2.Caption = "درصد رشد سال YYYY به سال YYYY_2";
            this.colRemPer_2.DisplayFormat.FormatString = "###,##0.##";
            this.colRemPer_2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemPer_2.FieldName = "RemPer_2";
            this.colRemPer_2.MinWidth = 50;
            this.colRemPer_2.Name = "colRemPer_2";
            this.colRemPer_2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemPer_2.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRemPer_2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.colRemPer_2.ToolTip = "درصد رشد سال YYYY به سال YYYY_2";
            this.colRemPer_2.Visible = true;
            this.colRemPer_2.VisibleIndex = 4;
            this.colRemPer_2.Width = 210;
            // 
            // colRemDiff_2
            // 
            this.colRemDiff_2.AppearanceCell.Options.UseTextOptions = true;
            this.colRemDiff_2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemDiff_2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRemDiff_2.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRemDiff_2.AppearanceHeader.Options.UseFont = true;
            this.colRemDiff_2.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemDiff_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemDiff_2.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemDiff_2.Caption = "تفاوت سال YYYY با YYYY_2";
            this.colRemDiff_2.DisplayFormat.FormatString = "###,##0";
            this.colRemDiff_2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemDiff_2.FieldName = "RemDiff_2";
            this.colRemDiff_2.Name = "colRemDiff_2";
            this.colRemDiff_2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemDiff_2.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRemDiff_2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRemDiff_2.ToolTip = "تفاوت سال YYYY با YYYY_2";
            this.colRemDiff_2.Visible = true;
            this.colRemDiff_2.VisibleIndex = 5;
            this.colRemDiff_2.Width = 172;
            // 
            // colRemPer_1
            // 
            this.colRemPer_1.AppearanceCell.Options.UseTextOptions = true;
            this.colRemPer_1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemPer_1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRemPer_1.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRemPer_1.AppearanceHeader.Options.UseFont = true;
            this.colRemPer_1.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemPer_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemPer_1.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemPer_1.Caption = "درصد رشد سال YYYY به سال YYYY_1";
            this.colRemPer_1.DisplayFormat.FormatString = "###,##0.##";
            this.colRemPer_1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemPer_1.FieldName = "RemPer_1";
            this.colRemPer_1.MinWidth = 50;
            this.colRemPer_1.Name = "colRemPer_1";
            this.colRemPer_1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemPer_1.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRemPer_1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            this.colRemPer_1.ToolTip = "درصد رشد سال YYYY به سال YYYY_1";
            this.colRemPer_1.Visible = true;
            this.colRemPer_1.VisibleIndex = 6;
            this.colRemPer_1.Width = 210;
            // 
            // colRemDiff_1
            // 
            this.colRemDiff_1.AppearanceCell.Options.UseTextOptions = true;
            this.colRemDiff_1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRemDiff_1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRemDiff_1.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRemDiff_1.AppearanceHeader.Options.UseFont = true;
            this.colRemDiff_1.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemDiff_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemDiff_1.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRemDiff_1.Caption = "تفاوت سال YYYY با YYYY_1";
            this.colRemDiff_1.DisplayFormat.FormatString = "###,##0";
            this.colRemDiff_1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemDiff_1.FieldName = "RemDiff_1";
            this.colRemDiff_1.Name = "colRemDiff_1";
            this.colRemDiff_1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRemDiff_1.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRemDiff_1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRemDiff_1.ToolTip = "تفاوت سال YYYY با YYYY_1";
            this.colRemDiff_1.Visible = true;
            this.colRemDiff_1.VisibleIndex = 7;
            this.colRemDiff_1.Width = 172;
            // 
            // colREM_4
            // 
            this.colREM_4.AppearanceCell.Options.UseTextOptions = true;
            this.colREM_4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colREM_4.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colREM_4.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colREM_4.AppearanceHeader.Options.UseFont = true;
            this.colREM_4.AppearanceHeader.Options.UseTextOptions = true;
            this.colREM_4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREM_4.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colREM_4.Caption = "مانده سال YYYY_4";
            this.colREM_4.DisplayFormat.FormatString = "###,##0";
            this.colREM_4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colREM_4.FieldName = "REM_4_ABS";
            this.colREM_4.Name = "colREM_4";
            this.colREM_4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colREM_4.SummaryItem.DisplayFormat = "{0:n0}";
            this.colREM_4.SummaryItem.FieldName = "REM_4";
            this.colREM_4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colREM_4.ToolTip = "مانده سال YYYY_4";
            this.colREM_4.Visible = true;
            this.colREM_4.VisibleIndex = 8;
            this.colREM_4.Width = 111;
            // 
            // colREM_3
            // 
            this.colREM_3.AppearanceCell.Options.UseTextOptions = true;
            this.colREM_3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colREM_3.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colREM_3.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colREM_3.AppearanceHeader.Options.UseFont = true;
            this.colREM_3.AppearanceHeader.Options.UseTextOptions = true;
            this.colREM_3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREM_3.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colREM_3.Caption = "مانده سال YYYY_3";
            this.colREM_3.DisplayFormat.FormatString = "###,##0";
            this.colREM_3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colREM_3.FieldName = "REM_3_ABS";
            this.colREM_3.Name = "colREM_3";
            this.colREM_3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colREM_3.SummaryItem.DisplayFormat = "{0:n0}";
            this.colREM_3.SummaryItem.FieldName = "REM_3";
            this.colREM_3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colREM_3.ToolTip = "مانده سال YYYY_3";
            this.colREM_3.Visible = true;
            this.colREM_3.VisibleIndex = 9;
            this.colREM_3.Width = 111;
            // 
            // colREM_2
            // 
            this.colREM_2.AppearanceCell.Options.UseTextOptions = true;
            this.colREM_2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colREM_2.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colREM_2.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colREM_2.AppearanceHeader.Options.UseFont = true;
            this.colREM_2.AppearanceHeader.Options.UseTextOptions = true;
            this.colREM_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREM_2.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colREM_2.Caption = "مانده سال YYYY_2";
            this.colREM_2.DisplayFormat.FormatString = "###,##0";
            this.colREM_2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colREM_2.FieldName = "REM_2_ABS";
            this.colREM_2.Name = "colREM_2";
            this.colREM_2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colREM_2.SummaryItem.DisplayFormat = "{0:n0}";
            this.colREM_2.SummaryItem.FieldName = "REM_2";
            this.colREM_2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colREM_2.ToolTip = "مانده سال YYYY_2";
            this.colREM_2.Visible = true;
            this.colREM_2.VisibleIndex = 10;
            this.colREM_2.Width = 111;
            // 
            // colREM_1
            // 
            this.colREM_1.AppearanceCell.Options.UseTextOptions = true;
            this.colREM_1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colREM_1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colREM_1.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colREM_1.AppearanceHeader.Options.UseFont = true;
            this.colREM_1.AppearanceHeader.Options.UseTextOptions = true;
            this.colREM_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREM_1.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colREM_1.Caption = "مانده سال YYYY_1";
            this.colREM_1.DisplayFormat.FormatString = "###,##0";
            this.colREM_1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colREM_1.FieldName = "REM_1_ABS";
            this.colREM_1.Name = "colREM_1";
            this.colREM_1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colREM_1.SummaryItem.DisplayFormat = "{0:n0}";
            this.colREM_1.SummaryItem.FieldName = "REM_1";
            this.colREM_1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colREM_1.ToolTip = "مانده سال YYYY_1";
            this.colREM_1.Visible = true;
            this.colREM_1.VisibleIndex = 11;
            this.colREM_1.Width = 111;
            // 
            // colREM
            // 
            this.colREM.AppearanceCell.Options.UseTextOptions = true;
            this.colREM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colREM.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colREM.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colREM.AppearanceHeader.Options.UseFont = true;
            this.colREM.AppearanceHeader.Options.UseTextOptions = true;
            this.colREM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREM.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colREM.Caption = "مانده سال YYYY";
            this.colREM.DisplayFormat.FormatString = "###,##0";
            this.colREM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colREM.FieldName = "REM_ABS";
            this.colREM.Name = "colREM";
            this.colREM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colREM.SummaryItem.DisplayFormat = "{0:n0}";
            this.colREM.SummaryItem.FieldName = "REM";
            this.colREM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colREM.ToolTip = "مانده سال YYYY";
            this.colREM.Visible = true;
            this.colREM.VisibleIndex = 12;
            this.colREM.Width = 98;
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colCode.AppearanceHeader.Options.UseFont = true;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCode.Caption = "کد حساب";
            this.colCode.FieldName = "Code";
            this.colCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colCode.Name = "colCode";
            this.colCode.ToolTip = "کد حساب";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 14;
            this.colCode.Width = 64;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colName.AppearanceHeader.Options.UseFont = true;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.Caption = "عنوان حساب";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.ToolTip = "عنوان حساب";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 13;
            this.colName.Width = 80;
            // 
            // colRN
            // 
            this.colRN.AppearanceCell.Options.UseTextOptions = true;
            this.colRN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRN.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRN.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRN.AppearanceHeader.Options.UseFont = true;
            this.colRN.AppearanceHeader.Options.UseTextOptions = true;
            this.colRN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRN.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRN.Caption = "رديف";
            this.colRN.FieldName = "RN";
            this.colRN.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRN.MinWidth = 50;
            this.colRN.Name = "colRN";
            this.colRN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRN.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRN.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRN.ToolTip = "رديف";
            this.colRN.Visible = true;
            this.colRN.VisibleIndex = 15;
            this.colRN.Width = 52;
            // 
            // colDiffAllBes
            // 
            this.colDiffAllBes.Name = "colDiffAllBes";
            // 
            // colDiffAllBed
            // 
            this.colDiffAllBed.Name = "colDiffAllBed";
            // 
            // colDiffAll
            // 
            this.colDiffAll.Name = "colDiffAll";
            // 
            // colDiff
            // 
            this.colDiff.Name = "colDiff";
            // 
            // UC_ACC_RPT_CompairRemainOnYears
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "گزارش مقايسه\u200Cای مانده\u200Cحساب\u200Cها";
            this.MessageCode = "پنجره\u200Cی گزارش مقايسه\u200Cای مانده\u200Cحساب\u200Cها";
            this.MinimumSize = new System.Drawing.Size(673, 415);
            this.Name = "UC_ACC_RPT_CompairRemainOnYears";
            this.Size = new System.Drawing.Size(1041, 421);
            this.Load += new System.EventHandler(this.UC_ACC_RPT_CompairRemainOnYears_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWithPreDocs.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodeLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSaveFormSettings;
        private DevExpress.XtraEditors.SimpleButton btnDeleteFormSettings;
        private DevExpress.XtraEditors.SimpleButton btnCreateExcel;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chkAutoWithGrv;
        private DevExpress.XtraEditors.SimpleButton btnReportInfo;
        private DevExpress.XtraGrid.GridControl grdDocMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colREM;
        private DevExpress.XtraGrid.Columns.GridColumn colREM_1;
        private DevExpress.XtraGrid.Columns.GridColumn colREM_2;
        private DevExpress.XtraGrid.Columns.GridColumn colREM_3;
        private DevExpress.XtraGrid.Columns.GridColumn colREM_4;
        private DevExpress.XtraGrid.Columns.GridColumn colRemDiff_1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemPer_1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemDiff_2;
        private DevExpress.XtraGrid.Columns.GridColumn colRemPer_2;
        private DevExpress.XtraGrid.Columns.GridColumn colRemDiff_3;
        private DevExpress.XtraGrid.Columns.GridColumn colRemPer_3;
        private DevExpress.XtraGrid.Columns.GridColumn colRemDiff_4;
        private DevExpress.XtraGrid.Columns.GridColumn colRemPer_4;
        private DevExpress.XtraGrid.Columns.GridColumn colDiff;
        private DevExpress.XtraGrid.Columns.GridColumn colRN;
        private DevExpress.XtraEditors.CheckEdit chkWithPreDocs;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYears;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffAll;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffAllBes;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffAllBed;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private UI.ORG.Controls.T3.T3Selector t3Selector;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCodeLevel;


    }
}
