namespace RATES.UI.AST.Controls
{
    partial class UC_AST_RPT_AllAssets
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AST_RPT_AllAssets));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteFormSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAamor02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmor01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmor03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmor10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmor11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmor12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmor13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmor14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmor15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaraEcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDmor04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstehlakeAnbashte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvamor01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvamor02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvRecordPrice02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHazineEstehlak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLifetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate149 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeEndValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevaluationValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYYYY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportKindName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstStateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgRateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRevaluationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDateOrExpertDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearStateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentPriceBeforeRevaluation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentPriceAfterRevaluation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2MCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptedRevaluationInYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsOldCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL1Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL2Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL2Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmortization = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCName = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colLstDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoddsCardSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLstDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRateForCalculate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSETADSERIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL0SERIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastStateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastStateNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirectImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIMDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgCardId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferredFromDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferredToDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOLDL0SERIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirectImpId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEXDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsL1Codeold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltoT3Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIniDocDateHS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeEvRecord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnLoadReport = new DevExpress.XtraEditors.SimpleButton();
            this.t3Selector1 = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.chkAllT3s = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbYears = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkBestFit = new DevExpress.XtraEditors.CheckEdit();
            this.colHolderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL0Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL2Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllT3s.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBestFit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(908, 539);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "TurnOff2.png");
            this.imgListBase.Images.SetKeyName(1, "Data.png");
            this.imgListBase.Images.SetKeyName(2, "Print.png");
            this.imgListBase.Images.SetKeyName(3, "Xls.png");
            this.imgListBase.Images.SetKeyName(4, "Add.png");
            this.imgListBase.Images.SetKeyName(5, "Account Register.png");
            this.imgListBase.Images.SetKeyName(6, "Edit.png");
            this.imgListBase.Images.SetKeyName(7, "Abort.png");
            this.imgListBase.Images.SetKeyName(8, "Zakhire.png");
            this.imgListBase.Images.SetKeyName(9, "Refresh.png");
            this.imgListBase.Images.SetKeyName(10, "Paak_Kardan_Tanzimat.png");
            this.imgListBase.Images.SetKeyName(11, "Zakhire_Tanzimat.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSaveFormSettings);
            this.panelControl1.Controls.Add(this.btnDeleteFormSettings);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnExcel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 498);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(908, 41);
            this.panelControl1.TabIndex = 2;
            // 
            // btnSaveFormSettings
            // 
            this.btnSaveFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveFormSettings.ImageIndex = 11;
            this.btnSaveFormSettings.ImageList = this.imgListBase;
            this.btnSaveFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSaveFormSettings.Location = new System.Drawing.Point(845, 6);
            this.btnSaveFormSettings.Name = "btnSaveFormSettings";
            this.btnSaveFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnSaveFormSettings.TabIndex = 1;
            this.btnSaveFormSettings.TabStop = false;
            this.btnSaveFormSettings.ToolTip = "ذخیره تنظيمات پنجره";
            this.btnSaveFormSettings.Click += new System.EventHandler(this.btnSaveFormSettings_Click);
            // 
            // btnDeleteFormSettings
            // 
            this.btnDeleteFormSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFormSettings.ImageIndex = 10;
            this.btnDeleteFormSettings.ImageList = this.imgListBase;
            this.btnDeleteFormSettings.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteFormSettings.Location = new System.Drawing.Point(877, 5);
            this.btnDeleteFormSettings.Name = "btnDeleteFormSettings";
            this.btnDeleteFormSettings.Size = new System.Drawing.Size(26, 24);
            this.btnDeleteFormSettings.TabIndex = 0;
            this.btnDeleteFormSettings.TabStop = false;
            this.btnDeleteFormSettings.ToolTip = "پاک کردن تنظيمات پنجره";
            this.btnDeleteFormSettings.Click += new System.EventHandler(this.btnDeleteFormSettings_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.Location = new System.Drawing.Point(5, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(125, 24);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "ببند";
            this.btnClose.ToolTip = "بستن پنجره جاری";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageIndex = 2;
            this.btnPrint.ImageList = this.imgListBase;
            this.btnPrint.Location = new System.Drawing.Point(136, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 24);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.ToolTip = "چاپ اطلاعات جدول";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.ImageIndex = 3;
            this.btnExcel.ImageList = this.imgListBase;
            this.btnExcel.Location = new System.Drawing.Point(217, 4);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 24);
            this.btnExcel.TabIndex = 2;
            this.btnExcel.Text = "اکسل";
            this.btnExcel.ToolTip = "دريافت فايل اکسل از جدول";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd.Location = new System.Drawing.Point(0, 65);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(908, 433);
            this.grd.TabIndex = 1;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.GroupRow.Options.UseTextOptions = true;
            this.grv.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.HeaderPanel.Font = new System.Drawing.Font("RAFont3TAH", 9.75F);
            this.grv.Appearance.HeaderPanel.Options.UseFont = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.grv.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.ViewCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.ViewCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.BestFitMaxRowCount = 100;
            this.grv.ColumnPanelRowHeight = 90;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.colBId,
            this.colT3Code,
            this.colT2Id,
            this.colAamor02,
            this.colAmor01,
            this.colAmor03,
            this.colAmor10,
            this.colAmor11,
            this.colAmor12,
            this.colAmor13,
            this.colAmor14,
            this.colAmor15,
            this.colDaraEcode,
            this.colDmor04,
            this.colEstehlakeAnbashte,
            this.colEvamor01,
            this.colEvamor02,
            this.colEvRecordPrice,
            this.colEvRecordPrice02,
            this.colGoodsL3Code,
            this.colGoodsL3Name,
            this.colGoodsName,
            this.colHazineEstehlak,
            this.colLifetime,
            this.colOrgRate,
            this.colRate149,
            this.colRealTimeEndValue,
            this.colRevaluationValue,
            this.colV01,
            this.colYYYY,
            this.colBuyDate,
            this.colImportKindName,
            this.colLstState,
            this.colLstStateDate,
            this.colOrgRateName,
            this.colRateName,
            this.colRevaluationDate,
            this.colStartDateOrExpertDate,
            this.colTransferDate,
            this.colYearState,
            this.colYearStateDate,
            this.colDocumentPriceBeforeRevaluation,
            this.colDocumentPriceAfterRevaluation,
            this.colT2MName,
            this.colT2MCode,
            this.colValueE,
            this.colValueD,
            this.colValueC,
            this.colValueB,
            this.colAcceptedRevaluationInYear,
            this.colValueA,
            this.colT3Name,
            this.colSerial,
            this.colGoodsCode,
            this.colGoodsOldCode,
            this.colGoodsL1Code,
            this.colGoodsL1Name,
            this.colGoodsL2Code,
            this.colGoodsL2Name,
            this.colRecordPrice,
            this.colAmortization,
            this.colNewCardCode,
            this.colDocNo,
            this.colCCName,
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
            this.colLstDocDate,
            this.colCCCode,
            this.colMinValue,
            this.colGoddsCardSerial,
            this.colLstDocNo,
            this.colRateForCalculate,
            this.colBuy,
            this.colEditorName,
            this.colNameEN,
            this.colMeasure,
            this.colSETADSERIAL,
            this.colL0SERIAL,
            this.colLastStateUser,
            this.colLastStateNote,
            this.colIndirectImport,
            this.colFinalize,
            this.colIMDocId,
            this.colSellValue,
            this.colOrgCardId,
            this.colTransferredFromDocId,
            this.colTransferredToDocId,
            this.colOLDL0SERIAL,
            this.colOrgGoodsCode,
            this.colExportId,
            this.colDirectImpId,
            this.colLastState,
            this.colEXDocId,
            this.colGoodsL1Codeold,
            this.coltoT3Id,
            this.colExpert,
            this.colIniDocDateHS,
            this.colTransport,
            this.colEditorId,
            this.colEditorCode,
            this.colDocDate,
            this.colCodeEvRecord,
            this.colHolderName,
            this.colHolderCode,
            this.colL0Name,
            this.colL1Name,
            this.colL2Name,
            this.colCardCode});
            this.grv.CustomizationFormBounds = new System.Drawing.Rectangle(302, 106, 208, 566);
            this.grv.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grv.GridControl = this.grd;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "{0:n0}")});
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsSelection.MultiSelect = true;
            this.grv.OptionsView.ColumnAutoWidth = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 2;
            this.grv.VertScrollTipFieldName = "Id";
            this.grv.ViewCaption = "ليست اموال";
            // 
            // colRowNum
            // 
            this.colRowNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNum.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRowNum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRowNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRowNum.Caption = "#";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.OptionsColumn.ReadOnly = true;
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.ToolTip = "رديف";
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 35;
            this.colRowNum.Width = 21;
            // 
            // colBId
            // 
            this.colBId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBId.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBId.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBId.Caption = "شناسه کارت";
            this.colBId.FieldName = "BId";
            this.colBId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colBId.Name = "colBId";
            this.colBId.OptionsColumn.ReadOnly = true;
            this.colBId.ToolTip = "شناسه کارت اموال";
            this.colBId.Visible = true;
            this.colBId.VisibleIndex = 33;
            this.colBId.Width = 96;
            // 
            // colT3Code
            // 
            this.colT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Code.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colT3Code.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colT3Code.Caption = "کد مرکز";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.ToolTip = "کد مرکز";
            this.colT3Code.Visible = true;
            this.colT3Code.VisibleIndex = 34;
            this.colT3Code.Width = 64;
            // 
            // colT2Id
            // 
            this.colT2Id.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2Id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2Id.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2Id.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colT2Id.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colT2Id.Caption = "شناسه اعتباری";
            this.colT2Id.FieldName = "T2Id";
            this.colT2Id.Name = "colT2Id";
            this.colT2Id.OptionsColumn.ReadOnly = true;
            this.colT2Id.ToolTip = "شناسه اعتباری";
            this.colT2Id.Width = 116;
            // 
            // colAamor02
            // 
            this.colAamor02.AppearanceHeader.Options.UseTextOptions = true;
            this.colAamor02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAamor02.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAamor02.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAamor02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAamor02.Caption = "استهلاک انباشته تا پايان YYYY بعد از تجديد ارزيابي";
            this.colAamor02.DisplayFormat.FormatString = "###,##0";
            this.colAamor02.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAamor02.FieldName = "Aamor02";
            this.colAamor02.Name = "colAamor02";
            this.colAamor02.OptionsColumn.ReadOnly = true;
            this.colAamor02.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAamor02.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAamor02.ToolTip = "استهلاک انباشته تا پايان سال جاري بعد از تجديد ارزيابي";
            this.colAamor02.Visible = true;
            this.colAamor02.VisibleIndex = 0;
            this.colAamor02.Width = 179;
            // 
            // colAmor01
            // 
            this.colAmor01.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmor01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmor01.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAmor01.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAmor01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAmor01.Caption = "استهلاک انباشته تا پایان YYYY(قبل از تجديد ارزيابي)";
            this.colAmor01.DisplayFormat.FormatString = "###,##0";
            this.colAmor01.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmor01.FieldName = "Amor01";
            this.colAmor01.Name = "colAmor01";
            this.colAmor01.OptionsColumn.ReadOnly = true;
            this.colAmor01.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmor01.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmor01.ToolTip = "استهلاک انباشته تا پایان سال جاری (قبل از تجديد ارزيابي)";
            this.colAmor01.Visible = true;
            this.colAmor01.VisibleIndex = 1;
            this.colAmor01.Width = 172;
            // 
            // colAmor03
            // 
            this.colAmor03.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmor03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmor03.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAmor03.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAmor03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAmor03.Caption = "هزینه استهلاک YYYY";
            this.colAmor03.DisplayFormat.FormatString = "###,##0";
            this.colAmor03.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmor03.FieldName = "Amor03";
            this.colAmor03.Name = "colAmor03";
            this.colAmor03.OptionsColumn.ReadOnly = true;
            this.colAmor03.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmor03.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmor03.ToolTip = "هزینه استهلاک سال جاري";
            this.colAmor03.Visible = true;
            this.colAmor03.VisibleIndex = 2;
            this.colAmor03.Width = 143;
            // 
            // colAmor10
            // 
            this.colAmor10.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmor10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmor10.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAmor10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAmor10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAmor10.Caption = " هزینه استهلاک  YYYY_1";
            this.colAmor10.DisplayFormat.FormatString = "###,##0";
            this.colAmor10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmor10.FieldName = "Amor10";
            this.colAmor10.Name = "colAmor10";
            this.colAmor10.OptionsColumn.ReadOnly = true;
            this.colAmor10.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmor10.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmor10.ToolTip = " هزینه استهلاک یک سال قبل";
            this.colAmor10.Width = 165;
            // 
            // colAmor11
            // 
            this.colAmor11.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmor11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmor11.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAmor11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAmor11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAmor11.Caption = "هزینه استهلاک YYYY_2";
            this.colAmor11.DisplayFormat.FormatString = "###,##0";
            this.colAmor11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmor11.FieldName = "Amor11";
            this.colAmor11.Name = "colAmor11";
            this.colAmor11.OptionsColumn.ReadOnly = true;
            this.colAmor11.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmor11.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmor11.ToolTip = "هزینه استهلاک دو سال قبل";
            this.colAmor11.Width = 157;
            // 
            // colAmor12
            // 
            this.colAmor12.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmor12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmor12.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAmor12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAmor12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAmor12.Caption = "هزینه استهلاک YYYY_3";
            this.colAmor12.DisplayFormat.FormatString = "###,##0";
            this.colAmor12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmor12.FieldName = "Amor12";
            this.colAmor12.Name = "colAmor12";
            this.colAmor12.OptionsColumn.ReadOnly = true;
            this.colAmor12.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmor12.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmor12.ToolTip = "هزینه استهلاک سه سال قبل";
            this.colAmor12.Width = 157;
            // 
            // colAmor13
            // 
            this.colAmor13.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmor13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmor13.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAmor13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAmor13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAmor13.Caption = "هزینه استهلاک YYYY_4";
            this.colAmor13.DisplayFormat.FormatString = "###,##0";
            this.colAmor13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmor13.FieldName = "Amor13";
            this.colAmor13.Name = "colAmor13";
            this.colAmor13.OptionsColumn.ReadOnly = true;
            this.colAmor13.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmor13.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmor13.ToolTip = "هزینه استهلاک چهار سال قبل";
            this.colAmor13.Width = 157;
            // 
            // colAmor14
            // 
            this.colAmor14.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmor14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmor14.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAmor14.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAmor14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAmor14.Caption = "هزینه استهلاک YYYY_1 بعد از تجديد ارزيابي";
            this.colAmor14.DisplayFormat.FormatString = "###,##0";
            this.colAmor14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmor14.FieldName = "Amor14";
            this.colAmor14.Name = "colAmor14";
            this.colAmor14.OptionsColumn.ReadOnly = true;
            this.colAmor14.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmor14.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmor14.ToolTip = "هزینه استهلاک یک سال قبل بعد از تجديد ارزيابي";
            this.colAmor14.Width = 159;
            // 
            // colAmor15
            // 
            this.colAmor15.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmor15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmor15.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAmor15.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAmor15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAmor15.Caption = "هزینه استهلاک YYYY_2 بعد از تجديد ارزيابي";
            this.colAmor15.DisplayFormat.FormatString = "###,##0";
            this.colAmor15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmor15.FieldName = "Amor15";
            this.colAmor15.Name = "colAmor15";
            this.colAmor15.OptionsColumn.ReadOnly = true;
            this.colAmor15.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmor15.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmor15.ToolTip = "هزینه استهلاک دو سال قبل بعد از تجديد ارزيابي";
            this.colAmor15.Width = 154;
            // 
            // colDaraEcode
            // 
            this.colDaraEcode.AppearanceHeader.Options.UseTextOptions = true;
            this.colDaraEcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDaraEcode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDaraEcode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDaraEcode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDaraEcode.Caption = " کد حساب دارايي";
            this.colDaraEcode.FieldName = "DaraEcode";
            this.colDaraEcode.Name = "colDaraEcode";
            this.colDaraEcode.OptionsColumn.ReadOnly = true;
            this.colDaraEcode.ToolTip = " کد حساب دارايي";
            this.colDaraEcode.Visible = true;
            this.colDaraEcode.VisibleIndex = 3;
            this.colDaraEcode.Width = 118;
            // 
            // colDmor04
            // 
            this.colDmor04.AppearanceHeader.Options.UseTextOptions = true;
            this.colDmor04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDmor04.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDmor04.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDmor04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDmor04.Caption = "هزینه استهلاک YYYY بعد از تجديد ارزيابي";
            this.colDmor04.DisplayFormat.FormatString = "###,##0";
            this.colDmor04.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDmor04.FieldName = "Dmor04";
            this.colDmor04.Name = "colDmor04";
            this.colDmor04.OptionsColumn.ReadOnly = true;
            this.colDmor04.SummaryItem.DisplayFormat = "{0:n0}";
            this.colDmor04.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDmor04.ToolTip = "هزینه استهلاک سال جاري بعد از تجديد ارزيابي";
            this.colDmor04.Visible = true;
            this.colDmor04.VisibleIndex = 4;
            this.colDmor04.Width = 190;
            // 
            // colEstehlakeAnbashte
            // 
            this.colEstehlakeAnbashte.AppearanceHeader.Options.UseTextOptions = true;
            this.colEstehlakeAnbashte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEstehlakeAnbashte.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colEstehlakeAnbashte.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colEstehlakeAnbashte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colEstehlakeAnbashte.Caption = "کد حساب استهلاک انباشته";
            this.colEstehlakeAnbashte.DisplayFormat.FormatString = "###,##0";
            this.colEstehlakeAnbashte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstehlakeAnbashte.FieldName = "EstehlakeAnbashte";
            this.colEstehlakeAnbashte.Name = "colEstehlakeAnbashte";
            this.colEstehlakeAnbashte.OptionsColumn.ReadOnly = true;
            this.colEstehlakeAnbashte.SummaryItem.DisplayFormat = "{0:n0}";
            this.colEstehlakeAnbashte.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEstehlakeAnbashte.ToolTip = "کد حساب استهلاک انباشته";
            this.colEstehlakeAnbashte.Visible = true;
            this.colEstehlakeAnbashte.VisibleIndex = 5;
            this.colEstehlakeAnbashte.Width = 134;
            // 
            // colEvamor01
            // 
            this.colEvamor01.AppearanceHeader.Options.UseTextOptions = true;
            this.colEvamor01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEvamor01.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colEvamor01.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colEvamor01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colEvamor01.Caption = "استهلاک مازاد YYYY";
            this.colEvamor01.DisplayFormat.FormatString = "###,##0";
            this.colEvamor01.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEvamor01.FieldName = "Evamor01";
            this.colEvamor01.Name = "colEvamor01";
            this.colEvamor01.OptionsColumn.ReadOnly = true;
            this.colEvamor01.SummaryItem.DisplayFormat = "{0:n0}";
            this.colEvamor01.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEvamor01.ToolTip = "استهلاک مازاد سال جاري";
            this.colEvamor01.Visible = true;
            this.colEvamor01.VisibleIndex = 6;
            this.colEvamor01.Width = 131;
            // 
            // colEvamor02
            // 
            this.colEvamor02.AppearanceHeader.Options.UseTextOptions = true;
            this.colEvamor02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEvamor02.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colEvamor02.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colEvamor02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colEvamor02.Caption = "استهلاک انباشته مازاد تا پايان YYYY";
            this.colEvamor02.DisplayFormat.FormatString = "###,##0";
            this.colEvamor02.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEvamor02.FieldName = "Evamor02";
            this.colEvamor02.Name = "colEvamor02";
            this.colEvamor02.OptionsColumn.ReadOnly = true;
            this.colEvamor02.SummaryItem.DisplayFormat = "{0:n0}";
            this.colEvamor02.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEvamor02.ToolTip = "استهلاک انباشته مازاد تا پايان سال جاري";
            this.colEvamor02.Visible = true;
            this.colEvamor02.VisibleIndex = 7;
            this.colEvamor02.Width = 158;
            // 
            // colEvRecordPrice
            // 
            this.colEvRecordPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colEvRecordPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEvRecordPrice.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colEvRecordPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colEvRecordPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colEvRecordPrice.Caption = "مازاد تجدید ارزیابی مستهلک نشده تا پایان  YYYY";
            this.colEvRecordPrice.DisplayFormat.FormatString = "###,##0";
            this.colEvRecordPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEvRecordPrice.FieldName = "EvRecordPrice";
            this.colEvRecordPrice.Name = "colEvRecordPrice";
            this.colEvRecordPrice.OptionsColumn.ReadOnly = true;
            this.colEvRecordPrice.SummaryItem.DisplayFormat = "{0:n0}";
            this.colEvRecordPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEvRecordPrice.ToolTip = "مازاد تجدید ارزیابی مستهلک نشده تا پایان سال جاری";
            this.colEvRecordPrice.Visible = true;
            this.colEvRecordPrice.VisibleIndex = 8;
            this.colEvRecordPrice.Width = 114;
            // 
            // colEvRecordPrice02
            // 
            this.colEvRecordPrice02.AppearanceHeader.Options.UseTextOptions = true;
            this.colEvRecordPrice02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEvRecordPrice02.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colEvRecordPrice02.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colEvRecordPrice02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colEvRecordPrice02.Caption = "مازاد تجدید ارزیابی اولیه";
            this.colEvRecordPrice02.DisplayFormat.FormatString = "###,##0";
            this.colEvRecordPrice02.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEvRecordPrice02.FieldName = "EvRecordPrice02";
            this.colEvRecordPrice02.Name = "colEvRecordPrice02";
            this.colEvRecordPrice02.OptionsColumn.ReadOnly = true;
            this.colEvRecordPrice02.SummaryItem.DisplayFormat = "{0:n0}";
            this.colEvRecordPrice02.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEvRecordPrice02.ToolTip = "مازاد تجدید ارزیابی اولیه";
            this.colEvRecordPrice02.Visible = true;
            this.colEvRecordPrice02.VisibleIndex = 9;
            this.colEvRecordPrice02.Width = 121;
            // 
            // colGoodsL3Code
            // 
            this.colGoodsL3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colGoodsL3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsL3Code.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL3Code.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colGoodsL3Code.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGoodsL3Code.Caption = "کد گروه فرعی";
            this.colGoodsL3Code.FieldName = "GoodsL3Code";
            this.colGoodsL3Code.Name = "colGoodsL3Code";
            this.colGoodsL3Code.OptionsColumn.ReadOnly = true;
            this.colGoodsL3Code.ToolTip = "کد گروه فرعی";
            this.colGoodsL3Code.Width = 101;
            // 
            // colGoodsL3Name
            // 
            this.colGoodsL3Name.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsL3Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsL3Name.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL3Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colGoodsL3Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsL3Name.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsL3Name.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colGoodsL3Name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGoodsL3Name.Caption = "نام گروه فرعی";
            this.colGoodsL3Name.FieldName = "GoodsL3Name";
            this.colGoodsL3Name.Name = "colGoodsL3Name";
            this.colGoodsL3Name.OptionsColumn.ReadOnly = true;
            this.colGoodsL3Name.ToolTip = "نام گروه فرعی";
            this.colGoodsL3Name.Width = 103;
            // 
            // colGoodsName
            // 
            this.colGoodsName.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsName.AppearanceHeader.Options.UseTextOptions = true;
            this.colGoodsName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colGoodsName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGoodsName.Caption = "شرح";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.ToolTip = "شرح (عنوان دارايي)";
            this.colGoodsName.Width = 297;
            // 
            // colHazineEstehlak
            // 
            this.colHazineEstehlak.AppearanceHeader.Options.UseTextOptions = true;
            this.colHazineEstehlak.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHazineEstehlak.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colHazineEstehlak.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colHazineEstehlak.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colHazineEstehlak.Caption = "کد حساب هزينه استهلاک";
            this.colHazineEstehlak.DisplayFormat.FormatString = "###,##0";
            this.colHazineEstehlak.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHazineEstehlak.FieldName = "HazineEstehlak";
            this.colHazineEstehlak.Name = "colHazineEstehlak";
            this.colHazineEstehlak.OptionsColumn.ReadOnly = true;
            this.colHazineEstehlak.SummaryItem.DisplayFormat = "{0:n0}";
            this.colHazineEstehlak.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHazineEstehlak.ToolTip = "کد حساب هزينه استهلاک";
            this.colHazineEstehlak.Visible = true;
            this.colHazineEstehlak.VisibleIndex = 10;
            this.colHazineEstehlak.Width = 125;
            // 
            // colLifetime
            // 
            this.colLifetime.AppearanceHeader.Options.UseTextOptions = true;
            this.colLifetime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLifetime.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colLifetime.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLifetime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLifetime.Caption = "عمر مفيد کارشناسی";
            this.colLifetime.DisplayFormat.FormatString = "###,##0";
            this.colLifetime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLifetime.FieldName = "Lifetime";
            this.colLifetime.Name = "colLifetime";
            this.colLifetime.OptionsColumn.ReadOnly = true;
            this.colLifetime.ToolTip = "عمر مفيد کارشناسی";
            this.colLifetime.Width = 152;
            // 
            // colOrgRate
            // 
            this.colOrgRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgRate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOrgRate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOrgRate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrgRate.Caption = "نرخ/سال ماده 151";
            this.colOrgRate.DisplayFormat.FormatString = "###,##0";
            this.colOrgRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrgRate.FieldName = "OrgRate";
            this.colOrgRate.Name = "colOrgRate";
            this.colOrgRate.OptionsColumn.ReadOnly = true;
            this.colOrgRate.ToolTip = "نرخ/سال ماده 151";
            this.colOrgRate.Width = 118;
            // 
            // colRate149
            // 
            this.colRate149.AppearanceHeader.Options.UseTextOptions = true;
            this.colRate149.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRate149.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRate149.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRate149.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRate149.Caption = "نرخ/سال ماده 149";
            this.colRate149.DisplayFormat.FormatString = "###,##0";
            this.colRate149.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRate149.FieldName = "Rate149";
            this.colRate149.Name = "colRate149";
            this.colRate149.OptionsColumn.ReadOnly = true;
            this.colRate149.ToolTip = "نرخ/سال ماده 149";
            this.colRate149.Width = 118;
            // 
            // colRealTimeEndValue
            // 
            this.colRealTimeEndValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealTimeEndValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealTimeEndValue.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRealTimeEndValue.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRealTimeEndValue.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRealTimeEndValue.Caption = "بهاي تمام شده";
            this.colRealTimeEndValue.DisplayFormat.FormatString = "###,##0";
            this.colRealTimeEndValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeEndValue.FieldName = "RealTimeEndValue";
            this.colRealTimeEndValue.Name = "colRealTimeEndValue";
            this.colRealTimeEndValue.OptionsColumn.ReadOnly = true;
            this.colRealTimeEndValue.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRealTimeEndValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRealTimeEndValue.ToolTip = "بهاي تمام شده";
            this.colRealTimeEndValue.Visible = true;
            this.colRealTimeEndValue.VisibleIndex = 11;
            this.colRealTimeEndValue.Width = 107;
            // 
            // colRevaluationValue
            // 
            this.colRevaluationValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colRevaluationValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRevaluationValue.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRevaluationValue.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRevaluationValue.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRevaluationValue.Caption = "مبلغ تجديد ارزيابي";
            this.colRevaluationValue.DisplayFormat.FormatString = "###,##0";
            this.colRevaluationValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRevaluationValue.FieldName = "RevaluationValue";
            this.colRevaluationValue.Name = "colRevaluationValue";
            this.colRevaluationValue.OptionsColumn.ReadOnly = true;
            this.colRevaluationValue.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRevaluationValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRevaluationValue.ToolTip = "مبلغ تجديد ارزيابي";
            this.colRevaluationValue.Visible = true;
            this.colRevaluationValue.VisibleIndex = 12;
            this.colRevaluationValue.Width = 143;
            // 
            // colV01
            // 
            this.colV01.AppearanceHeader.Options.UseTextOptions = true;
            this.colV01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colV01.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colV01.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colV01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colV01.Caption = "زیان کاهش ارزش";
            this.colV01.DisplayFormat.FormatString = "###,##0";
            this.colV01.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colV01.FieldName = "V01";
            this.colV01.Name = "colV01";
            this.colV01.OptionsColumn.ReadOnly = true;
            this.colV01.SummaryItem.DisplayFormat = "{0:n0}";
            this.colV01.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colV01.ToolTip = "زیان کاهش ارزش";
            this.colV01.Visible = true;
            this.colV01.VisibleIndex = 13;
            this.colV01.Width = 114;
            // 
            // colYYYY
            // 
            this.colYYYY.AppearanceHeader.Options.UseTextOptions = true;
            this.colYYYY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYYYY.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colYYYY.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colYYYY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colYYYY.Caption = "سال سند ایجاد سوابق";
            this.colYYYY.FieldName = "YYYY";
            this.colYYYY.Name = "colYYYY";
            this.colYYYY.OptionsColumn.ReadOnly = true;
            this.colYYYY.ToolTip = "سال سند ایجاد سوابق";
            this.colYYYY.Visible = true;
            this.colYYYY.VisibleIndex = 31;
            this.colYYYY.Width = 106;
            // 
            // colBuyDate
            // 
            this.colBuyDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colBuyDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBuyDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colBuyDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBuyDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBuyDate.Caption = "تاريخ خرید";
            this.colBuyDate.FieldName = "BuyDate";
            this.colBuyDate.Name = "colBuyDate";
            this.colBuyDate.OptionsColumn.ReadOnly = true;
            this.colBuyDate.ToolTip = "تاريخ خرید";
            this.colBuyDate.Width = 83;
            // 
            // colImportKindName
            // 
            this.colImportKindName.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportKindName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImportKindName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colImportKindName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colImportKindName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colImportKindName.Caption = "نوع رسید";
            this.colImportKindName.FieldName = "ImportKindName";
            this.colImportKindName.Name = "colImportKindName";
            this.colImportKindName.OptionsColumn.ReadOnly = true;
            this.colImportKindName.ToolTip = "نوع رسید";
            this.colImportKindName.Width = 76;
            // 
            // colLstState
            // 
            this.colLstState.AppearanceHeader.Options.UseTextOptions = true;
            this.colLstState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLstState.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colLstState.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLstState.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLstState.Caption = "آخرین وضعیت";
            this.colLstState.FieldName = "LstState";
            this.colLstState.Name = "colLstState";
            this.colLstState.OptionsColumn.ReadOnly = true;
            this.colLstState.ToolTip = "آخرین وضعیت";
            this.colLstState.Visible = true;
            this.colLstState.VisibleIndex = 14;
            this.colLstState.Width = 101;
            // 
            // colLstStateDate
            // 
            this.colLstStateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colLstStateDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLstStateDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colLstStateDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLstStateDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLstStateDate.Caption = "تاریخ آخرین وضعیت";
            this.colLstStateDate.FieldName = "LstStateDate";
            this.colLstStateDate.Name = "colLstStateDate";
            this.colLstStateDate.OptionsColumn.ReadOnly = true;
            this.colLstStateDate.ToolTip = "تاریخ آخرین وضعیت";
            this.colLstStateDate.Visible = true;
            this.colLstStateDate.VisibleIndex = 15;
            this.colLstStateDate.Width = 142;
            // 
            // colOrgRateName
            // 
            this.colOrgRateName.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgRateName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgRateName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOrgRateName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOrgRateName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrgRateName.Caption = "عنوان روش استهلاک";
            this.colOrgRateName.FieldName = "OrgRateName";
            this.colOrgRateName.Name = "colOrgRateName";
            this.colOrgRateName.OptionsColumn.ReadOnly = true;
            this.colOrgRateName.OptionsColumn.ShowInCustomizationForm = false;
            this.colOrgRateName.ToolTip = "عنوان روش استهلاک";
            this.colOrgRateName.Width = 138;
            // 
            // colRateName
            // 
            this.colRateName.AppearanceHeader.Options.UseTextOptions = true;
            this.colRateName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRateName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRateName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRateName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRateName.Caption = "روش محاسبه قدیم";
            this.colRateName.FieldName = "RateName";
            this.colRateName.Name = "colRateName";
            this.colRateName.OptionsColumn.ReadOnly = true;
            this.colRateName.OptionsColumn.ShowInCustomizationForm = false;
            this.colRateName.ToolTip = "روش محاسبه قدیم";
            this.colRateName.Width = 133;
            // 
            // colRevaluationDate
            // 
            this.colRevaluationDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colRevaluationDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRevaluationDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRevaluationDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRevaluationDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRevaluationDate.Caption = "تاريخ تجديد ارزيابي";
            this.colRevaluationDate.FieldName = "RevaluationDate";
            this.colRevaluationDate.Name = "colRevaluationDate";
            this.colRevaluationDate.OptionsColumn.ReadOnly = true;
            this.colRevaluationDate.ToolTip = "تاريخ تجديد ارزيابي";
            this.colRevaluationDate.Visible = true;
            this.colRevaluationDate.VisibleIndex = 16;
            this.colRevaluationDate.Width = 146;
            // 
            // colStartDateOrExpertDate
            // 
            this.colStartDateOrExpertDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colStartDateOrExpertDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStartDateOrExpertDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colStartDateOrExpertDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colStartDateOrExpertDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colStartDateOrExpertDate.Caption = "تاريخ بهره\u200Cبرداري";
            this.colStartDateOrExpertDate.FieldName = "StartDateOrExpertDate";
            this.colStartDateOrExpertDate.Name = "colStartDateOrExpertDate";
            this.colStartDateOrExpertDate.OptionsColumn.ReadOnly = true;
            this.colStartDateOrExpertDate.ToolTip = "تاريخ بهره\u200Cبرداري";
            this.colStartDateOrExpertDate.Visible = true;
            this.colStartDateOrExpertDate.VisibleIndex = 17;
            this.colStartDateOrExpertDate.Width = 120;
            // 
            // colTransferDate
            // 
            this.colTransferDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colTransferDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTransferDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colTransferDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTransferDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTransferDate.Caption = "تاریخ انتقال";
            this.colTransferDate.FieldName = "TransferDate";
            this.colTransferDate.Name = "colTransferDate";
            this.colTransferDate.OptionsColumn.ReadOnly = true;
            this.colTransferDate.ToolTip = "تاریخ انتقال";
            this.colTransferDate.Visible = true;
            this.colTransferDate.VisibleIndex = 18;
            this.colTransferDate.Width = 97;
            // 
            // colYearState
            // 
            this.colYearState.AppearanceHeader.Options.UseTextOptions = true;
            this.colYearState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYearState.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colYearState.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colYearState.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colYearState.Caption = "وضعیت در سال YYYY";
            this.colYearState.FieldName = "YearState";
            this.colYearState.Name = "colYearState";
            this.colYearState.OptionsColumn.ReadOnly = true;
            this.colYearState.ToolTip = "وضعیت در سال جاری";
            this.colYearState.Visible = true;
            this.colYearState.VisibleIndex = 19;
            this.colYearState.Width = 139;
            // 
            // colYearStateDate
            // 
            this.colYearStateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colYearStateDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYearStateDate.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colYearStateDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colYearStateDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colYearStateDate.Caption = "تاریخ آخرین وضعیت در سال YYYY";
            this.colYearStateDate.FieldName = "YearStateDate";
            this.colYearStateDate.Name = "colYearStateDate";
            this.colYearStateDate.OptionsColumn.ReadOnly = true;
            this.colYearStateDate.ToolTip = "اریخ آخرین وضعیت در سال  جاری";
            this.colYearStateDate.Width = 220;
            // 
            // colDocumentPriceBeforeRevaluation
            // 
            this.colDocumentPriceBeforeRevaluation.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocumentPriceBeforeRevaluation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocumentPriceBeforeRevaluation.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocumentPriceBeforeRevaluation.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDocumentPriceBeforeRevaluation.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDocumentPriceBeforeRevaluation.Caption = "ارزش دفتری قبل از تجديد ارزيابي";
            this.colDocumentPriceBeforeRevaluation.DisplayFormat.FormatString = "###,##0";
            this.colDocumentPriceBeforeRevaluation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDocumentPriceBeforeRevaluation.FieldName = "DocumentPriceBeforeRevaluation";
            this.colDocumentPriceBeforeRevaluation.Name = "colDocumentPriceBeforeRevaluation";
            this.colDocumentPriceBeforeRevaluation.OptionsColumn.ReadOnly = true;
            this.colDocumentPriceBeforeRevaluation.SummaryItem.DisplayFormat = "{0:n0}";
            this.colDocumentPriceBeforeRevaluation.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDocumentPriceBeforeRevaluation.ToolTip = "ارزش دفتری قبل از تجديد ارزيابي";
            this.colDocumentPriceBeforeRevaluation.Width = 230;
            // 
            // colDocumentPriceAfterRevaluation
            // 
            this.colDocumentPriceAfterRevaluation.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocumentPriceAfterRevaluation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocumentPriceAfterRevaluation.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDocumentPriceAfterRevaluation.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDocumentPriceAfterRevaluation.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDocumentPriceAfterRevaluation.Caption = "ارزش دفتری بعد از تجديد ارزيابي";
            this.colDocumentPriceAfterRevaluation.DisplayFormat.FormatString = "###,##0";
            this.colDocumentPriceAfterRevaluation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDocumentPriceAfterRevaluation.FieldName = "DocumentPriceAfterRevaluation";
            this.colDocumentPriceAfterRevaluation.Name = "colDocumentPriceAfterRevaluation";
            this.colDocumentPriceAfterRevaluation.OptionsColumn.ReadOnly = true;
            this.colDocumentPriceAfterRevaluation.SummaryItem.DisplayFormat = "{0:n0}";
            this.colDocumentPriceAfterRevaluation.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDocumentPriceAfterRevaluation.ToolTip = "ارزش دفتری بعد از تجديد ارزيابي";
            this.colDocumentPriceAfterRevaluation.Width = 225;
            // 
            // colT2MName
            // 
            this.colT2MName.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2MName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2MName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2MName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colT2MName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colT2MName.Caption = "نام منبع";
            this.colT2MName.FieldName = "T2MName";
            this.colT2MName.Name = "colT2MName";
            this.colT2MName.Width = 71;
            // 
            // colT2MCode
            // 
            this.colT2MCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2MCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2MCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2MCode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colT2MCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colT2MCode.Caption = "کد منبع";
            this.colT2MCode.FieldName = "T2MCode";
            this.colT2MCode.Name = "colT2MCode";
            this.colT2MCode.Width = 69;
            // 
            // colValueE
            // 
            this.colValueE.Caption = "ارزش دفتري تا پایان سال جاري";
            this.colValueE.DisplayFormat.FormatString = "###,##0";
            this.colValueE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueE.FieldName = "ValueE";
            this.colValueE.Name = "colValueE";
            this.colValueE.SummaryItem.DisplayFormat = "{0:n0}";
            this.colValueE.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValueE.Visible = true;
            this.colValueE.VisibleIndex = 20;
            this.colValueE.Width = 207;
            // 
            // colValueD
            // 
            this.colValueD.Caption = "دارایی ثابت مشهود";
            this.colValueD.DisplayFormat.FormatString = "###,##0";
            this.colValueD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueD.FieldName = "ValueD";
            this.colValueD.Name = "colValueD";
            this.colValueD.SummaryItem.DisplayFormat = "{0:n0}";
            this.colValueD.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValueD.Visible = true;
            this.colValueD.VisibleIndex = 21;
            this.colValueD.Width = 133;
            // 
            // colValueC
            // 
            this.colValueC.Caption = "استهلاک انباشته تا پایان سال جاری";
            this.colValueC.DisplayFormat.FormatString = "###,##0";
            this.colValueC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueC.FieldName = "ValueC";
            this.colValueC.Name = "colValueC";
            this.colValueC.SummaryItem.DisplayFormat = "{0:n0}";
            this.colValueC.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValueC.Visible = true;
            this.colValueC.VisibleIndex = 22;
            this.colValueC.Width = 250;
            // 
            // colValueB
            // 
            this.colValueB.Caption = "هزینه استهلاک طی دوره";
            this.colValueB.DisplayFormat.FormatString = "###,##0";
            this.colValueB.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueB.FieldName = "ValueB";
            this.colValueB.Name = "colValueB";
            this.colValueB.SummaryItem.DisplayFormat = "{0:n0}";
            this.colValueB.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValueB.Visible = true;
            this.colValueB.VisibleIndex = 23;
            this.colValueB.Width = 161;
            // 
            // colAcceptedRevaluationInYear
            // 
            this.colAcceptedRevaluationInYear.Caption = "مازاد تجدید ارزیابی تحقق یافته YYYY";
            this.colAcceptedRevaluationInYear.DisplayFormat.FormatString = "###,##0";
            this.colAcceptedRevaluationInYear.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAcceptedRevaluationInYear.FieldName = "AcceptedRevaluationInYear";
            this.colAcceptedRevaluationInYear.Name = "colAcceptedRevaluationInYear";
            this.colAcceptedRevaluationInYear.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAcceptedRevaluationInYear.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAcceptedRevaluationInYear.ToolTip = "مازاد تجدید ارزیابی تحقق یافته در سال جاری";
            this.colAcceptedRevaluationInYear.Visible = true;
            this.colAcceptedRevaluationInYear.VisibleIndex = 25;
            this.colAcceptedRevaluationInYear.Width = 236;
            // 
            // colValueA
            // 
            this.colValueA.Caption = "مازاد تجدید ارزیابی پایان سال جاری";
            this.colValueA.DisplayFormat.FormatString = "###,##0";
            this.colValueA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueA.FieldName = "ValueA";
            this.colValueA.Name = "colValueA";
            this.colValueA.SummaryItem.DisplayFormat = "{0:n0}";
            this.colValueA.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValueA.Visible = true;
            this.colValueA.VisibleIndex = 24;
            this.colValueA.Width = 236;
            // 
            // colT3Name
            // 
            this.colT3Name.Caption = "عنوان مرکز";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.Visible = true;
            this.colT3Name.VisibleIndex = 26;
            this.colT3Name.Width = 80;
            // 
            // colSerial
            // 
            this.colSerial.Caption = "سریال";
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.Width = 93;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "کد کالا";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.Width = 134;
            // 
            // colGoodsOldCode
            // 
            this.colGoodsOldCode.Caption = "کد محلی کالا";
            this.colGoodsOldCode.FieldName = "GoodsOldCode";
            this.colGoodsOldCode.Name = "colGoodsOldCode";
            this.colGoodsOldCode.Width = 117;
            // 
            // colGoodsL1Code
            // 
            this.colGoodsL1Code.Caption = "کد طبقه اموال";
            this.colGoodsL1Code.FieldName = "GoodsL1Code";
            this.colGoodsL1Code.Name = "colGoodsL1Code";
            this.colGoodsL1Code.Visible = true;
            this.colGoodsL1Code.VisibleIndex = 27;
            this.colGoodsL1Code.Width = 101;
            // 
            // colGoodsL1Name
            // 
            this.colGoodsL1Name.Caption = "نام طبقه اموال";
            this.colGoodsL1Name.FieldName = "GoodsL1Name";
            this.colGoodsL1Name.Name = "colGoodsL1Name";
            this.colGoodsL1Name.Visible = true;
            this.colGoodsL1Name.VisibleIndex = 28;
            this.colGoodsL1Name.Width = 103;
            // 
            // colGoodsL2Code
            // 
            this.colGoodsL2Code.Caption = "کد گروه اصلی";
            this.colGoodsL2Code.FieldName = "GoodsL2Code";
            this.colGoodsL2Code.Name = "colGoodsL2Code";
            this.colGoodsL2Code.Width = 103;
            // 
            // colGoodsL2Name
            // 
            this.colGoodsL2Name.Caption = "نام گروه اصلی";
            this.colGoodsL2Name.FieldName = "GoodsL2Name";
            this.colGoodsL2Name.Name = "colGoodsL2Name";
            this.colGoodsL2Name.Width = 105;
            // 
            // colRecordPrice
            // 
            this.colRecordPrice.Caption = "ارزش دفتري";
            this.colRecordPrice.DisplayFormat.FormatString = "###,##0";
            this.colRecordPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecordPrice.FieldName = "RecordPrice";
            this.colRecordPrice.Name = "colRecordPrice";
            this.colRecordPrice.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRecordPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRecordPrice.Width = 138;
            // 
            // colAmortization
            // 
            this.colAmortization.Caption = "استهلاك انباشته";
            this.colAmortization.DisplayFormat.FormatString = "###,##0";
            this.colAmortization.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmortization.FieldName = "Amortization";
            this.colAmortization.Name = "colAmortization";
            this.colAmortization.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmortization.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmortization.Width = 128;
            // 
            // colNewCardCode
            // 
            this.colNewCardCode.Caption = "پلاك جديد";
            this.colNewCardCode.FieldName = "NewCardCode";
            this.colNewCardCode.Name = "colNewCardCode";
            this.colNewCardCode.Width = 77;
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.Width = 85;
            // 
            // colCCName
            // 
            this.colCCName.Caption = "مرکز هزينه";
            this.colCCName.FieldName = "CCName";
            this.colCCName.Name = "colCCName";
            this.colCCName.Width = 83;
            // 
            // colVarData01
            // 
            this.colVarData01.Caption = "01 مشخصه";
            this.colVarData01.FieldName = "VarData01";
            this.colVarData01.Name = "colVarData01";
            this.colVarData01.Width = 83;
            // 
            // colVarData02
            // 
            this.colVarData02.Caption = "02 مشخصه";
            this.colVarData02.FieldName = "VarData02";
            this.colVarData02.Name = "colVarData02";
            this.colVarData02.Width = 83;
            // 
            // colVarData03
            // 
            this.colVarData03.Caption = "03 مشخصه";
            this.colVarData03.FieldName = "VarData03";
            this.colVarData03.Name = "colVarData03";
            this.colVarData03.Width = 83;
            // 
            // colVarData04
            // 
            this.colVarData04.Caption = "04 مشخصه";
            this.colVarData04.FieldName = "VarData04";
            this.colVarData04.Name = "colVarData04";
            this.colVarData04.Width = 83;
            // 
            // colVarData05
            // 
            this.colVarData05.Caption = "05 مشخصه";
            this.colVarData05.FieldName = "VarData05";
            this.colVarData05.Name = "colVarData05";
            this.colVarData05.Width = 83;
            // 
            // colVarData06
            // 
            this.colVarData06.Caption = "06 مشخصه";
            this.colVarData06.FieldName = "VarData06";
            this.colVarData06.Name = "colVarData06";
            this.colVarData06.Width = 83;
            // 
            // colVarData07
            // 
            this.colVarData07.Caption = "07 مشخصه";
            this.colVarData07.FieldName = "VarData07";
            this.colVarData07.Name = "colVarData07";
            this.colVarData07.Width = 83;
            // 
            // colVarData08
            // 
            this.colVarData08.Caption = "08 مشخصه";
            this.colVarData08.FieldName = "VarData08";
            this.colVarData08.Name = "colVarData08";
            this.colVarData08.Width = 83;
            // 
            // colVarData09
            // 
            this.colVarData09.Caption = "09 مشخصه";
            this.colVarData09.FieldName = "VarData09";
            this.colVarData09.Name = "colVarData09";
            this.colVarData09.Width = 83;
            // 
            // colVarData10
            // 
            this.colVarData10.Caption = "10 مشخصه";
            this.colVarData10.FieldName = "VarData10";
            this.colVarData10.Name = "colVarData10";
            this.colVarData10.Width = 83;
            // 
            // colVarData11
            // 
            this.colVarData11.Caption = "11 مشخصه";
            this.colVarData11.FieldName = "VarData11";
            this.colVarData11.Name = "colVarData11";
            this.colVarData11.Width = 83;
            // 
            // colVarData12
            // 
            this.colVarData12.Caption = "12 مشخصه";
            this.colVarData12.FieldName = "VarData12";
            this.colVarData12.Name = "colVarData12";
            this.colVarData12.Width = 83;
            // 
            // colVarData13
            // 
            this.colVarData13.Caption = "13 مشخصه";
            this.colVarData13.FieldName = "VarData13";
            this.colVarData13.Name = "colVarData13";
            this.colVarData13.Width = 83;
            // 
            // colVarData14
            // 
            this.colVarData14.Caption = "14 مشخصه";
            this.colVarData14.FieldName = "VarData14";
            this.colVarData14.Name = "colVarData14";
            this.colVarData14.Width = 83;
            // 
            // colLstDocDate
            // 
            this.colLstDocDate.Caption = "تاريخ اخرين سند";
            this.colLstDocDate.FieldName = "LstDocDate";
            this.colLstDocDate.Name = "colLstDocDate";
            this.colLstDocDate.Width = 124;
            // 
            // colCCCode
            // 
            this.colCCCode.Caption = "کد مرکز هزينه";
            this.colCCCode.FieldName = "CCCode";
            this.colCCCode.Name = "colCCCode";
            this.colCCCode.Width = 105;
            // 
            // colMinValue
            // 
            this.colMinValue.Caption = "ارزش اسقاط";
            this.colMinValue.DisplayFormat.FormatString = "###,##0";
            this.colMinValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinValue.FieldName = "MinValue";
            this.colMinValue.Name = "colMinValue";
            this.colMinValue.SummaryItem.DisplayFormat = "{0:n0}";
            this.colMinValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMinValue.Width = 87;
            // 
            // colGoddsCardSerial
            // 
            this.colGoddsCardSerial.Caption = "سريال کارت بر اساس مال";
            this.colGoddsCardSerial.FieldName = "GoddsCardSerial";
            this.colGoddsCardSerial.Name = "colGoddsCardSerial";
            this.colGoddsCardSerial.Width = 173;
            // 
            // colLstDocNo
            // 
            this.colLstDocNo.Caption = "شماره سند قديم";
            this.colLstDocNo.FieldName = "LstDocNo";
            this.colLstDocNo.Name = "colLstDocNo";
            this.colLstDocNo.Width = 125;
            // 
            // colRateForCalculate
            // 
            this.colRateForCalculate.Caption = "نرخ / سال";
            this.colRateForCalculate.FieldName = "RateForCalculate";
            this.colRateForCalculate.Name = "colRateForCalculate";
            this.colRateForCalculate.ToolTip = "روش محاسبه\u200Cی استهلاک";
            this.colRateForCalculate.Width = 74;
            // 
            // colBuy
            // 
            this.colBuy.Caption = "بهاي خريد";
            this.colBuy.DisplayFormat.FormatString = "###,##0";
            this.colBuy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBuy.FieldName = "Buy";
            this.colBuy.Name = "colBuy";
            this.colBuy.SummaryItem.DisplayFormat = "{0:n0}";
            this.colBuy.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBuy.Width = 76;
            // 
            // colEditorName
            // 
            this.colEditorName.Caption = "ويراستار";
            this.colEditorName.FieldName = "EditorName";
            this.colEditorName.Name = "colEditorName";
            this.colEditorName.ToolTip = "ويراستار - آخرين شخص ويرايش کننده";
            this.colEditorName.Width = 70;
            // 
            // colNameEN
            // 
            this.colNameEN.Caption = "نام لاتين";
            this.colNameEN.FieldName = "NameEN";
            this.colNameEN.Name = "colNameEN";
            this.colNameEN.Width = 77;
            // 
            // colMeasure
            // 
            this.colMeasure.Caption = "واحد شمارش";
            this.colMeasure.FieldName = "Measure";
            this.colMeasure.Name = "colMeasure";
            this.colMeasure.Width = 86;
            // 
            // colSETADSERIAL
            // 
            this.colSETADSERIAL.Caption = "سريال در ستاد";
            this.colSETADSERIAL.FieldName = "SETADSERIAL";
            this.colSETADSERIAL.Name = "colSETADSERIAL";
            this.colSETADSERIAL.Width = 109;
            // 
            // colL0SERIAL
            // 
            this.colL0SERIAL.Caption = "سريال طبقه اموال";
            this.colL0SERIAL.FieldName = "L0SERIAL";
            this.colL0SERIAL.Name = "colL0SERIAL";
            this.colL0SERIAL.Width = 126;
            // 
            // colLastStateUser
            // 
            this.colLastStateUser.Caption = "آخرين کاربر";
            this.colLastStateUser.FieldName = "LastStateUser";
            this.colLastStateUser.Name = "colLastStateUser";
            this.colLastStateUser.Width = 87;
            // 
            // colLastStateNote
            // 
            this.colLastStateNote.Caption = "یادداشت آخرين تغییر وضعيت";
            this.colLastStateNote.FieldName = "LastStateNote";
            this.colLastStateNote.Name = "colLastStateNote";
            this.colLastStateNote.ToolTip = "یادداشت آخرين تغییر وضعيت";
            this.colLastStateNote.Width = 87;
            // 
            // colIndirectImport
            // 
            this.colIndirectImport.Caption = "شناسه رسید مبدأ";
            this.colIndirectImport.FieldName = "IndirectImport";
            this.colIndirectImport.Name = "colIndirectImport";
            this.colIndirectImport.Width = 135;
            // 
            // colFinalize
            // 
            this.colFinalize.Caption = "تکميل شده";
            this.colFinalize.FieldName = "Finalize";
            this.colFinalize.Name = "colFinalize";
            this.colFinalize.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colFinalize.Visible = true;
            this.colFinalize.VisibleIndex = 29;
            this.colFinalize.Width = 93;
            // 
            // colIMDocId
            // 
            this.colIMDocId.Caption = "شناسه سند رسید مبدا";
            this.colIMDocId.FieldName = "IMDocId";
            this.colIMDocId.Name = "colIMDocId";
            this.colIMDocId.Width = 170;
            // 
            // colSellValue
            // 
            this.colSellValue.Caption = "مبلغ فروش";
            this.colSellValue.DisplayFormat.FormatString = "###,##0";
            this.colSellValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSellValue.FieldName = "SellValue";
            this.colSellValue.Name = "colSellValue";
            this.colSellValue.SummaryItem.DisplayFormat = "{0:n0}";
            this.colSellValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSellValue.Visible = true;
            this.colSellValue.VisibleIndex = 30;
            this.colSellValue.Width = 87;
            // 
            // colOrgCardId
            // 
            this.colOrgCardId.Caption = "شناسه کارت مبدا";
            this.colOrgCardId.FieldName = "OrgCardId";
            this.colOrgCardId.Name = "colOrgCardId";
            this.colOrgCardId.Width = 127;
            // 
            // colTransferredFromDocId
            // 
            this.colTransferredFromDocId.Caption = "شناسه سند اموال انتقال يافته";
            this.colTransferredFromDocId.FieldName = "TransferredFromDocId";
            this.colTransferredFromDocId.Name = "colTransferredFromDocId";
            this.colTransferredFromDocId.Width = 221;
            // 
            // colTransferredToDocId
            // 
            this.colTransferredToDocId.Caption = "شناسه سند اموال دريافت شده";
            this.colTransferredToDocId.FieldName = "TransferredToDocId";
            this.colTransferredToDocId.Name = "colTransferredToDocId";
            this.colTransferredToDocId.Width = 210;
            // 
            // colOLDL0SERIAL
            // 
            this.colOLDL0SERIAL.Caption = "سريال قدیم طبقه اموال";
            this.colOLDL0SERIAL.FieldName = "OLDL0SERIAL";
            this.colOLDL0SERIAL.Name = "colOLDL0SERIAL";
            this.colOLDL0SERIAL.ToolTip = "پلاک قدیم / سريال قدیم طبقه اموال";
            this.colOLDL0SERIAL.Width = 166;
            // 
            // colOrgGoodsCode
            // 
            this.colOrgGoodsCode.Caption = "کد قديم کالا";
            this.colOrgGoodsCode.FieldName = "OrgGoodsCode";
            this.colOrgGoodsCode.Name = "colOrgGoodsCode";
            this.colOrgGoodsCode.ToolTip = "کد قديم کالا";
            this.colOrgGoodsCode.Width = 70;
            // 
            // colExportId
            // 
            this.colExportId.Caption = "شناسه حواله";
            this.colExportId.FieldName = "ExportId";
            this.colExportId.Name = "colExportId";
            this.colExportId.Width = 81;
            // 
            // colDirectImpId
            // 
            this.colDirectImpId.Caption = "شناسه رسيد تحويل مستقيم يا رسيد اوليه";
            this.colDirectImpId.FieldName = "DirectImpId";
            this.colDirectImpId.Name = "colDirectImpId";
            this.colDirectImpId.Width = 129;
            // 
            // colLastState
            // 
            this.colLastState.Caption = " کد آخرین وضعیت";
            this.colLastState.FieldName = "LastState";
            this.colLastState.Name = "colLastState";
            this.colLastState.Width = 127;
            // 
            // colEXDocId
            // 
            this.colEXDocId.Caption = "شناسه سند حواله";
            this.colEXDocId.FieldName = "EXDocId";
            this.colEXDocId.Name = "colEXDocId";
            this.colEXDocId.ToolTip = "شناسه سند حواله";
            this.colEXDocId.Width = 96;
            // 
            // colGoodsL1Codeold
            // 
            this.colGoodsL1Codeold.Caption = "کد طبقه کالا";
            this.colGoodsL1Codeold.FieldName = "GoodsL1Codeold";
            this.colGoodsL1Codeold.Name = "colGoodsL1Codeold";
            this.colGoodsL1Codeold.OptionsColumn.ShowInCustomizationForm = false;
            this.colGoodsL1Codeold.ToolTip = "کد طبقه کالا";
            this.colGoodsL1Codeold.Width = 100;
            // 
            // coltoT3Id
            // 
            this.coltoT3Id.Caption = "شناسه واحد مقصد";
            this.coltoT3Id.FieldName = "toT3Id";
            this.coltoT3Id.Name = "coltoT3Id";
            this.coltoT3Id.Width = 132;
            // 
            // colExpert
            // 
            this.colExpert.Caption = "مبلغ کارشناسي";
            this.colExpert.DisplayFormat.FormatString = "###,##0";
            this.colExpert.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExpert.FieldName = "Expert";
            this.colExpert.Name = "colExpert";
            this.colExpert.SummaryItem.DisplayFormat = "{0:n0}";
            this.colExpert.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExpert.Width = 125;
            // 
            // colIniDocDateHS
            // 
            this.colIniDocDateHS.Caption = "تاريخ سند ايجاد سوابق";
            this.colIniDocDateHS.FieldName = "IniDocDateHS";
            this.colIniDocDateHS.Name = "colIniDocDateHS";
            this.colIniDocDateHS.ToolTip = "تاريخ سند ايجاد سوابق";
            this.colIniDocDateHS.Width = 139;
            // 
            // colTransport
            // 
            this.colTransport.Caption = "مبلغ حمل و نقل";
            this.colTransport.FieldName = "Transport";
            this.colTransport.Name = "colTransport";
            this.colTransport.OptionsColumn.ShowInCustomizationForm = false;
            this.colTransport.Width = 115;
            // 
            // colEditorId
            // 
            this.colEditorId.Caption = "شناسه ويراستار";
            this.colEditorId.FieldName = "EditorId";
            this.colEditorId.Name = "colEditorId";
            this.colEditorId.ToolTip = "شناسه ويراستار - آخرين شخص ويرايش کننده";
            this.colEditorId.Width = 197;
            // 
            // colEditorCode
            // 
            this.colEditorCode.Caption = "کد ملی ويراستار";
            this.colEditorCode.FieldName = "EditorCode";
            this.colEditorCode.Name = "colEditorCode";
            this.colEditorCode.Width = 136;
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "تاريخ سند";
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.Width = 158;
            // 
            // colCodeEvRecord
            // 
            this.colCodeEvRecord.Caption = "کد حساب مازاد تجديد ارزيابي";
            this.colCodeEvRecord.FieldName = "CodeEvRecord";
            this.colCodeEvRecord.Name = "colCodeEvRecord";
            this.colCodeEvRecord.ToolTip = "کد حساب مازاد تجديد ارزيابي";
            this.colCodeEvRecord.Visible = true;
            this.colCodeEvRecord.VisibleIndex = 32;
            // 
            // btnLoadReport
            // 
            this.btnLoadReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoadReport.ImageIndex = 1;
            this.btnLoadReport.ImageList = this.imgListBase;
            this.btnLoadReport.Location = new System.Drawing.Point(5, 33);
            this.btnLoadReport.Name = "btnLoadReport";
            this.btnLoadReport.Size = new System.Drawing.Size(294, 26);
            this.btnLoadReport.TabIndex = 3;
            this.btnLoadReport.Text = "دريافت گزارش";
            this.btnLoadReport.ToolTip = "دريافت گزارش از سرور";
            this.btnLoadReport.Click += new System.EventHandler(this.btnLoadReport_Click);
            // 
            // t3Selector1
            // 
            this.t3Selector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t3Selector1.Appearance.Options.UseFont = true;
            this.t3Selector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t3Selector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.t3Selector1.Dock = System.Windows.Forms.DockStyle.Right;
            this.t3Selector1.Enabled = false;
            this.t3Selector1.LableText = "انتخاب مرکز";
            this.t3Selector1.Location = new System.Drawing.Point(499, 2);
            this.t3Selector1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.t3Selector1.MessageCode = "انتخاب شناسه مرکز";
            this.t3Selector1.Name = "t3Selector1";
            this.t3Selector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3Selector1.Size = new System.Drawing.Size(407, 61);
            this.t3Selector1.TabIndex = 0;
            // 
            // chkAllT3s
            // 
            this.chkAllT3s.Location = new System.Drawing.Point(136, 5);
            this.chkAllT3s.Name = "chkAllT3s";
            this.chkAllT3s.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAllT3s.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAllT3s.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllT3s.Properties.Caption = "تهيه گزارش از همه مراکز";
            this.chkAllT3s.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkAllT3s.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAllT3s.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllT3s.Size = new System.Drawing.Size(163, 22);
            this.chkAllT3s.TabIndex = 2;
            this.chkAllT3s.ToolTip = "با انتخاب این گزینه، از تمام مراکز مالی گزارش تهیه خواهد شد";
            this.chkAllT3s.CheckedChanged += new System.EventHandler(this.chkAllT3s_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupBox1);
            this.panelControl2.Controls.Add(this.btnLoadReport);
            this.panelControl2.Controls.Add(this.chkBestFit);
            this.panelControl2.Controls.Add(this.chkAllT3s);
            this.panelControl2.Controls.Add(this.t3Selector1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(908, 65);
            this.panelControl2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbYears);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(383, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(116, 61);
            this.groupBox1.TabIndex = 5;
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
            this.cmbYears.Size = new System.Drawing.Size(110, 20);
            this.cmbYears.TabIndex = 4;
            this.cmbYears.SelectedIndexChanged += new System.EventHandler(this.cmbYears_SelectedIndexChanged);
            // 
            // chkBestFit
            // 
            this.chkBestFit.Location = new System.Drawing.Point(5, 5);
            this.chkBestFit.Name = "chkBestFit";
            this.chkBestFit.Properties.Appearance.Options.UseTextOptions = true;
            this.chkBestFit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBestFit.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBestFit.Properties.Caption = "تنظيم جدول";
            this.chkBestFit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkBestFit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBestFit.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBestFit.Size = new System.Drawing.Size(125, 22);
            this.chkBestFit.TabIndex = 1;
            this.chkBestFit.ToolTip = "با انتخاب این گزینه تمام ستون\u200Cهای جدول کوچک می\u200Cشود تا در پنجره جا شود";
            this.chkBestFit.CheckedChanged += new System.EventHandler(this.chkBestFit_CheckedChanged);
            // 
            // colHolderName
            // 
            this.colHolderName.Caption = "مسئول نگه\u200Cداشت";
            this.colHolderName.FieldName = "HolderName";
            this.colHolderName.Name = "colHolderName";
            this.colHolderName.ToolTip = "مسئول نگه\u200Cداشت";
            // 
            // colHolderCode
            // 
            this.colHolderCode.Caption = "کد مسئول نگه\u200Cداشت";
            this.colHolderCode.FieldName = "HolderCode";
            this.colHolderCode.Name = "colHolderCode";
            this.colHolderCode.ToolTip = "کد مسئول نگه\u200Cداشت";
            // 
            // colL0Name
            // 
            this.colL0Name.Caption = "محل";
            this.colL0Name.CustomizationCaption = "محل - محل استقرار";
            this.colL0Name.FieldName = "L0Name";
            this.colL0Name.Name = "colL0Name";
            this.colL0Name.ToolTip = "محل - محل استقرار";
            // 
            // colL1Name
            // 
            this.colL1Name.Caption = "طبقه";
            this.colL1Name.CustomizationCaption = "طبقه - طبقه استقرار";
            this.colL1Name.FieldName = "L1Name";
            this.colL1Name.Name = "colL1Name";
            this.colL1Name.ToolTip = "طبقه - طبقه استقرار";
            // 
            // colL2Name
            // 
            this.colL2Name.Caption = "اتاق";
            this.colL2Name.CustomizationCaption = "اتاق - اتاق  استقرار";
            this.colL2Name.FieldName = "L2Name";
            this.colL2Name.Name = "colL2Name";
            this.colL2Name.ToolTip = "اتاق - اتاق  استقرار";
            // 
            // colCardCode
            // 
            this.colCardCode.Caption = "پلاک قديم عددی";
            this.colCardCode.CustomizationCaption = "پلاک قديم عددی";
            this.colCardCode.FieldName = "CardCode";
            this.colCardCode.Name = "colCardCode";
            this.colCardCode.ToolTip = "پلاک قديم عددی";
            // 
            // UC_AST_RPT_AllAssets
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "گزارش ويژه دارايي\u200Cها";
            this.MessageCode = "پنجره گزارش ويژه دارايي\u200Cها";
            this.MinimumSize = new System.Drawing.Size(542, 535);
            this.Name = "UC_AST_RPT_AllAssets";
            this.Size = new System.Drawing.Size(908, 539);
            this.Load += new System.EventHandler(this.UC_AST_RPT_AllAssets_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllT3s.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBestFit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colAamor02;
        private DevExpress.XtraGrid.Columns.GridColumn colAmor01;
        private DevExpress.XtraGrid.Columns.GridColumn colAmor03;
        private DevExpress.XtraGrid.Columns.GridColumn colAmor10;
        private DevExpress.XtraGrid.Columns.GridColumn colAmor11;
        private DevExpress.XtraGrid.Columns.GridColumn colAmor12;
        private DevExpress.XtraGrid.Columns.GridColumn colAmor13;
        private DevExpress.XtraGrid.Columns.GridColumn colAmor14;
        private DevExpress.XtraGrid.Columns.GridColumn colAmor15;
        private DevExpress.XtraGrid.Columns.GridColumn colBId;
        private DevExpress.XtraGrid.Columns.GridColumn colDaraEcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDmor04;
        private DevExpress.XtraGrid.Columns.GridColumn colEstehlakeAnbashte;
        private DevExpress.XtraGrid.Columns.GridColumn colEvamor01;
        private DevExpress.XtraGrid.Columns.GridColumn colEvamor02;
        private DevExpress.XtraGrid.Columns.GridColumn colEvRecordPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colEvRecordPrice02;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colHazineEstehlak;
        private DevExpress.XtraGrid.Columns.GridColumn colLifetime;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgRate;
        private DevExpress.XtraGrid.Columns.GridColumn colRate149;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeEndValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRevaluationValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Id;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colV01;
        private DevExpress.XtraGrid.Columns.GridColumn colYYYY;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colImportKindName;
        private DevExpress.XtraGrid.Columns.GridColumn colLstState;
        private DevExpress.XtraGrid.Columns.GridColumn colLstStateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgRateName;
        private DevExpress.XtraGrid.Columns.GridColumn colRateName;
        private DevExpress.XtraGrid.Columns.GridColumn colRevaluationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDateOrExpertDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferDate;
        private DevExpress.XtraGrid.Columns.GridColumn colYearState;
        private DevExpress.XtraGrid.Columns.GridColumn colYearStateDate;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnLoadReport;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector1;
        private DevExpress.XtraEditors.CheckEdit chkAllT3s;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chkBestFit;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentPriceBeforeRevaluation;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentPriceAfterRevaluation;
        private DevExpress.XtraGrid.Columns.GridColumn colT2MName;
        private DevExpress.XtraGrid.Columns.GridColumn colT2MCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYears;
        private DevExpress.XtraGrid.Columns.GridColumn colValueE;
        private DevExpress.XtraGrid.Columns.GridColumn colValueD;
        private DevExpress.XtraGrid.Columns.GridColumn colValueC;
        private DevExpress.XtraGrid.Columns.GridColumn colValueB;
        private DevExpress.XtraGrid.Columns.GridColumn colValueA;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsOldCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL1Code;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL1Name;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL2Code;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL2Name;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmortization;
        private DevExpress.XtraGrid.Columns.GridColumn colNewCardCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCCName;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData01;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData02;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData03;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData04;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData05;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData06;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData07;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData08;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData09;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData10;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData11;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData12;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData13;
        private DevExpress.XtraGrid.Columns.GridColumn colVarData14;
        private DevExpress.XtraGrid.Columns.GridColumn colLstDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCCCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMinValue;
        private DevExpress.XtraGrid.Columns.GridColumn colGoddsCardSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colLstDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colRateForCalculate;
        private DevExpress.XtraGrid.Columns.GridColumn colBuy;
        private DevExpress.XtraGrid.Columns.GridColumn colEditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colNameEN;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn colSETADSERIAL;
        private DevExpress.XtraGrid.Columns.GridColumn colL0SERIAL;
        private DevExpress.XtraGrid.Columns.GridColumn colLastStateUser;
        private DevExpress.XtraGrid.Columns.GridColumn colLastStateNote;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirectImport;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalize;
        private DevExpress.XtraGrid.Columns.GridColumn colIMDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colSellValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCardId;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferredFromDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferredToDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colOLDL0SERIAL;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExportId;
        private DevExpress.XtraGrid.Columns.GridColumn colDirectImpId;
        private DevExpress.XtraGrid.Columns.GridColumn colLastState;
        private DevExpress.XtraGrid.Columns.GridColumn colEXDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsL1Codeold;
        private DevExpress.XtraGrid.Columns.GridColumn coltoT3Id;
        private DevExpress.XtraGrid.Columns.GridColumn colExpert;
        private DevExpress.XtraGrid.Columns.GridColumn colIniDocDateHS;
        private DevExpress.XtraGrid.Columns.GridColumn colTransport;
        private DevExpress.XtraGrid.Columns.GridColumn colEditorId;
        private DevExpress.XtraGrid.Columns.GridColumn colEditorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraEditors.SimpleButton btnSaveFormSettings;
        private DevExpress.XtraEditors.SimpleButton btnDeleteFormSettings;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptedRevaluationInYear;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeEvRecord;
        private DevExpress.XtraGrid.Columns.GridColumn colHolderName;
        private DevExpress.XtraGrid.Columns.GridColumn colHolderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colL0Name;
        private DevExpress.XtraGrid.Columns.GridColumn colL1Name;
        private DevExpress.XtraGrid.Columns.GridColumn colL2Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCardCode;
    }
}
