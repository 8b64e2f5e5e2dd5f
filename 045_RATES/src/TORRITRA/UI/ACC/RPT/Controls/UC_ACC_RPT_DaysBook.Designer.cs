namespace TORRITRA.UI.ACC.RPT.Controls
{
    partial class UC_ACC_RPT_DaysBook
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RPT_DaysBook));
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
            this.bandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBesRemainMonth = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBedRemainMonth = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDocNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rpDetail = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRowNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.uC_ACC_SumOfSelectedRowsData1 = new TORRITRA.UI.ACC.Controls.UC_ACC_SumOfSelectedRowsData();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFitGd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDetail)).BeginInit();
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
            this.btnRefresh.TabIndex = 8;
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
            this.chkFitGd.TabIndex = 5;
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
            this.grd.MainView = this.bandedGridView;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grd.Name = "grd";
            this.grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpDetail});
            this.grd.Size = new System.Drawing.Size(834, 265);
            this.grd.TabIndex = 4;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView});
            // 
            // bandedGridView
            // 
            this.bandedGridView.Appearance.BandPanel.Options.UseTextOptions = true;
            this.bandedGridView.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.bandedGridView.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.bandedGridView.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.bandedGridView.Appearance.Empty.Options.UseBackColor = true;
            this.bandedGridView.Appearance.Preview.Options.UseTextOptions = true;
            this.bandedGridView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.bandedGridView.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.bandedGridView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridView.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.bandedGridView.Appearance.Row.Options.UseFont = true;
            this.bandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.bandedGridView.BestFitMaxRowCount = 100;
            this.bandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colRowNo,
            this.colDate,
            this.colCode,
            this.colName,
            this.colDId,
            this.colBed,
            this.colBes,
            this.colBedRemainMonth,
            this.colBesRemainMonth,
            this.colDocNo});
            this.bandedGridView.GridControl = this.grd;
            this.bandedGridView.Name = "bandedGridView";
            this.bandedGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.bandedGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.bandedGridView.OptionsBehavior.Editable = false;
            this.bandedGridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.bandedGridView.OptionsLayout.StoreAllOptions = true;
            this.bandedGridView.OptionsNavigation.UseTabKey = false;
            this.bandedGridView.OptionsPrint.EnableAppearanceEvenRow = true;
            this.bandedGridView.OptionsPrint.EnableAppearanceOddRow = true;
            this.bandedGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridView.OptionsSelection.MultiSelect = true;
            this.bandedGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.bandedGridView.OptionsView.EnableAppearanceOddRow = true;
            this.bandedGridView.OptionsView.RowAutoHeight = true;
            this.bandedGridView.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView.OptionsView.ShowFooter = true;
            this.bandedGridView.OptionsView.ShowGroupPanel = false;
            this.bandedGridView.OptionsView.ShowIndicator = false;
            this.bandedGridView.PreviewIndent = 0;
            this.bandedGridView.RowSeparatorHeight = 3;
            this.bandedGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.bandedGridView_SelectionChanged);
            this.bandedGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_FocusedRowChanged);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "مانده";
            this.gridBand1.Columns.Add(this.colBes);
            this.gridBand1.Columns.Add(this.colBed);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 290;
            // 
            // colBes
            // 
            this.colBes.AppearanceCell.Options.UseTextOptions = true;
            this.colBes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBes.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBes.AppearanceHeader.Options.UseTextOptions = true;
            this.colBes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBes.Caption = "بستانکار";
            this.colBes.DisplayFormat.FormatString = "###,##0";
            this.colBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBes.FieldName = "BesChangeToTheEnd";
            this.colBes.Name = "colBes";
            this.colBes.OptionsColumn.ReadOnly = true;
            this.colBes.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBes.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colBes.Visible = true;
            this.colBes.Width = 145;
            // 
            // colBed
            // 
            this.colBed.AppearanceCell.Options.UseTextOptions = true;
            this.colBed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBed.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBed.AppearanceHeader.Options.UseTextOptions = true;
            this.colBed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBed.Caption = "بدهکار";
            this.colBed.DisplayFormat.FormatString = "###,##0";
            this.colBed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBed.FieldName = "BedChangeToTheEnd";
            this.colBed.Name = "colBed";
            this.colBed.OptionsColumn.ReadOnly = true;
            this.colBed.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBed.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colBed.Visible = true;
            this.colBed.Width = 145;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "گردش عملیات ماه جاری";
            this.gridBand2.Columns.Add(this.colBesRemainMonth);
            this.gridBand2.Columns.Add(this.colBedRemainMonth);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 286;
            // 
            // colBesRemainMonth
            // 
            this.colBesRemainMonth.AppearanceCell.Options.UseTextOptions = true;
            this.colBesRemainMonth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBesRemainMonth.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBesRemainMonth.AppearanceHeader.Options.UseTextOptions = true;
            this.colBesRemainMonth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBesRemainMonth.Caption = "بستانکار";
            this.colBesRemainMonth.DisplayFormat.FormatString = "###,##0";
            this.colBesRemainMonth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesRemainMonth.FieldName = "BesRemainMonth";
            this.colBesRemainMonth.Name = "colBesRemainMonth";
            this.colBesRemainMonth.Visible = true;
            this.colBesRemainMonth.Width = 141;
            // 
            // colBedRemainMonth
            // 
            this.colBedRemainMonth.AppearanceCell.Options.UseTextOptions = true;
            this.colBedRemainMonth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBedRemainMonth.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBedRemainMonth.AppearanceHeader.Options.UseTextOptions = true;
            this.colBedRemainMonth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBedRemainMonth.Caption = "بدهکار";
            this.colBedRemainMonth.DisplayFormat.FormatString = "###,##0";
            this.colBedRemainMonth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedRemainMonth.FieldName = "BedRemainMonth";
            this.colBedRemainMonth.Name = "colBedRemainMonth";
            this.colBedRemainMonth.Visible = true;
            this.colBedRemainMonth.Width = 145;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "مشخصات حساب";
            this.gridBand3.Columns.Add(this.colDocNo);
            this.gridBand3.Columns.Add(this.colDId);
            this.gridBand3.Columns.Add(this.colName);
            this.gridBand3.Columns.Add(this.colCode);
            this.gridBand3.Columns.Add(this.colDate);
            this.gridBand3.Columns.Add(this.colRowNo);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 374;
            // 
            // colDocNo
            // 
            this.colDocNo.AppearanceCell.Options.UseTextOptions = true;
            this.colDocNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocNo.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDocNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocNo.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.OptionsColumn.ReadOnly = true;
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
            this.colDId.OptionsColumn.ReadOnly = true;
            this.colDId.Width = 99;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "شرح";
            this.colName.ColumnEdit = this.rpDetail;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.Width = 201;
            // 
            // rpDetail
            // 
            this.rpDetail.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rpDetail.Appearance.Options.UseTextOptions = true;
            this.rpDetail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rpDetail.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rpDetail.Name = "rpDetail";
            this.rpDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // colCode
            // 
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "کد";
            this.colCode.FieldName = "RealCode";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.Visible = true;
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDate.AppearanceCell.Options.UseFont = true;
            this.colDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.Caption = "تاريخ";
            this.colDate.FieldName = "ExtraUsableDocDate";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.ReadOnly = true;
            this.colDate.Visible = true;
            this.colDate.Width = 61;
            // 
            // colRowNo
            // 
            this.colRowNo.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRowNo.AppearanceCell.Options.UseFont = true;
            this.colRowNo.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNo.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRowNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNo.Caption = "شماره";
            this.colRowNo.FieldName = "ExtraRowNo";
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.OptionsColumn.ReadOnly = true;
            this.colRowNo.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colRowNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colRowNo.Visible = true;
            this.colRowNo.Width = 37;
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
            this.uC_ACC_SumOfSelectedRowsData1.TabIndex = 7;
            // 
            // UC_ACC_RPT_DaysBook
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
            this.Name = "UC_ACC_RPT_DaysBook";
            this.Size = new System.Drawing.Size(838, 433);
            this.Load += new System.EventHandler(this.UC_ACC_RPT_DaysBook_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.RichTextBox rctConditions;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnPrintGrd;
        private DevExpress.XtraEditors.SimpleButton btnDoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rpDetail;
        private DevExpress.XtraEditors.CheckEdit chkFitGd;
        private TORRITRA.UI.ACC.Controls.UC_ACC_SumOfSelectedRowsData uC_ACC_SumOfSelectedRowsData1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRowNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBedRemainMonth;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBesRemainMonth;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDId;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocNo;
    }
}
