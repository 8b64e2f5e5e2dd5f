namespace TORRITRA.UI.ACC.RPT.Controls
{
    partial class UC_ACC_RPT_Balance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RPT_Balance));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCloseAndOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btnYYMMDetail = new DevExpress.XtraEditors.SimpleButton();
            this.btnT3Detail = new DevExpress.XtraEditors.SimpleButton();
            this.btnT2Detail = new DevExpress.XtraEditors.SimpleButton();
            this.btnT1Detail = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnBook = new DevExpress.XtraEditors.SimpleButton();
            this.btnDetailOfRow = new DevExpress.XtraEditors.SimpleButton();
            this.chkFitGd = new DevExpress.XtraEditors.CheckEdit();
            this.btnDoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintGrd = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.rctConditions = new System.Windows.Forms.RichTextBox();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandRemain = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTmpControl = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHasWrongRemainInResult = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBesRemain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBedRemain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandChangeAll = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBesChangeToTheEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBedChangeToTheEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandChanges = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBesChanges = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBedChanges = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandStartRemain = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBesAtFirst = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBedAtFirst = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandT3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colT3Name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandT2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colT2AZName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2AZCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2FCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2RHName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2RHCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2BName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2BCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2RName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2RCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2DCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2MName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2MCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2Id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandT1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colT1Name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT1Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT1FolderName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT1FolderCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandProject = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPrName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandCostCenter = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCCName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCCCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCCGName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCCGCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCCMGName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCCMGCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnitCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandCode = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colYearMonthCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rpDetail = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRowNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.uC_ACC_SumOfSelectedRowsData1 = new TORRITRA.UI.ACC.Controls.UC_ACC_SumOfSelectedRowsData();
            this.uC_GridFilter1 = new TORRITRA.UI.Controls.UC_GridFilter();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFitGd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.uC_GridFilter1);
            this.pnlBase.Controls.Add(this.uC_ACC_SumOfSelectedRowsData1);
            this.pnlBase.Controls.Add(this.rctConditions);
            this.pnlBase.Location = new System.Drawing.Point(0, 17);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBase.Size = new System.Drawing.Size(1076, 360);
            this.pnlBase.TabIndex = 2;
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
            this.imgListBase.Images.SetKeyName(10, "List5.ico");
            this.imgListBase.Images.SetKeyName(11, "Bazkhani.png");
            this.imgListBase.Images.SetKeyName(12, "Beband.png");
            this.imgListBase.Images.SetKeyName(13, "Close.png");
            this.imgListBase.Images.SetKeyName(14, "Open-2.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCloseAndOpen);
            this.panelControl1.Controls.Add(this.btnYYMMDetail);
            this.panelControl1.Controls.Add(this.btnT3Detail);
            this.panelControl1.Controls.Add(this.btnT2Detail);
            this.panelControl1.Controls.Add(this.btnT1Detail);
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.btnBook);
            this.panelControl1.Controls.Add(this.btnDetailOfRow);
            this.panelControl1.Controls.Add(this.chkFitGd);
            this.panelControl1.Controls.Add(this.btnDoc);
            this.panelControl1.Controls.Add(this.btnPrintGrd);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 377);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1076, 56);
            this.panelControl1.TabIndex = 0;
            // 
            // btnCloseAndOpen
            // 
            this.btnCloseAndOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCloseAndOpen.ImageIndex = 14;
            this.btnCloseAndOpen.ImageList = this.imgListBase;
            this.btnCloseAndOpen.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCloseAndOpen.Location = new System.Drawing.Point(63, 30);
            this.btnCloseAndOpen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCloseAndOpen.Name = "btnCloseAndOpen";
            this.btnCloseAndOpen.Size = new System.Drawing.Size(52, 22);
            this.btnCloseAndOpen.TabIndex = 12;
            this.btnCloseAndOpen.ToolTip = "بستن پنجره و نمايش گزارش\u200Cساز";
            this.btnCloseAndOpen.Click += new System.EventHandler(this.btnCloseAndOpen_Click);
            // 
            // btnYYMMDetail
            // 
            this.btnYYMMDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnYYMMDetail.Appearance.Options.UseTextOptions = true;
            this.btnYYMMDetail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnYYMMDetail.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnYYMMDetail.Enabled = false;
            this.btnYYMMDetail.ImageIndex = 10;
            this.btnYYMMDetail.ImageList = this.imgListBase;
            this.btnYYMMDetail.Location = new System.Drawing.Point(701, 30);
            this.btnYYMMDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnYYMMDetail.Name = "btnYYMMDetail";
            this.btnYYMMDetail.Size = new System.Drawing.Size(110, 22);
            this.btnYYMMDetail.TabIndex = 7;
            this.btnYYMMDetail.Text = "کدماه";
            this.btnYYMMDetail.ToolTip = "مشاهده اطلاعات «کد ماه» (کد ماه و سال) برای حساب انتخابي";
            this.btnYYMMDetail.Click += new System.EventHandler(this.btnYYMMDetail_Click);
            // 
            // btnT3Detail
            // 
            this.btnT3Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnT3Detail.Appearance.Options.UseTextOptions = true;
            this.btnT3Detail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnT3Detail.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnT3Detail.Enabled = false;
            this.btnT3Detail.ImageIndex = 10;
            this.btnT3Detail.ImageList = this.imgListBase;
            this.btnT3Detail.Location = new System.Drawing.Point(585, 30);
            this.btnT3Detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnT3Detail.Name = "btnT3Detail";
            this.btnT3Detail.Size = new System.Drawing.Size(110, 22);
            this.btnT3Detail.TabIndex = 6;
            this.btnT3Detail.Text = "تفصيل سه";
            this.btnT3Detail.ToolTip = "مشاهده اطلاعات «تفصيل سه» (کد مرکز) براي حساب انتخابي";
            this.btnT3Detail.Click += new System.EventHandler(this.btnT3Detail_Click);
            // 
            // btnT2Detail
            // 
            this.btnT2Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnT2Detail.Appearance.Options.UseTextOptions = true;
            this.btnT2Detail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnT2Detail.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnT2Detail.Enabled = false;
            this.btnT2Detail.ImageIndex = 10;
            this.btnT2Detail.ImageList = this.imgListBase;
            this.btnT2Detail.Location = new System.Drawing.Point(469, 30);
            this.btnT2Detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnT2Detail.Name = "btnT2Detail";
            this.btnT2Detail.Size = new System.Drawing.Size(110, 22);
            this.btnT2Detail.TabIndex = 5;
            this.btnT2Detail.Text = "تفصيل دو";
            this.btnT2Detail.ToolTip = "مشاهده اطلاعات «تفصيل دو» (شناسه اعتبار) براي حساب انتخابي";
            this.btnT2Detail.Click += new System.EventHandler(this.btnT2Detail_Click);
            // 
            // btnT1Detail
            // 
            this.btnT1Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnT1Detail.Appearance.Options.UseTextOptions = true;
            this.btnT1Detail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnT1Detail.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnT1Detail.Enabled = false;
            this.btnT1Detail.ImageIndex = 10;
            this.btnT1Detail.ImageList = this.imgListBase;
            this.btnT1Detail.Location = new System.Drawing.Point(353, 30);
            this.btnT1Detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnT1Detail.Name = "btnT1Detail";
            this.btnT1Detail.Size = new System.Drawing.Size(110, 22);
            this.btnT1Detail.TabIndex = 4;
            this.btnT1Detail.Text = "تفصيل يک";
            this.btnT1Detail.ToolTip = "مشاهده اطلاعات «تفصيل يک» براي حساب انتخابي";
            this.btnT1Detail.Click += new System.EventHandler(this.btnT1Detail_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageIndex = 11;
            this.btnRefresh.ImageList = this.imgListBase;
            this.btnRefresh.Location = new System.Drawing.Point(5, 3);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(110, 22);
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.Text = "بازخواني";
            this.btnRefresh.ToolTip = "بازخواني اطلاعات از سرور";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnBook
            // 
            this.btnBook.Enabled = false;
            this.btnBook.ImageIndex = 10;
            this.btnBook.ImageList = this.imgListBase;
            this.btnBook.Location = new System.Drawing.Point(237, 3);
            this.btnBook.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(110, 22);
            this.btnBook.TabIndex = 10;
            this.btnBook.Text = "نمايش دفتر";
            this.btnBook.ToolTip = "توليد گزارش دفتر از حساب انتخابي";
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // 
            // btnDetailOfRow
            // 
            this.btnDetailOfRow.Enabled = false;
            this.btnDetailOfRow.ImageIndex = 10;
            this.btnDetailOfRow.ImageList = this.imgListBase;
            this.btnDetailOfRow.Location = new System.Drawing.Point(353, 3);
            this.btnDetailOfRow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDetailOfRow.Name = "btnDetailOfRow";
            this.btnDetailOfRow.Size = new System.Drawing.Size(226, 22);
            this.btnDetailOfRow.TabIndex = 11;
            this.btnDetailOfRow.Text = "نمايش دفتر";
            this.btnDetailOfRow.ToolTip = "توليد گزارش دفتر از حساب انتخابي";
            this.btnDetailOfRow.Visible = false;
            this.btnDetailOfRow.Click += new System.EventHandler(this.btnDetailOfRow_Click);
            // 
            // chkFitGd
            // 
            this.chkFitGd.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkFitGd.EditValue = true;
            this.chkFitGd.Location = new System.Drawing.Point(883, 2);
            this.chkFitGd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkFitGd.Name = "chkFitGd";
            this.chkFitGd.Properties.Appearance.Options.UseTextOptions = true;
            this.chkFitGd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkFitGd.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFitGd.Properties.Caption = "تنظيم خودکار ِ جدول در صفحه";
            this.chkFitGd.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkFitGd.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFitGd.Size = new System.Drawing.Size(191, 19);
            this.chkFitGd.TabIndex = 1;
            this.chkFitGd.CheckedChanged += new System.EventHandler(this.chkFitGd_CheckedChanged);
            // 
            // btnDoc
            // 
            this.btnDoc.Enabled = false;
            this.btnDoc.ImageIndex = 9;
            this.btnDoc.ImageList = this.imgListBase;
            this.btnDoc.Location = new System.Drawing.Point(121, 3);
            this.btnDoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDoc.Name = "btnDoc";
            this.btnDoc.Size = new System.Drawing.Size(110, 22);
            this.btnDoc.TabIndex = 9;
            this.btnDoc.Text = "نمايش سند";
            this.btnDoc.Click += new System.EventHandler(this.btnDoc_Click);
            // 
            // btnPrintGrd
            // 
            this.btnPrintGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintGrd.ImageIndex = 8;
            this.btnPrintGrd.ImageList = this.imgListBase;
            this.btnPrintGrd.Location = new System.Drawing.Point(237, 30);
            this.btnPrintGrd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrintGrd.Name = "btnPrintGrd";
            this.btnPrintGrd.Size = new System.Drawing.Size(110, 22);
            this.btnPrintGrd.TabIndex = 3;
            this.btnPrintGrd.Text = "چاپ جدول";
            this.btnPrintGrd.ToolTip = "چاپ با فرمت صفحه";
            this.btnPrintGrd.Click += new System.EventHandler(this.btnPrintGrd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.ImageIndex = 7;
            this.btnPrint.ImageList = this.imgListBase;
            this.btnPrint.Location = new System.Drawing.Point(121, 30);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 22);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTip = "چاپ گزارش";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.ImageIndex = 13;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(5, 30);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(52, 22);
            this.btnClose.TabIndex = 0;
            this.btnClose.ToolTip = "بستن پنجره";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1076, 17);
            this.panelControl2.TabIndex = 1;
            this.panelControl2.Visible = false;
            // 
            // rctConditions
            // 
            this.rctConditions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rctConditions.Location = new System.Drawing.Point(2, 293);
            this.rctConditions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rctConditions.Name = "rctConditions";
            this.rctConditions.Size = new System.Drawing.Size(1072, 65);
            this.rctConditions.TabIndex = 2;
            this.rctConditions.Text = "";
            this.rctConditions.Visible = false;
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grd.Location = new System.Drawing.Point(2, 29);
            this.grd.MainView = this.grv;
            this.grd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grd.Name = "grd";
            this.grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpDetail});
            this.grd.Size = new System.Drawing.Size(1072, 212);
            this.grd.TabIndex = 0;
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
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandRemain,
            this.bandChangeAll,
            this.bandChanges,
            this.bandStartRemain,
            this.bandT3,
            this.bandT2,
            this.bandT1,
            this.bandProject,
            this.bandCostCenter,
            this.bandCode});
            this.grv.BestFitMaxRowCount = 100;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colRowNo,
            this.colCode,
            this.colName,
            this.colYearMonthCode,
            this.colT3Name,
            this.colT3Code,
            this.colT2AZName,
            this.colT2AZCode,
            this.colT2FCode,
            this.colT2RHName,
            this.colT2RHCode,
            this.colT2BName,
            this.colT2BCode,
            this.colT2RName,
            this.colT2RCode,
            this.colT2DCode,
            this.colT2MName,
            this.colT2MCode,
            this.colT2Id,
            this.colT1Name,
            this.colT1Code,
            this.colT1FolderName,
            this.colT1FolderCode,
            this.colPrName,
            this.colPrCode,
            this.colUnitName,
            this.colUnitCode,
            this.colCCName,
            this.colCCCode,
            this.colCCGName,
            this.colCCGCode,
            this.colCCMGName,
            this.colCCMGCode,
            this.colBedAtFirst,
            this.colBesAtFirst,
            this.colBedChanges,
            this.colBesChanges,
            this.colBedChangeToTheEnd,
            this.colBesChangeToTheEnd,
            this.colBedRemain,
            this.colBesRemain,
            this.colDocNo,
            this.colDId,
            this.colHasWrongRemainInResult,
            this.colTmpControl});
            this.grv.GridControl = this.grd;
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsLayout.StoreAllOptions = true;
            this.grv.OptionsNavigation.UseTabKey = false;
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
            this.grv.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grv_SelectionChanged);
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_FocusedRowChanged);
            this.grv.ColumnFilterChanged += new System.EventHandler(this.grv_ColumnFilterChanged);
            this.grv.DoubleClick += new System.EventHandler(this.grv_DoubleClick);
            // 
            // bandRemain
            // 
            this.bandRemain.AppearanceHeader.Options.UseTextOptions = true;
            this.bandRemain.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandRemain.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bandRemain.Caption = "مانده";
            this.bandRemain.Columns.Add(this.colTmpControl);
            this.bandRemain.Columns.Add(this.colHasWrongRemainInResult);
            this.bandRemain.Columns.Add(this.colBesRemain);
            this.bandRemain.Columns.Add(this.colBedRemain);
            this.bandRemain.Name = "bandRemain";
            this.bandRemain.Width = 350;
            // 
            // colTmpControl
            // 
            this.colTmpControl.AppearanceHeader.Options.UseTextOptions = true;
            this.colTmpControl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTmpControl.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colTmpControl.Caption = "کنترل";
            this.colTmpControl.FieldName = "TmpControl";
            this.colTmpControl.Name = "colTmpControl";
            this.colTmpControl.ToolTip = "ستون موقت جهت کنترل اطلاعات";
            this.colTmpControl.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colTmpControl.Visible = true;
            this.colTmpControl.Width = 62;
            // 
            // colHasWrongRemainInResult
            // 
            this.colHasWrongRemainInResult.AppearanceHeader.Options.UseTextOptions = true;
            this.colHasWrongRemainInResult.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHasWrongRemainInResult.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colHasWrongRemainInResult.Caption = "مانده خلاف ماهيت";
            this.colHasWrongRemainInResult.FieldName = "HasWrongRemainInResult";
            this.colHasWrongRemainInResult.Name = "colHasWrongRemainInResult";
            this.colHasWrongRemainInResult.ToolTip = "دارای خلاف ماهيت در مانده اين گزارش است";
            this.colHasWrongRemainInResult.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colHasWrongRemainInResult.Visible = true;
            this.colHasWrongRemainInResult.Width = 66;
            // 
            // colBesRemain
            // 
            this.colBesRemain.AppearanceCell.Options.UseTextOptions = true;
            this.colBesRemain.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBesRemain.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBesRemain.AppearanceHeader.Options.UseTextOptions = true;
            this.colBesRemain.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBesRemain.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBesRemain.Caption = "بستانکار";
            this.colBesRemain.CustomizationCaption = "بستانکار مانده";
            this.colBesRemain.DisplayFormat.FormatString = "###,##0";
            this.colBesRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesRemain.FieldName = "BesRemain";
            this.colBesRemain.Name = "colBesRemain";
            this.colBesRemain.OptionsColumn.ReadOnly = true;
            this.colBesRemain.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBesRemain.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBesRemain.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colBesRemain.Visible = true;
            this.colBesRemain.Width = 122;
            // 
            // colBedRemain
            // 
            this.colBedRemain.AppearanceCell.Options.UseTextOptions = true;
            this.colBedRemain.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBedRemain.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBedRemain.AppearanceHeader.Options.UseTextOptions = true;
            this.colBedRemain.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBedRemain.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBedRemain.Caption = "بدهکار";
            this.colBedRemain.CustomizationCaption = "بدهکار مانده";
            this.colBedRemain.DisplayFormat.FormatString = "###,##0";
            this.colBedRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedRemain.FieldName = "BedRemain";
            this.colBedRemain.Name = "colBedRemain";
            this.colBedRemain.OptionsColumn.ReadOnly = true;
            this.colBedRemain.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBedRemain.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBedRemain.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colBedRemain.Visible = true;
            this.colBedRemain.Width = 100;
            // 
            // bandChangeAll
            // 
            this.bandChangeAll.AppearanceHeader.Options.UseTextOptions = true;
            this.bandChangeAll.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandChangeAll.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bandChangeAll.Caption = "گردش تا پايان دوره";
            this.bandChangeAll.Columns.Add(this.colBesChangeToTheEnd);
            this.bandChangeAll.Columns.Add(this.colBedChangeToTheEnd);
            this.bandChangeAll.Name = "bandChangeAll";
            this.bandChangeAll.Width = 176;
            // 
            // colBesChangeToTheEnd
            // 
            this.colBesChangeToTheEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colBesChangeToTheEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBesChangeToTheEnd.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBesChangeToTheEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colBesChangeToTheEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBesChangeToTheEnd.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBesChangeToTheEnd.Caption = "بستانکار";
            this.colBesChangeToTheEnd.CustomizationCaption = "گردش بستانکار تا پايان دوره";
            this.colBesChangeToTheEnd.DisplayFormat.FormatString = "###,##0";
            this.colBesChangeToTheEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesChangeToTheEnd.FieldName = "BesChangeToTheEnd";
            this.colBesChangeToTheEnd.Name = "colBesChangeToTheEnd";
            this.colBesChangeToTheEnd.OptionsColumn.ReadOnly = true;
            this.colBesChangeToTheEnd.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBesChangeToTheEnd.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBesChangeToTheEnd.Visible = true;
            this.colBesChangeToTheEnd.Width = 95;
            // 
            // colBedChangeToTheEnd
            // 
            this.colBedChangeToTheEnd.AppearanceCell.Options.UseTextOptions = true;
            this.colBedChangeToTheEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBedChangeToTheEnd.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBedChangeToTheEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colBedChangeToTheEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBedChangeToTheEnd.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBedChangeToTheEnd.Caption = "بدهکار";
            this.colBedChangeToTheEnd.CustomizationCaption = "گردش بدهکار تا پايان دوره";
            this.colBedChangeToTheEnd.DisplayFormat.FormatString = "###,##0";
            this.colBedChangeToTheEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedChangeToTheEnd.FieldName = "BedChangeToTheEnd";
            this.colBedChangeToTheEnd.Name = "colBedChangeToTheEnd";
            this.colBedChangeToTheEnd.OptionsColumn.ReadOnly = true;
            this.colBedChangeToTheEnd.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBedChangeToTheEnd.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBedChangeToTheEnd.Visible = true;
            this.colBedChangeToTheEnd.Width = 81;
            // 
            // bandChanges
            // 
            this.bandChanges.AppearanceHeader.Options.UseTextOptions = true;
            this.bandChanges.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandChanges.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bandChanges.Caption = "گردش طي دوره";
            this.bandChanges.Columns.Add(this.colBesChanges);
            this.bandChanges.Columns.Add(this.colBedChanges);
            this.bandChanges.Name = "bandChanges";
            this.bandChanges.Width = 216;
            // 
            // colBesChanges
            // 
            this.colBesChanges.AppearanceCell.Options.UseTextOptions = true;
            this.colBesChanges.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBesChanges.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBesChanges.AppearanceHeader.Options.UseTextOptions = true;
            this.colBesChanges.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBesChanges.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBesChanges.Caption = " بستانکار";
            this.colBesChanges.CustomizationCaption = "گردش بستانکار طي دوره";
            this.colBesChanges.DisplayFormat.FormatString = "###,##0";
            this.colBesChanges.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesChanges.FieldName = "BesChanges";
            this.colBesChanges.Name = "colBesChanges";
            this.colBesChanges.OptionsColumn.ReadOnly = true;
            this.colBesChanges.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBesChanges.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBesChanges.Visible = true;
            this.colBesChanges.Width = 122;
            // 
            // colBedChanges
            // 
            this.colBedChanges.AppearanceCell.Options.UseTextOptions = true;
            this.colBedChanges.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBedChanges.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBedChanges.AppearanceHeader.Options.UseTextOptions = true;
            this.colBedChanges.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBedChanges.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBedChanges.Caption = "بدهکار";
            this.colBedChanges.CustomizationCaption = "گردش بدهکار طي دوره";
            this.colBedChanges.DisplayFormat.FormatString = "###,##0";
            this.colBedChanges.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedChanges.FieldName = "BedChanges";
            this.colBedChanges.Name = "colBedChanges";
            this.colBedChanges.OptionsColumn.ReadOnly = true;
            this.colBedChanges.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBedChanges.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBedChanges.Visible = true;
            this.colBedChanges.Width = 94;
            // 
            // bandStartRemain
            // 
            this.bandStartRemain.AppearanceHeader.Options.UseTextOptions = true;
            this.bandStartRemain.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandStartRemain.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bandStartRemain.Caption = "مانده ابتداي دوره";
            this.bandStartRemain.Columns.Add(this.colBesAtFirst);
            this.bandStartRemain.Columns.Add(this.colBedAtFirst);
            this.bandStartRemain.Name = "bandStartRemain";
            this.bandStartRemain.Width = 212;
            // 
            // colBesAtFirst
            // 
            this.colBesAtFirst.AppearanceCell.Options.UseTextOptions = true;
            this.colBesAtFirst.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBesAtFirst.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBesAtFirst.AppearanceHeader.Options.UseTextOptions = true;
            this.colBesAtFirst.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBesAtFirst.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBesAtFirst.Caption = "بستانکار";
            this.colBesAtFirst.CustomizationCaption = "بستانکار ابتداي دوره";
            this.colBesAtFirst.DisplayFormat.FormatString = "###,##0";
            this.colBesAtFirst.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBesAtFirst.FieldName = "BesAtFirst";
            this.colBesAtFirst.Name = "colBesAtFirst";
            this.colBesAtFirst.OptionsColumn.ReadOnly = true;
            this.colBesAtFirst.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBesAtFirst.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBesAtFirst.Visible = true;
            this.colBesAtFirst.Width = 110;
            // 
            // colBedAtFirst
            // 
            this.colBedAtFirst.AppearanceCell.Options.UseTextOptions = true;
            this.colBedAtFirst.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBedAtFirst.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colBedAtFirst.AppearanceHeader.Options.UseTextOptions = true;
            this.colBedAtFirst.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBedAtFirst.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBedAtFirst.Caption = "بدهکار";
            this.colBedAtFirst.CustomizationCaption = "بدهکار مانده ابتداي دوره";
            this.colBedAtFirst.DisplayFormat.FormatString = "###,##0";
            this.colBedAtFirst.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBedAtFirst.FieldName = "BedAtFirst";
            this.colBedAtFirst.Name = "colBedAtFirst";
            this.colBedAtFirst.OptionsColumn.ReadOnly = true;
            this.colBedAtFirst.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colBedAtFirst.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBedAtFirst.Visible = true;
            this.colBedAtFirst.Width = 102;
            // 
            // bandT3
            // 
            this.bandT3.AppearanceHeader.Options.UseTextOptions = true;
            this.bandT3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandT3.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bandT3.Caption = "اطلاعات مراکز (T3)";
            this.bandT3.Columns.Add(this.colT3Name);
            this.bandT3.Columns.Add(this.colT3Code);
            this.bandT3.Name = "bandT3";
            this.bandT3.Width = 142;
            // 
            // colT3Name
            // 
            this.colT3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Name.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Name.Caption = "نام مرکز";
            this.colT3Name.CustomizationCaption = "نام مراکز در رديف اسناد";
            this.colT3Name.FieldName = "T3NameReal";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.OptionsColumn.AllowFocus = false;
            this.colT3Name.OptionsColumn.ReadOnly = true;
            this.colT3Name.Visible = true;
            this.colT3Name.Width = 72;
            // 
            // colT3Code
            // 
            this.colT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT3Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Code.Caption = "کد مرکز";
            this.colT3Code.CustomizationCaption = "کد مراکز در رديف اسناد";
            this.colT3Code.FieldName = "T3CodeReal";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.Visible = true;
            this.colT3Code.Width = 70;
            // 
            // bandT2
            // 
            this.bandT2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandT2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandT2.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bandT2.Caption = "اطلاعات اعتبار (T2)";
            this.bandT2.Columns.Add(this.colT2AZName);
            this.bandT2.Columns.Add(this.colT2AZCode);
            this.bandT2.Columns.Add(this.colT2FCode);
            this.bandT2.Columns.Add(this.colT2RHName);
            this.bandT2.Columns.Add(this.colT2RHCode);
            this.bandT2.Columns.Add(this.colT2BName);
            this.bandT2.Columns.Add(this.colT2BCode);
            this.bandT2.Columns.Add(this.colT2RName);
            this.bandT2.Columns.Add(this.colT2RCode);
            this.bandT2.Columns.Add(this.colT2DCode);
            this.bandT2.Columns.Add(this.colT2MName);
            this.bandT2.Columns.Add(this.colT2MCode);
            this.bandT2.Columns.Add(this.colT2Id);
            this.bandT2.Name = "bandT2";
            this.bandT2.Width = 872;
            // 
            // colT2AZName
            // 
            this.colT2AZName.AppearanceCell.Options.UseTextOptions = true;
            this.colT2AZName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2AZName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2AZName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2AZName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2AZName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2AZName.Caption = "نام از محل";
            this.colT2AZName.CustomizationCaption = "نام \"از محل\" اعتبار";
            this.colT2AZName.FieldName = "T2AZName";
            this.colT2AZName.Name = "colT2AZName";
            this.colT2AZName.OptionsColumn.AllowFocus = false;
            this.colT2AZName.OptionsColumn.ReadOnly = true;
            this.colT2AZName.Visible = true;
            this.colT2AZName.Width = 65;
            // 
            // colT2AZCode
            // 
            this.colT2AZCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2AZCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2AZCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2AZCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2AZCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2AZCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2AZCode.Caption = "کد از محل";
            this.colT2AZCode.CustomizationCaption = "کد \"از محل\" اعتبار";
            this.colT2AZCode.FieldName = "T2AZCode";
            this.colT2AZCode.Name = "colT2AZCode";
            this.colT2AZCode.OptionsColumn.ReadOnly = true;
            this.colT2AZCode.Visible = true;
            this.colT2AZCode.Width = 61;
            // 
            // colT2FCode
            // 
            this.colT2FCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2FCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2FCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2FCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2FCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2FCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2FCode.Caption = "فصل";
            this.colT2FCode.CustomizationCaption = "کد فصل در اعتبار";
            this.colT2FCode.FieldName = "T2FCode";
            this.colT2FCode.Name = "colT2FCode";
            this.colT2FCode.OptionsColumn.ReadOnly = true;
            this.colT2FCode.Visible = true;
            this.colT2FCode.Width = 42;
            // 
            // colT2RHName
            // 
            this.colT2RHName.AppearanceCell.Options.UseTextOptions = true;
            this.colT2RHName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2RHName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RHName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2RHName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RHName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RHName.Caption = "نام رديف متمرکز";
            this.colT2RHName.CustomizationCaption = "نام رديف متمرکز (حواله) اعتباري";
            this.colT2RHName.FieldName = "T2RHName";
            this.colT2RHName.Name = "colT2RHName";
            this.colT2RHName.OptionsColumn.AllowFocus = false;
            this.colT2RHName.OptionsColumn.ReadOnly = true;
            this.colT2RHName.Visible = true;
            this.colT2RHName.Width = 105;
            // 
            // colT2RHCode
            // 
            this.colT2RHCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2RHCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RHCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2RHCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2RHCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RHCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RHCode.Caption = "کد رديف متمرکز";
            this.colT2RHCode.CustomizationCaption = "کد رديف متمرکز (حواله) اعتباري";
            this.colT2RHCode.FieldName = "T2RHCode";
            this.colT2RHCode.Name = "colT2RHCode";
            this.colT2RHCode.OptionsColumn.ReadOnly = true;
            this.colT2RHCode.Visible = true;
            this.colT2RHCode.Width = 103;
            // 
            // colT2BName
            // 
            this.colT2BName.AppearanceCell.Options.UseTextOptions = true;
            this.colT2BName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2BName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2BName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2BName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2BName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2BName.Caption = "نام برنامه";
            this.colT2BName.CustomizationCaption = "نام برنامه اعتباري";
            this.colT2BName.FieldName = "T2BName";
            this.colT2BName.Name = "colT2BName";
            this.colT2BName.OptionsColumn.AllowFocus = false;
            this.colT2BName.OptionsColumn.ReadOnly = true;
            this.colT2BName.Visible = true;
            this.colT2BName.Width = 67;
            // 
            // colT2BCode
            // 
            this.colT2BCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2BCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2BCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2BCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2BCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2BCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2BCode.Caption = "کد برنامه";
            this.colT2BCode.CustomizationCaption = "کد برنامه اعتباري";
            this.colT2BCode.FieldName = "T2BCode";
            this.colT2BCode.Name = "colT2BCode";
            this.colT2BCode.OptionsColumn.ReadOnly = true;
            this.colT2BCode.Visible = true;
            this.colT2BCode.Width = 65;
            // 
            // colT2RName
            // 
            this.colT2RName.AppearanceCell.Options.UseTextOptions = true;
            this.colT2RName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2RName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2RName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RName.Caption = "نام رديف";
            this.colT2RName.CustomizationCaption = "نام رديف اعتباري";
            this.colT2RName.FieldName = "T2RName";
            this.colT2RName.Name = "colT2RName";
            this.colT2RName.OptionsColumn.AllowFocus = false;
            this.colT2RName.OptionsColumn.ReadOnly = true;
            this.colT2RName.Visible = true;
            this.colT2RName.Width = 61;
            // 
            // colT2RCode
            // 
            this.colT2RCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2RCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2RCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2RCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2RCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2RCode.Caption = "کد رديف";
            this.colT2RCode.CustomizationCaption = "کد رديف اعتباري";
            this.colT2RCode.FieldName = "T2RCode";
            this.colT2RCode.Name = "colT2RCode";
            this.colT2RCode.OptionsColumn.ReadOnly = true;
            this.colT2RCode.Visible = true;
            this.colT2RCode.Width = 59;
            // 
            // colT2DCode
            // 
            this.colT2DCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2DCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2DCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2DCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2DCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2DCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2DCode.Caption = "دوره";
            this.colT2DCode.CustomizationCaption = "دوره اعنبار";
            this.colT2DCode.FieldName = "T2DCode";
            this.colT2DCode.Name = "colT2DCode";
            this.colT2DCode.OptionsColumn.ReadOnly = true;
            this.colT2DCode.Visible = true;
            this.colT2DCode.Width = 31;
            // 
            // colT2MName
            // 
            this.colT2MName.AppearanceCell.Options.UseTextOptions = true;
            this.colT2MName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT2MName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2MName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2MName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2MName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2MName.Caption = "نام منبع";
            this.colT2MName.FieldName = "T2MName";
            this.colT2MName.Name = "colT2MName";
            this.colT2MName.OptionsColumn.AllowFocus = false;
            this.colT2MName.OptionsColumn.ReadOnly = true;
            this.colT2MName.Visible = true;
            this.colT2MName.Width = 62;
            // 
            // colT2MCode
            // 
            this.colT2MCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT2MCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2MCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2MCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2MCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2MCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2MCode.Caption = "کد منبع";
            this.colT2MCode.FieldName = "T2MCode";
            this.colT2MCode.Name = "colT2MCode";
            this.colT2MCode.OptionsColumn.ReadOnly = true;
            this.colT2MCode.Visible = true;
            this.colT2MCode.Width = 60;
            // 
            // colT2Id
            // 
            this.colT2Id.AppearanceCell.Options.UseTextOptions = true;
            this.colT2Id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2Id.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT2Id.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2Id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2Id.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2Id.Caption = "شناسه اعتبار";
            this.colT2Id.FieldName = "T2Id";
            this.colT2Id.Name = "colT2Id";
            this.colT2Id.OptionsColumn.ReadOnly = true;
            this.colT2Id.Visible = true;
            this.colT2Id.Width = 91;
            // 
            // bandT1
            // 
            this.bandT1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandT1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandT1.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bandT1.Caption = "اطلاعات تفصيل 1";
            this.bandT1.Columns.Add(this.colT1Name);
            this.bandT1.Columns.Add(this.colT1Code);
            this.bandT1.Columns.Add(this.colT1FolderName);
            this.bandT1.Columns.Add(this.colT1FolderCode);
            this.bandT1.Name = "bandT1";
            this.bandT1.Width = 178;
            // 
            // colT1Name
            // 
            this.colT1Name.AppearanceCell.Options.UseTextOptions = true;
            this.colT1Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT1Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT1Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colT1Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT1Name.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT1Name.Caption = "نام تفصيل 1";
            this.colT1Name.FieldName = "T1Name";
            this.colT1Name.Name = "colT1Name";
            this.colT1Name.OptionsColumn.AllowFocus = false;
            this.colT1Name.OptionsColumn.ReadOnly = true;
            this.colT1Name.Visible = true;
            this.colT1Name.Width = 90;
            // 
            // colT1Code
            // 
            this.colT1Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT1Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT1Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT1Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT1Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT1Code.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT1Code.Caption = "کد تفصيل 1";
            this.colT1Code.FieldName = "T1Code";
            this.colT1Code.Name = "colT1Code";
            this.colT1Code.OptionsColumn.ReadOnly = true;
            this.colT1Code.Visible = true;
            this.colT1Code.Width = 88;
            // 
            // colT1FolderName
            // 
            this.colT1FolderName.AppearanceCell.Options.UseTextOptions = true;
            this.colT1FolderName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT1FolderName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT1FolderName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT1FolderName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT1FolderName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT1FolderName.Caption = "نام پوشه تفصيل ۱";
            this.colT1FolderName.FieldName = "T1FolderName";
            this.colT1FolderName.Name = "colT1FolderName";
            this.colT1FolderName.OptionsColumn.AllowFocus = false;
            this.colT1FolderName.OptionsColumn.ReadOnly = true;
            this.colT1FolderName.OptionsColumn.ShowInCustomizationForm = false;
            this.colT1FolderName.Width = 125;
            // 
            // colT1FolderCode
            // 
            this.colT1FolderCode.AppearanceCell.Options.UseTextOptions = true;
            this.colT1FolderCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colT1FolderCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT1FolderCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT1FolderCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT1FolderCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT1FolderCode.Caption = "کد پوشه تفصيل ۱";
            this.colT1FolderCode.FieldName = "T1FolderCode";
            this.colT1FolderCode.Name = "colT1FolderCode";
            this.colT1FolderCode.OptionsColumn.ReadOnly = true;
            this.colT1FolderCode.OptionsColumn.ShowInCustomizationForm = false;
            this.colT1FolderCode.Width = 123;
            // 
            // bandProject
            // 
            this.bandProject.AppearanceHeader.Options.UseTextOptions = true;
            this.bandProject.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandProject.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bandProject.Caption = "اطلاعات پروژه";
            this.bandProject.Columns.Add(this.colPrName);
            this.bandProject.Columns.Add(this.colPrCode);
            this.bandProject.Name = "bandProject";
            this.bandProject.Width = 116;
            // 
            // colPrName
            // 
            this.colPrName.AppearanceCell.Options.UseTextOptions = true;
            this.colPrName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colPrName.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colPrName.Caption = "نام پروژه";
            this.colPrName.CustomizationCaption = "نام پروژه";
            this.colPrName.FieldName = "PrName";
            this.colPrName.Name = "colPrName";
            this.colPrName.OptionsColumn.AllowFocus = false;
            this.colPrName.OptionsColumn.ReadOnly = true;
            this.colPrName.Visible = true;
            this.colPrName.Width = 59;
            // 
            // colPrCode
            // 
            this.colPrCode.AppearanceCell.Options.UseTextOptions = true;
            this.colPrCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colPrCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colPrCode.Caption = "کد پروژه";
            this.colPrCode.CustomizationCaption = "کد پروژه";
            this.colPrCode.FieldName = "PrCode";
            this.colPrCode.Name = "colPrCode";
            this.colPrCode.OptionsColumn.ReadOnly = true;
            this.colPrCode.Visible = true;
            this.colPrCode.Width = 57;
            // 
            // bandCostCenter
            // 
            this.bandCostCenter.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCostCenter.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCostCenter.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bandCostCenter.Caption = "اطلاعات مرکز هزينه و ...";
            this.bandCostCenter.Columns.Add(this.colCCName);
            this.bandCostCenter.Columns.Add(this.colCCCode);
            this.bandCostCenter.Columns.Add(this.colCCGName);
            this.bandCostCenter.Columns.Add(this.colCCGCode);
            this.bandCostCenter.Columns.Add(this.colCCMGName);
            this.bandCostCenter.Columns.Add(this.colCCMGCode);
            this.bandCostCenter.Columns.Add(this.colUnitName);
            this.bandCostCenter.Columns.Add(this.colUnitCode);
            this.bandCostCenter.Name = "bandCostCenter";
            this.bandCostCenter.Width = 502;
            // 
            // colCCName
            // 
            this.colCCName.AppearanceCell.Options.UseTextOptions = true;
            this.colCCName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCCName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCName.AppearanceHeader.Options.UseTextOptions = true;
            this.colCCName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCCName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCName.Caption = "نام م.ه";
            this.colCCName.CustomizationCaption = "نام مرکز هزينه";
            this.colCCName.FieldName = "CCName";
            this.colCCName.Name = "colCCName";
            this.colCCName.OptionsColumn.AllowFocus = false;
            this.colCCName.OptionsColumn.ReadOnly = true;
            this.colCCName.Visible = true;
            this.colCCName.Width = 48;
            // 
            // colCCCode
            // 
            this.colCCCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCCCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCCCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCCCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCCCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCCCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCCode.Caption = "کد م.ه";
            this.colCCCode.CustomizationCaption = "کد مرکز هزينه";
            this.colCCCode.FieldName = "CCCode";
            this.colCCCode.Name = "colCCCode";
            this.colCCCode.OptionsColumn.ReadOnly = true;
            this.colCCCode.Visible = true;
            this.colCCCode.Width = 46;
            // 
            // colCCGName
            // 
            this.colCCGName.AppearanceCell.Options.UseTextOptions = true;
            this.colCCGName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCCGName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCGName.AppearanceHeader.Options.UseTextOptions = true;
            this.colCCGName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCCGName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCGName.Caption = "نام گ.ف";
            this.colCCGName.CustomizationCaption = "نام گروه فرعي مرکز هزينه";
            this.colCCGName.FieldName = "CCGName";
            this.colCCGName.Name = "colCCGName";
            this.colCCGName.OptionsColumn.AllowFocus = false;
            this.colCCGName.OptionsColumn.ReadOnly = true;
            this.colCCGName.Visible = true;
            this.colCCGName.Width = 56;
            // 
            // colCCGCode
            // 
            this.colCCGCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCCGCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCCGCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCCGCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCCGCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCCGCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCGCode.Caption = "کد گ.ف";
            this.colCCGCode.CustomizationCaption = "کد گروه فرعي مرکز هزينه";
            this.colCCGCode.FieldName = "CCGCode";
            this.colCCGCode.Name = "colCCGCode";
            this.colCCGCode.OptionsColumn.ReadOnly = true;
            this.colCCGCode.Visible = true;
            this.colCCGCode.Width = 54;
            // 
            // colCCMGName
            // 
            this.colCCMGName.AppearanceCell.Options.UseTextOptions = true;
            this.colCCMGName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCCMGName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCMGName.AppearanceHeader.Options.UseTextOptions = true;
            this.colCCMGName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCCMGName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCMGName.Caption = "نام گ.ا";
            this.colCCMGName.CustomizationCaption = "نام گروه اصلي مرکز هزينه";
            this.colCCMGName.FieldName = "CCMGName";
            this.colCCMGName.Name = "colCCMGName";
            this.colCCMGName.OptionsColumn.AllowFocus = false;
            this.colCCMGName.OptionsColumn.ReadOnly = true;
            this.colCCMGName.Visible = true;
            this.colCCMGName.Width = 49;
            // 
            // colCCMGCode
            // 
            this.colCCMGCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCCMGCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCCMGCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCCMGCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCCMGCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCCMGCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCMGCode.Caption = "کد گ.ا";
            this.colCCMGCode.CustomizationCaption = "کد گروه اصلي مرکز هزينه";
            this.colCCMGCode.FieldName = "CCMGCode";
            this.colCCMGCode.Name = "colCCMGCode";
            this.colCCMGCode.OptionsColumn.ReadOnly = true;
            this.colCCMGCode.Visible = true;
            this.colCCMGCode.Width = 47;
            // 
            // colUnitName
            // 
            this.colUnitName.AppearanceCell.Options.UseTextOptions = true;
            this.colUnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnitName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colUnitName.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnitName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colUnitName.Caption = "نام واحد سازماني";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowFocus = false;
            this.colUnitName.OptionsColumn.ReadOnly = true;
            this.colUnitName.Visible = true;
            this.colUnitName.Width = 102;
            // 
            // colUnitCode
            // 
            this.colUnitCode.AppearanceCell.Options.UseTextOptions = true;
            this.colUnitCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUnitCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colUnitCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnitCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colUnitCode.Caption = "کد واحد سازماني";
            this.colUnitCode.FieldName = "UnitCode";
            this.colUnitCode.Name = "colUnitCode";
            this.colUnitCode.OptionsColumn.ReadOnly = true;
            this.colUnitCode.Visible = true;
            this.colUnitCode.Width = 100;
            // 
            // bandCode
            // 
            this.bandCode.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bandCode.Caption = "اطلاعات حساب";
            this.bandCode.Columns.Add(this.colDId);
            this.bandCode.Columns.Add(this.colDocNo);
            this.bandCode.Columns.Add(this.colYearMonthCode);
            this.bandCode.Columns.Add(this.colName);
            this.bandCode.Columns.Add(this.colCode);
            this.bandCode.Columns.Add(this.colRowNo);
            this.bandCode.Name = "bandCode";
            this.bandCode.Width = 384;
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
            this.colDId.Width = 81;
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
            this.colDocNo.Width = 72;
            // 
            // colYearMonthCode
            // 
            this.colYearMonthCode.AppearanceCell.Options.UseTextOptions = true;
            this.colYearMonthCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYearMonthCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colYearMonthCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colYearMonthCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYearMonthCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colYearMonthCode.Caption = "کد ماه";
            this.colYearMonthCode.FieldName = "YearMonthCode";
            this.colYearMonthCode.Name = "colYearMonthCode";
            this.colYearMonthCode.OptionsColumn.ReadOnly = true;
            this.colYearMonthCode.Visible = true;
            this.colYearMonthCode.Width = 68;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.Caption = "شرح";
            this.colName.ColumnEdit = this.rpDetail;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colName.SummaryItem.FieldName = "BedRemain";
            this.colName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colName.Visible = true;
            this.colName.Width = 213;
            // 
            // rpDetail
            // 
            this.rpDetail.Appearance.Options.UseTextOptions = true;
            this.rpDetail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rpDetail.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rpDetail.Name = "rpDetail";
            this.rpDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCode.Caption = "کد حساب";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.Visible = true;
            this.colCode.Width = 62;
            // 
            // colRowNo
            // 
            this.colRowNo.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.colRowNo.AppearanceCell.Options.UseFont = true;
            this.colRowNo.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRowNo.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRowNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNo.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRowNo.Caption = "رديف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.OptionsColumn.AllowFocus = false;
            this.colRowNo.OptionsColumn.ReadOnly = true;
            this.colRowNo.SummaryItem.DisplayFormat = "{0:#,#}";
            this.colRowNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colRowNo.Visible = true;
            this.colRowNo.Width = 41;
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
            this.uC_ACC_SumOfSelectedRowsData1.Location = new System.Drawing.Point(2, 241);
            this.uC_ACC_SumOfSelectedRowsData1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uC_ACC_SumOfSelectedRowsData1.MessageCode = "پنجره رديف\u200Cهاي انتخاب شده";
            this.uC_ACC_SumOfSelectedRowsData1.Name = "uC_ACC_SumOfSelectedRowsData1";
            this.uC_ACC_SumOfSelectedRowsData1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_ACC_SumOfSelectedRowsData1.Size = new System.Drawing.Size(1072, 52);
            this.uC_ACC_SumOfSelectedRowsData1.TabIndex = 1;
            // 
            // uC_GridFilter1
            // 
            this.uC_GridFilter1.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_GridFilter1.Appearance.Options.UseFont = true;
            this.uC_GridFilter1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_GridFilter1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_GridFilter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_GridFilter1.LableText = "";
            this.uC_GridFilter1.Location = new System.Drawing.Point(2, 2);
            this.uC_GridFilter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.uC_GridFilter1.MessageCode = "پنجره فيلترهای ترکيبي";
            this.uC_GridFilter1.Name = "uC_GridFilter1";
            this.uC_GridFilter1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_GridFilter1.Size = new System.Drawing.Size(1072, 27);
            this.uC_GridFilter1.TabIndex = 3;
            // 
            // UC_ACC_RPT_Balance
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
            this.Name = "UC_ACC_RPT_Balance";
            this.Size = new System.Drawing.Size(1076, 433);
            this.Load += new System.EventHandler(this.UC_ACC_RPT_Balance_Load);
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
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRowNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBedRemain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBesRemain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBesChangeToTheEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBedChangeToTheEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBesChanges;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBedChanges;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBesAtFirst;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBedAtFirst;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCCName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCCCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCCGName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCCGCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCCMGName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCCMGCode;
        private DevExpress.XtraEditors.CheckEdit chkFitGd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT3Name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT3Code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2AZName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2AZCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2FCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2RHName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2RHCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2BName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2BCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2RName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2RCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2DCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2MName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2MCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT1Name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT1Code;
        private DevExpress.XtraEditors.SimpleButton btnDetailOfRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rpDetail;
        private TORRITRA.UI.ACC.Controls.UC_ACC_SumOfSelectedRowsData uC_ACC_SumOfSelectedRowsData1;
        private DevExpress.XtraEditors.SimpleButton btnBook;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnT3Detail;
        private DevExpress.XtraEditors.SimpleButton btnT2Detail;
        private DevExpress.XtraEditors.SimpleButton btnT1Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYearMonthCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2Id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT1FolderCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT1FolderName;
        private TORRITRA.UI.Controls.UC_GridFilter uC_GridFilter1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocNo;
        private DevExpress.XtraEditors.SimpleButton btnYYMMDetail;
        private DevExpress.XtraEditors.SimpleButton btnCloseAndOpen;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHasWrongRemainInResult;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandRemain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTmpControl;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandChangeAll;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandChanges;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandStartRemain;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandT3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandT2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandT1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandProject;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCostCenter;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCode;
    }
}
