namespace RATES.UI.ACC.RPT.Controls
{
    partial class UC_ACC_RPT_CompairT3RelationalCodeValue
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RPT_CompairT3RelationalCodeValue));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chkWithPreDocs = new DevExpress.XtraEditors.CheckEdit();
            this.chkDiviByT2Id = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkAutoWithGrv = new DevExpress.XtraEditors.CheckEdit();
            this.btnReportInfo = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cmbYears = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grdDocMain = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDiffAllBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffAllBed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffAll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreDiff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2RTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2RTCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2AZName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2AZCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2RHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2RHCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2BName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2BCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2RName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2RCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2DYYYY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherSideName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherSideCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepoterVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherPreVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepoterPreVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndependentDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRN = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithPreDocs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviByT2Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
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
            this.pnlBase.Size = new System.Drawing.Size(826, 440);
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
            this.panelControl1.Controls.Add(this.btnCreateExcel);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 399);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(826, 41);
            this.panelControl1.TabIndex = 4;
            // 
            // btnSaveFormSettings
            // 
            this.btnSaveFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveFormSettings.ImageIndex = 3;
            this.btnSaveFormSettings.ImageList = this.imgListBase;
            this.btnSaveFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSaveFormSettings.Location = new System.Drawing.Point(762, 6);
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
            this.btnDeleteFormSettings.Location = new System.Drawing.Point(794, 5);
            this.btnDeleteFormSettings.Name = "btnDeleteFormSettings";
            this.btnDeleteFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnDeleteFormSettings.TabIndex = 0;
            this.btnDeleteFormSettings.TabStop = false;
            this.btnDeleteFormSettings.ToolTip = "پاک کردن تنظيمات پنجره";
            this.btnDeleteFormSettings.Click += new System.EventHandler(this.btnDeleteFormSettings_Click);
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
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 163F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 187F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.chkWithPreDocs, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkDiviByT2Id, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelControl2, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelControl3, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(826, 35);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // chkWithPreDocs
            // 
            this.chkWithPreDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkWithPreDocs.Location = new System.Drawing.Point(481, 10);
            this.chkWithPreDocs.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.chkWithPreDocs.Name = "chkWithPreDocs";
            this.chkWithPreDocs.Properties.Appearance.Options.UseTextOptions = true;
            this.chkWithPreDocs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkWithPreDocs.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkWithPreDocs.Properties.Caption = "شامل اسناد غیر قطعی";
            this.chkWithPreDocs.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkWithPreDocs.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkWithPreDocs.Size = new System.Drawing.Size(157, 19);
            this.chkWithPreDocs.TabIndex = 4;
            // 
            // chkDiviByT2Id
            // 
            this.chkDiviByT2Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDiviByT2Id.Location = new System.Drawing.Point(294, 10);
            this.chkDiviByT2Id.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.chkDiviByT2Id.Name = "chkDiviByT2Id";
            this.chkDiviByT2Id.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDiviByT2Id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDiviByT2Id.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDiviByT2Id.Properties.Caption = "به تفکيک شناسه اعتباری";
            this.chkDiviByT2Id.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDiviByT2Id.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDiviByT2Id.Size = new System.Drawing.Size(181, 19);
            this.chkDiviByT2Id.TabIndex = 5;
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
            this.panelControl2.Size = new System.Drawing.Size(291, 35);
            this.panelControl2.TabIndex = 3;
            // 
            // chkAutoWithGrv
            // 
            this.chkAutoWithGrv.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoWithGrv.Location = new System.Drawing.Point(123, 10);
            this.chkAutoWithGrv.Name = "chkAutoWithGrv";
            this.chkAutoWithGrv.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAutoWithGrv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoWithGrv.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoWithGrv.Properties.Caption = "تنظيم جدول در صفحه";
            this.chkAutoWithGrv.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoWithGrv.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoWithGrv.Size = new System.Drawing.Size(168, 19);
            this.chkAutoWithGrv.TabIndex = 0;
            this.chkAutoWithGrv.CheckedChanged += new System.EventHandler(this.chkAutoWithGrv_CheckedChanged);
            // 
            // btnReportInfo
            // 
            this.btnReportInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReportInfo.ImageIndex = 4;
            this.btnReportInfo.ImageList = this.imgListBase;
            this.btnReportInfo.Location = new System.Drawing.Point(3, 5);
            this.btnReportInfo.Name = "btnReportInfo";
            this.btnReportInfo.Size = new System.Drawing.Size(120, 24);
            this.btnReportInfo.TabIndex = 1;
            this.btnReportInfo.Text = "دريافت گزارش";
            this.btnReportInfo.ToolTip = "بررسي اطلاعات و دريافت گزارش براساس تنظيمات اعمال شده";
            this.btnReportInfo.Click += new System.EventHandler(this.btnReportInfo_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.cmbYears);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(641, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Padding = new System.Windows.Forms.Padding(5, 10, 5, 0);
            this.panelControl3.Size = new System.Drawing.Size(185, 35);
            this.panelControl3.TabIndex = 6;
            // 
            // cmbYears
            // 
            this.cmbYears.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbYears.Location = new System.Drawing.Point(5, 10);
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYears.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbYears.Size = new System.Drawing.Size(113, 20);
            this.cmbYears.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(118, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5, 3, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(62, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "سال مالي:";
            // 
            // grdDocMain
            // 
            this.grdDocMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grdDocMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocMain.Font = new System.Drawing.Font("RAFont3TAH", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdDocMain.Location = new System.Drawing.Point(0, 35);
            this.grdDocMain.MainView = this.grv;
            this.grdDocMain.Name = "grdDocMain";
            this.grdDocMain.Size = new System.Drawing.Size(826, 364);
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
            this.colDiffAllBes,
            this.colDiffAllBed,
            this.colDiffAll,
            this.colDiff,
            this.colPreDiff,
            this.colT2RTName,
            this.colT2RTCode,
            this.colT2AZName,
            this.colT2AZCode,
            this.colT2RHName,
            this.colT2RHCode,
            this.colT2BName,
            this.colT2BCode,
            this.colT2RName,
            this.colT2RCode,
            this.colT2DYYYY,
            this.colT2MName,
            this.colT2MCode,
            this.colT2Id,
            this.colOtherSideName,
            this.colOtherSideCode,
            this.colName,
            this.colCode,
            this.colOtherVal,
            this.colRepoterVal,
            this.colOtherPreVal,
            this.colRepoterPreVal,
            this.colIndependentDetail,
            this.colT3Name,
            this.colT3Code,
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
            // colDiffAllBes
            // 
            this.colDiffAllBes.AppearanceCell.Options.UseTextOptions = true;
            this.colDiffAllBes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiffAllBes.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDiffAllBes.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colDiffAllBes.AppearanceHeader.Options.UseFont = true;
            this.colDiffAllBes.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiffAllBes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiffAllBes.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDiffAllBes.Caption = "مغايرت کل - بس";
            this.colDiffAllBes.DisplayFormat.FormatString = "###,##0";
            this.colDiffAllBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffAllBes.FieldName = "DiffAllBes";
            this.colDiffAllBes.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDiffAllBes.Name = "colDiffAllBes";
            this.colDiffAllBes.SummaryItem.DisplayFormat = "{0:n0}";
            this.colDiffAllBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiffAllBes.ToolTip = "مغايرت کل - بستانکار";
            this.colDiffAllBes.Visible = true;
            this.colDiffAllBes.VisibleIndex = 0;
            this.colDiffAllBes.Width = 107;
            // 
            // colDiffAllBed
            // 
            this.colDiffAllBed.AppearanceCell.Options.UseTextOptions = true;
            this.colDiffAllBed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiffAllBed.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDiffAllBed.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colDiffAllBed.AppearanceHeader.Options.UseFont = true;
            this.colDiffAllBed.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiffAllBed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiffAllBed.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDiffAllBed.Caption = "مغايرت کل - بد";
            this.colDiffAllBed.DisplayFormat.FormatString = "###,##0";
            this.colDiffAllBed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffAllBed.FieldName = "DiffAllBed";
            this.colDiffAllBed.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDiffAllBed.Name = "colDiffAllBed";
            this.colDiffAllBed.SummaryItem.DisplayFormat = "{0:n0}";
            this.colDiffAllBed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiffAllBed.ToolTip = "مغايرت کل - بدهکار";
            this.colDiffAllBed.Visible = true;
            this.colDiffAllBed.VisibleIndex = 1;
            this.colDiffAllBed.Width = 99;
            // 
            // colDiffAll
            // 
            this.colDiffAll.AppearanceCell.Options.UseTextOptions = true;
            this.colDiffAll.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiffAll.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDiffAll.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colDiffAll.AppearanceHeader.Options.UseFont = true;
            this.colDiffAll.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiffAll.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiffAll.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDiffAll.Caption = "مغايرت کل (ريال)";
            this.colDiffAll.DisplayFormat.FormatString = "###,##0";
            this.colDiffAll.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffAll.FieldName = "DiffAll";
            this.colDiffAll.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDiffAll.Name = "colDiffAll";
            this.colDiffAll.SummaryItem.DisplayFormat = "{0:n0}";
            this.colDiffAll.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiffAll.ToolTip = "جمع مغايرت (ريال)";
            this.colDiffAll.Width = 87;
            // 
            // colDiff
            // 
            this.colDiff.AppearanceCell.Options.UseTextOptions = true;
            this.colDiff.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiff.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDiff.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colDiff.AppearanceHeader.Options.UseFont = true;
            this.colDiff.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiff.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiff.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDiff.Caption = "طي دوره - مغايرت";
            this.colDiff.DisplayFormat.FormatString = "###,##0";
            this.colDiff.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiff.FieldName = "Diff";
            this.colDiff.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDiff.MinWidth = 125;
            this.colDiff.Name = "colDiff";
            this.colDiff.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDiff.SummaryItem.DisplayFormat = "{0:n0}";
            this.colDiff.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiff.ToolTip = "مغايرت اطلاعات مرکز با طرف حساب - طي دوره";
            this.colDiff.Visible = true;
            this.colDiff.VisibleIndex = 2;
            this.colDiff.Width = 125;
            // 
            // colPreDiff
            // 
            this.colPreDiff.AppearanceCell.Options.UseTextOptions = true;
            this.colPreDiff.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPreDiff.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colPreDiff.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colPreDiff.AppearanceHeader.Options.UseFont = true;
            this.colPreDiff.AppearanceHeader.Options.UseTextOptions = true;
            this.colPreDiff.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPreDiff.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colPreDiff.Caption = "پيش از دوره - مغايرت";
            this.colPreDiff.DisplayFormat.FormatString = "###,##0";
            this.colPreDiff.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPreDiff.FieldName = "PreDiff";
            this.colPreDiff.MinWidth = 50;
            this.colPreDiff.Name = "colPreDiff";
            this.colPreDiff.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPreDiff.SummaryItem.DisplayFormat = "{0:n0}";
            this.colPreDiff.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPreDiff.ToolTip = "مغايرت اطلاعات مرکز با طرف حساب - پيش از دوره";
            this.colPreDiff.Visible = true;
            this.colPreDiff.VisibleIndex = 3;
            this.colPreDiff.Width = 124;
            // 
            // colT2RTName
            // 
            this.colT2RTName.AppearanceCell.Options.UseTextOptions = true;
            this.colT2RTName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2RTName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RTName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2RTName.AppearanceHeader.Options.UseFont = true;
            this.colT2RTName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2RTName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RTName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RTName.Caption = "عنوان رديف متفرقه/تملک";
            this.colT2RTName.FieldName = "T2RTName";
            this.colT2RTName.Name = "colT2RTName";
            this.colT2RTName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2RTName.ToolTip = "عنوان رديف متفرقه/تملک مالي";
            this.colT2RTName.Width = 163;
            // 
            // colT2RTCode
            // 
            this.colT2RTCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2RTCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RTCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2RTCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2RTCode.AppearanceHeader.Options.UseFont = true;
            this.colT2RTCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2RTCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RTCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RTCode.Caption = "کد رديف متفرقه/تملک";
            this.colT2RTCode.FieldName = "T2RTCode";
            this.colT2RTCode.Name = "colT2RTCode";
            this.colT2RTCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2RTCode.ToolTip = "کد رديف متفرقه/تملک مالي";
            this.colT2RTCode.Width = 147;
            // 
            // colT2AZName
            // 
            this.colT2AZName.AppearanceCell.Options.UseTextOptions = true;
            this.colT2AZName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2AZName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2AZName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2AZName.AppearanceHeader.Options.UseFont = true;
            this.colT2AZName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2AZName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2AZName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2AZName.Caption = "عنوان ازمحل";
            this.colT2AZName.FieldName = "T2AZName";
            this.colT2AZName.Name = "colT2AZName";
            this.colT2AZName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2AZName.ToolTip = "عنوان ازمحل";
            this.colT2AZName.Width = 74;
            // 
            // colT2AZCode
            // 
            this.colT2AZCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2AZCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2AZCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2AZCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2AZCode.AppearanceHeader.Options.UseFont = true;
            this.colT2AZCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2AZCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2AZCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2AZCode.Caption = "کد ازمحل";
            this.colT2AZCode.FieldName = "T2AZCode";
            this.colT2AZCode.Name = "colT2AZCode";
            this.colT2AZCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2AZCode.ToolTip = "کد ازمحل";
            this.colT2AZCode.Width = 58;
            // 
            // colT2RHName
            // 
            this.colT2RHName.AppearanceCell.Options.UseTextOptions = true;
            this.colT2RHName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2RHName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RHName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2RHName.AppearanceHeader.Options.UseFont = true;
            this.colT2RHName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2RHName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RHName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RHName.Caption = "عنوان ابلاغ دهنده";
            this.colT2RHName.FieldName = "T2RHName";
            this.colT2RHName.Name = "colT2RHName";
            this.colT2RHName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2RHName.ToolTip = "عنوان ابلاغ دهنده";
            this.colT2RHName.Width = 109;
            // 
            // colT2RHCode
            // 
            this.colT2RHCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2RHCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RHCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2RHCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2RHCode.AppearanceHeader.Options.UseFont = true;
            this.colT2RHCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2RHCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RHCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RHCode.Caption = "کد ابلاغ دهنده";
            this.colT2RHCode.FieldName = "T2RHCode";
            this.colT2RHCode.Name = "colT2RHCode";
            this.colT2RHCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2RHCode.ToolTip = "کد ابلاغ دهنده";
            this.colT2RHCode.Width = 93;
            // 
            // colT2BName
            // 
            this.colT2BName.AppearanceCell.Options.UseTextOptions = true;
            this.colT2BName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2BName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2BName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2BName.AppearanceHeader.Options.UseFont = true;
            this.colT2BName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2BName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2BName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2BName.Caption = "عنوان برنامه اعتباری";
            this.colT2BName.FieldName = "T2BName";
            this.colT2BName.Name = "colT2BName";
            this.colT2BName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2BName.ToolTip = "عنوان برنامه اعتباری";
            this.colT2BName.Width = 132;
            // 
            // colT2BCode
            // 
            this.colT2BCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2BCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2BCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2BCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2BCode.AppearanceHeader.Options.UseFont = true;
            this.colT2BCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2BCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2BCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2BCode.Caption = "کد برنامه اعتباری";
            this.colT2BCode.FieldName = "T2BCode";
            this.colT2BCode.Name = "colT2BCode";
            this.colT2BCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2BCode.ToolTip = "کد برنامه اعتباری";
            this.colT2BCode.Width = 116;
            // 
            // colT2RName
            // 
            this.colT2RName.AppearanceCell.Options.UseTextOptions = true;
            this.colT2RName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2RName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2RName.AppearanceHeader.Options.UseFont = true;
            this.colT2RName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2RName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RName.Caption = "عنوان رديف اعتباری";
            this.colT2RName.FieldName = "T2RName";
            this.colT2RName.Name = "colT2RName";
            this.colT2RName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2RName.ToolTip = "عنوان رديف اعتباری";
            this.colT2RName.Width = 122;
            // 
            // colT2RCode
            // 
            this.colT2RCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2RCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2RCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2RCode.AppearanceHeader.Options.UseFont = true;
            this.colT2RCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2RCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RCode.Caption = "کد ردیف اعتباري";
            this.colT2RCode.FieldName = "T2RCode";
            this.colT2RCode.MinWidth = 125;
            this.colT2RCode.Name = "colT2RCode";
            this.colT2RCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2RCode.ToolTip = "کد ردیف اعتباري";
            this.colT2RCode.Width = 125;
            // 
            // colT2DYYYY
            // 
            this.colT2DYYYY.AppearanceCell.Options.UseTextOptions = true;
            this.colT2DYYYY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2DYYYY.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2DYYYY.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2DYYYY.AppearanceHeader.Options.UseFont = true;
            this.colT2DYYYY.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2DYYYY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2DYYYY.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2DYYYY.Caption = "کد دوره اعتباری";
            this.colT2DYYYY.FieldName = "T2DYYYY";
            this.colT2DYYYY.Name = "colT2DYYYY";
            this.colT2DYYYY.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2DYYYY.ToolTip = "کد دوره اعتباری";
            this.colT2DYYYY.Width = 97;
            // 
            // colT2MName
            // 
            this.colT2MName.AppearanceCell.Options.UseTextOptions = true;
            this.colT2MName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2MName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2MName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2MName.AppearanceHeader.Options.UseFont = true;
            this.colT2MName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2MName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2MName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2MName.Caption = "عنوان منبع";
            this.colT2MName.FieldName = "T2MName";
            this.colT2MName.Name = "colT2MName";
            this.colT2MName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2MName.ToolTip = "عنوان منبع";
            this.colT2MName.Width = 79;
            // 
            // colT2MCode
            // 
            this.colT2MCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2MCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2MCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2MCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2MCode.AppearanceHeader.Options.UseFont = true;
            this.colT2MCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2MCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2MCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2MCode.Caption = "کد منبع";
            this.colT2MCode.FieldName = "T2MCode";
            this.colT2MCode.Name = "colT2MCode";
            this.colT2MCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2MCode.ToolTip = "کد منبع";
            this.colT2MCode.Width = 63;
            // 
            // colT2Id
            // 
            this.colT2Id.AppearanceCell.Options.UseTextOptions = true;
            this.colT2Id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2Id.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2Id.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT2Id.AppearanceHeader.Options.UseFont = true;
            this.colT2Id.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2Id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2Id.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2Id.Caption = "شناسه اعتبار";
            this.colT2Id.FieldName = "T2Id";
            this.colT2Id.Name = "colT2Id";
            this.colT2Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2Id.ToolTip = "شناسه اعتبار - تفصيل 2";
            this.colT2Id.Visible = true;
            this.colT2Id.VisibleIndex = 4;
            this.colT2Id.Width = 95;
            // 
            // colOtherSideName
            // 
            this.colOtherSideName.AppearanceCell.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colOtherSideName.AppearanceCell.Options.UseFont = true;
            this.colOtherSideName.AppearanceCell.Options.UseTextOptions = true;
            this.colOtherSideName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOtherSideName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOtherSideName.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colOtherSideName.AppearanceHeader.Options.UseFont = true;
            this.colOtherSideName.AppearanceHeader.Options.UseTextOptions = true;
            this.colOtherSideName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOtherSideName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOtherSideName.Caption = "عنوان طرف حساب";
            this.colOtherSideName.FieldName = "OtherSideName";
            this.colOtherSideName.Name = "colOtherSideName";
            this.colOtherSideName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colOtherSideName.ToolTip = "عنوان حساب - طرف حساب صحیح برای ثبت";
            this.colOtherSideName.Visible = true;
            this.colOtherSideName.VisibleIndex = 5;
            this.colOtherSideName.Width = 104;
            // 
            // colOtherSideCode
            // 
            this.colOtherSideCode.AppearanceCell.Options.UseFont = true;
            this.colOtherSideCode.AppearanceCell.Options.UseTextOptions = true;
            this.colOtherSideCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOtherSideCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colOtherSideCode.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colOtherSideCode.AppearanceHeader.Options.UseFont = true;
            this.colOtherSideCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colOtherSideCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOtherSideCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOtherSideCode.Caption = "کد طرف حساب";
            this.colOtherSideCode.FieldName = "OtherSideCode";
            this.colOtherSideCode.Name = "colOtherSideCode";
            this.colOtherSideCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colOtherSideCode.ToolTip = "کد حساب - طرف حساب صحیح برای ثبت";
            this.colOtherSideCode.Visible = true;
            this.colOtherSideCode.VisibleIndex = 6;
            this.colOtherSideCode.Width = 88;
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
            this.colName.ToolTip = "عنوان حساب ثبت شده در مرکز گزارش\u200Cگر";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 7;
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Options.UseFont = true;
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
            this.colCode.Name = "colCode";
            this.colCode.ToolTip = "کد حساب ثبت شده در مرکز گزارش\u200Cگر";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 8;
            // 
            // colOtherVal
            // 
            this.colOtherVal.AppearanceCell.Options.UseTextOptions = true;
            this.colOtherVal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOtherVal.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colOtherVal.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colOtherVal.AppearanceHeader.Options.UseFont = true;
            this.colOtherVal.AppearanceHeader.Options.UseTextOptions = true;
            this.colOtherVal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOtherVal.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOtherVal.Caption = "طي دوره - ساير";
            this.colOtherVal.DisplayFormat.FormatString = "###,##0";
            this.colOtherVal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOtherVal.FieldName = "OtherVal";
            this.colOtherVal.Name = "colOtherVal";
            this.colOtherVal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colOtherVal.SummaryItem.DisplayFormat = "{0:n0}";
            this.colOtherVal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOtherVal.ToolTip = "طي دوره - ثبت شده در ساير مراکز مالي";
            this.colOtherVal.Visible = true;
            this.colOtherVal.VisibleIndex = 9;
            this.colOtherVal.Width = 86;
            // 
            // colRepoterVal
            // 
            this.colRepoterVal.AppearanceCell.Options.UseTextOptions = true;
            this.colRepoterVal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRepoterVal.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRepoterVal.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRepoterVal.AppearanceHeader.Options.UseFont = true;
            this.colRepoterVal.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepoterVal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepoterVal.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRepoterVal.Caption = "طي دوره";
            this.colRepoterVal.DisplayFormat.FormatString = "###,##0";
            this.colRepoterVal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRepoterVal.FieldName = "RepoterVal";
            this.colRepoterVal.Name = "colRepoterVal";
            this.colRepoterVal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRepoterVal.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRepoterVal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRepoterVal.ToolTip = "طي دوره - ثبت شده در مرکز گزارش\u200Cگر";
            this.colRepoterVal.Visible = true;
            this.colRepoterVal.VisibleIndex = 10;
            this.colRepoterVal.Width = 48;
            // 
            // colOtherPreVal
            // 
            this.colOtherPreVal.AppearanceCell.Options.UseTextOptions = true;
            this.colOtherPreVal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOtherPreVal.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colOtherPreVal.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colOtherPreVal.AppearanceHeader.Options.UseFont = true;
            this.colOtherPreVal.AppearanceHeader.Options.UseTextOptions = true;
            this.colOtherPreVal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOtherPreVal.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOtherPreVal.Caption = "پيش از دوره - ساير";
            this.colOtherPreVal.DisplayFormat.FormatString = "###,##0";
            this.colOtherPreVal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOtherPreVal.FieldName = "OtherPreVal";
            this.colOtherPreVal.MinWidth = 50;
            this.colOtherPreVal.Name = "colOtherPreVal";
            this.colOtherPreVal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colOtherPreVal.SummaryItem.DisplayFormat = "{0:n0}";
            this.colOtherPreVal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOtherPreVal.ToolTip = "پيش از دوره - ثبت شده در ساير مراکز مالي";
            this.colOtherPreVal.Visible = true;
            this.colOtherPreVal.VisibleIndex = 11;
            this.colOtherPreVal.Width = 112;
            // 
            // colRepoterPreVal
            // 
            this.colRepoterPreVal.AppearanceCell.Options.UseTextOptions = true;
            this.colRepoterPreVal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRepoterPreVal.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRepoterPreVal.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colRepoterPreVal.AppearanceHeader.Options.UseFont = true;
            this.colRepoterPreVal.AppearanceHeader.Options.UseTextOptions = true;
            this.colRepoterPreVal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepoterPreVal.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRepoterPreVal.Caption = "پيش از دوره";
            this.colRepoterPreVal.DisplayFormat.FormatString = "###,##0";
            this.colRepoterPreVal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRepoterPreVal.FieldName = "RepoterPreVal";
            this.colRepoterPreVal.MinWidth = 50;
            this.colRepoterPreVal.Name = "colRepoterPreVal";
            this.colRepoterPreVal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRepoterPreVal.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRepoterPreVal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRepoterPreVal.ToolTip = "پيش از دوره - ثبت شده در مرکز گزارش\u200Cگر";
            this.colRepoterPreVal.Visible = true;
            this.colRepoterPreVal.VisibleIndex = 12;
            this.colRepoterPreVal.Width = 74;
            // 
            // colIndependentDetail
            // 
            this.colIndependentDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colIndependentDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIndependentDetail.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colIndependentDetail.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colIndependentDetail.AppearanceHeader.Options.UseFont = true;
            this.colIndependentDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colIndependentDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIndependentDetail.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colIndependentDetail.Caption = "وضعيت استقلال";
            this.colIndependentDetail.FieldName = "IndependentDetail";
            this.colIndependentDetail.Name = "colIndependentDetail";
            this.colIndependentDetail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colIndependentDetail.ToolTip = "وضعيت استقلال مرکز طرف حساب";
            this.colIndependentDetail.Visible = true;
            this.colIndependentDetail.VisibleIndex = 13;
            this.colIndependentDetail.Width = 114;
            // 
            // colT3Name
            // 
            this.colT3Name.AppearanceCell.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT3Name.AppearanceCell.Options.UseFont = true;
            this.colT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT3Name.AppearanceHeader.Options.UseFont = true;
            this.colT3Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Name.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.Caption = "عنوان مرکز";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.MinWidth = 80;
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT3Name.ToolTip = "عنوان مرکز - طرف حساب";
            this.colT3Name.Visible = true;
            this.colT3Name.VisibleIndex = 14;
            this.colT3Name.Width = 80;
            // 
            // colT3Code
            // 
            this.colT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT3Code.AppearanceHeader.Font = new System.Drawing.Font("RAFont3H", 9.75F);
            this.colT3Code.AppearanceHeader.Options.UseFont = true;
            this.colT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Code.Caption = "کد مرکز";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT3Code.ToolTip = "کد مرکز - طرف حساب";
            this.colT3Code.Visible = true;
            this.colT3Code.VisibleIndex = 15;
            this.colT3Code.Width = 53;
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
            this.colRN.VisibleIndex = 16;
            this.colRN.Width = 52;
            // 
            // UC_ACC_RPT_CompairT3RelationalCodeValue
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "گزارش تطبيق حساب\u200Cهای فی\u200Cمابين";
            this.MessageCode = "پنجره\u200Cی گزارش تطبيق حساب\u200Cهای فی\u200Cمابين";
            this.Name = "UC_ACC_RPT_CompairT3RelationalCodeValue";
            this.Size = new System.Drawing.Size(826, 440);
            this.Load += new System.EventHandler(this.UC_ACC_RPT_CompairT3RelationalCodeValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWithPreDocs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviByT2Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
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
        private DevExpress.XtraGrid.Columns.GridColumn colOtherSideCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherSideName;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Id;
        private DevExpress.XtraGrid.Columns.GridColumn colT2MCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPreDiff;
        private DevExpress.XtraGrid.Columns.GridColumn colT2MName;
        private DevExpress.XtraGrid.Columns.GridColumn colT2DYYYY;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherPreVal;
        private DevExpress.XtraGrid.Columns.GridColumn colRepoterPreVal;
        private DevExpress.XtraGrid.Columns.GridColumn colRepoterVal;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherVal;
        private DevExpress.XtraGrid.Columns.GridColumn colT2RCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDiff;
        private DevExpress.XtraGrid.Columns.GridColumn colT2RName;
        private DevExpress.XtraGrid.Columns.GridColumn colT2BCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT2BName;
        private DevExpress.XtraGrid.Columns.GridColumn colIndependentDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colT2RHCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT2RHName;
        private DevExpress.XtraGrid.Columns.GridColumn colT2AZCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT2AZName;
        private DevExpress.XtraGrid.Columns.GridColumn colT2RTCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT2RTName;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colRN;
        private DevExpress.XtraEditors.CheckEdit chkWithPreDocs;
        private DevExpress.XtraEditors.CheckEdit chkDiviByT2Id;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYears;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffAll;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffAllBes;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffAllBed;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
    }
}
